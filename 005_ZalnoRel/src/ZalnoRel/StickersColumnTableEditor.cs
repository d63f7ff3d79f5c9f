/*
 * Gives access to rows of the table named "StickersColumnTable" by position or by integer ID,
 * building RowData objects on demand and caching them per row in the singleton. GetByID asks the
 * native table for the row position of a key, then goes through the int and uint indexers, which
 * check the range and log on failure. Each RowData reads a column only on the first property
 * access and keeps the result. OnClear drops the row cache before the base class clears.
 */
using UnityEngine;
using ROGameLibs;

namespace ZalnoRel
{
public class StickersColumnTableEditor : IMCppEditorTable
{
    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        /// <summary>
        /// Column 0 as an int. The nullable field lets a value of 0 count as already read.
        /// </summary>
        private int? IDPointer = null;
        public int ID
        {
            get
            {
                if (IDPointer == null)
                {
                    IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0U);
                }
                return (int)IDPointer;
            }
        }

        /// <summary>
        /// Column 1 holds a uint index into the string pool, not the text itself. The pool lookup
        /// happens once, and the resulting string is cached.
        /// </summary>
        private string StickersColumnNamePointer;
        public string StickersColumnName
        {
            get
            {
                if (StickersColumnNamePointer == null)
                {
                    uint stringIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1U);
                    StickersColumnNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(stringIndex);
                }
                return StickersColumnNamePointer;
            }
        }

        /// <summary>
        /// Reads column 3, although it is declared before AchievementLevel, which reads column 2.
        /// The (object) cast makes the null test a plain reference check, whatever == operator
        /// MSeqList may define.
        /// </summary>
        private MoonCommonLib.MSeqList<int> AddAttrPointer;
        public MoonCommonLib.MSeqList<int> AddAttr
        {
            get
            {
                if ((object)AddAttrPointer == null)
                {
                    AddAttrPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3U)));
                }
                return AddAttrPointer;
            }
        }

        /// <summary>
        /// Column 2, cached after the first read.
        /// </summary>
        private int? AchievementLevelPointer = null;
        public int AchievementLevel
        {
            get
            {
                if (AchievementLevelPointer == null)
                {
                    AchievementLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2U);
                }
                return (int)AchievementLevelPointer;
            }
        }
    }

    private RowData[] _rows = null;
    private static readonly StickersColumnTableEditor _singleton = new StickersColumnTableEditor();

    public static StickersColumnTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }

    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
        var size = this.Size;
        _rows = new RowData[size];
    }

    /// <summary>
    /// Negative indexes log and return null; other values go to the uint indexer.
    /// </summary>
    public RowData this [int idx] {
        get
        {
            if (idx >= 0)
            {
                return this[(uint)idx];
            }
            MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
            return null;
            
        }
    }
    /// <summary>
    /// Checks the index against Size, then creates the cache array and this row's RowData only when
    /// they are first needed.
    /// </summary>
    public RowData this [uint idx] {
        get
        {
            if (idx < Size)
            {
                if (null == _rows)
                {
                    InitRows();
                }
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
            MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
            return null;
        }
    }

    public override string FileName
    {
        get
        {
            return "StickersColumnTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// Returns null at once for an empty table, without calling the native lookup. A negative
    /// position means the key was not found. For example, a position of 5 goes through this[5] and
    /// returns the cached or newly built row.
    /// </summary>
    public RowData GetByID(int key)
    {
        if (Size == 0)
        {
            return null;
        }
        int id = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
        if (id >= 0)
        {
            return this[id];
        }
        return null;
    }
}
}
