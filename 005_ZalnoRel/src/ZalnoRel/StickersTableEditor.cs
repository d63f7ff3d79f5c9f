/*
 * Exposes rows of the table named "StickersTable" through a singleton that caches one RowData per
 * requested row. Lookup by StickersID gets a row position from the native table and then reuses
 * the indexers for the range check and caching. Each RowData reads its columns on demand. The name
 * column goes through the shared string pool, while the atlas and icon columns are read directly
 * as strings. OnClear drops the row cache before the base class clears.
 */
using UnityEngine;
using ROGameLibs;

namespace ZalnoRel
{
public class StickersTableEditor : IMCppEditorTable
{
    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        /// <summary>
        /// Column 0, the key that GetByStickersID looks up. It is cached after the first read.
        /// </summary>
        private int? StickersIDPointer = null;
        public int StickersID
        {
            get
            {
                if (StickersIDPointer == null)
                {
                    StickersIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0U);
                }
                return (int)StickersIDPointer;
            }
        }

        /// <summary>
        /// Column 1 stores a string pool index. It is turned into text through StringPoolManager on
        /// the first access.
        /// </summary>
        private string StickersNamePointer;
        public string StickersName
        {
            get
            {
                if (StickersNamePointer == null)
                {
                    uint stringIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1U);
                    StickersNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(stringIndex);
                }
                return StickersNamePointer;
            }
        }

        /// <summary>
        /// Column 2 is read directly as a string, unlike the pool-backed name in column 1. A null
        /// field means it has not been read yet.
        /// </summary>
        private string StickersAtlasPointer;
        public string StickersAtlas
        {
            get
            {
                if (StickersAtlasPointer == null)
                {
                    StickersAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2U);
                }
                return StickersAtlasPointer;
            }
        }

        /// <summary>
        /// Column 3, a direct string read and cached in the same way.
        /// </summary>
        private string StickersIconPointer;
        public string StickersIcon
        {
            get
            {
                if (StickersIconPointer == null)
                {
                    StickersIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3U);
                }
                return StickersIconPointer;
            }
        }

        /// <summary>
        /// Column 4 as an int. The nullable field keeps a stored 0 from being read again.
        /// </summary>
        private int? LengthPointer = null;
        public int Length
        {
            get
            {
                if (LengthPointer == null)
                {
                    LengthPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4U);
                }
                return (int)LengthPointer;
            }
        }

        /// <summary>
        /// Column 5, cached like the other int columns.
        /// </summary>
        private int? SortIDPointer = null;
        public int SortID
        {
            get
            {
                if (SortIDPointer == null)
                {
                    SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5U);
                }
                return (int)SortIDPointer;
            }
        }
    }

    /// <summary>
    /// Per-row cache. It is allocated with Size slots on the first index access and reset to null
    /// by OnClear.
    /// </summary>
    private RowData[] _rows = null;
    private static readonly StickersTableEditor _singleton = new StickersTableEditor();

    public static StickersTableEditor singleton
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
    /// For example, idx -2 logs "StickersTable get idx[-2] &lt; 0" and returns null. Nonnegative
    /// values are cast to uint and go to the uint indexer.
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
    /// Checks the index against Size, then builds the cache array and the row object on first use.
    /// Repeat calls return the same RowData.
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
            return "StickersTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// The Size check skips the native lookup for an empty table. A negative row position from
    /// GetRowIDByINT returns null. Otherwise the int indexer returns the row, and because it still
    /// checks the range, a position beyond Size also yields null after logging.
    /// </summary>
    public RowData GetByStickersID(int key)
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
