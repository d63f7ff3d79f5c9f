/*
 * Gives typed access to ItemAchievingTypeTable rows, which, unlike the other tables here, are
 * keyed by a string ID. GetByID turns the key into a row position with GetRowIDBySTRING and then
 * uses the uint indexer, which keeps one RowData per row in _rows until OnClear. Each RowData
 * reads its three columns lazily and keeps them.
 */
using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
public class ItemAchievingTypeTableEditor : IMCppEditorTable
{
    private static readonly ItemAchievingTypeTableEditor _singleton = new ItemAchievingTypeTableEditor();
    /// <summary>
    /// Holds the row wrappers by position. It is allocated with the length of Size on first
    /// in-range access.
    /// </summary>
    private RowData[] _rows;

    public ItemAchievingTypeTableEditor() { }

    public static ItemAchievingTypeTableEditor singleton
    {
        get { return _singleton; }
    }

    private void InitRows()
    {
        if (_rows == null)
        {
            uint size = this.Size;
            _rows = new RowData[size];
        }
    }

    /// <summary>
    /// A negative position is logged and gives null.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if (idx >= 0)
            {
                return this[(uint) idx];
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            // An out-of-range position is logged and gives null before any allocation.
            if (idx < Size)
            {
                if (_rows == null)
                {
                        InitRows();
                }

                if (_rows[idx] == null)
                {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
    }

    public override string FileName
    {
        get { return "ItemAchievingTypeTable"; }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// The key is a string, so the lookup uses GetRowIDBySTRING rather than the int lookup the
    /// other tables use.
    /// </summary>
    public RowData GetByID(string key)
    {
        // An empty table returns null at once, before the string lookup.
        if (this.Size == 0)
        {
            return null;
        }

        int rowIdx = ROGameLibs.TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
        // A negative result means no row has this ID, and null is returned without logging.
        if (rowIdx >= 0)
        {
                return this[rowIdx];
        }

        return null;
    }
    
    public class RowData
    {
        /// <summary>
        /// Null means the ID has not been read yet. A null read result is fetched again on the next
        /// access.
        /// </summary>
        private string IDPointer;
        private int? SortIDPointer;
        private int? GuildActivityPointer;

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

        public string ID
        {
            get
            {
                if (this.IDPointer == null)
                {
                    // ID is column 0, read as a string. It is the same column GetByID searches.
                    this.IDPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0);
                }

                return this.IDPointer;
            }
        }

        public int SortID
        {
            get
            {
                if (!this.SortIDPointer.HasValue)
                {
                    // SortID is column 1 and GuildActivity column 2. Both are int? fields, so each
                    // is read from the native row only once.
                    this.SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                }

                return this.SortIDPointer.Value;
            }
        }

        public int GuildActivity
        {
            get
            {
                if (!this.GuildActivityPointer.HasValue)
                {
                    this.GuildActivityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                }

                return this.GuildActivityPointer.Value;
            }
        }
    }
}
}
