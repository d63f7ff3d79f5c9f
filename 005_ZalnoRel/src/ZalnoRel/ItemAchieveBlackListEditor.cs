/*
 * Gives typed access to ItemAchieveBlackList rows, each pairing an ItemID with an int list.
 * GetByItemID finds the row position with GetRowIDByINT and then reuses the uint indexer, so every
 * lookup of a given row returns the same cached RowData. The list column is converted to an int[]
 * only on first read. OnClear drops the row cache.
 */
using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
public class ItemAchieveBlackListEditor : IMCppEditorTable
{
    private static readonly ItemAchieveBlackListEditor _singleton = new ItemAchieveBlackListEditor();
    /// <summary>
    /// Holds the row wrappers by position. Each slot is filled the first time its row is requested.
    /// </summary>
    private RowData[] _rows;

    public ItemAchieveBlackListEditor() { }

    public static ItemAchieveBlackListEditor singleton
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
    /// A negative position is logged and gives null. Other values pass to the uint indexer.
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
            // Positions at or past Size are logged with the table name and give null.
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
        get { return "ItemAchieveBlackList"; }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// An empty table returns null without a lookup. A negative row position means the ItemID is
    /// absent.
    /// </summary>
    public RowData GetByItemID(int key)
    {
        if (this.Size == 0)
        {
            return null;
        }

        int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (rowIdx >= 0)
        {
                return this[rowIdx];
        }

        return null;
    }
    
    public class RowData
    {
        private int? ItemIDPointer;
        /// <summary>
        /// Null until ItemBlackList is first read. After that, the cached array itself is returned,
        /// so a caller that edits its elements changes later reads.
        /// </summary>
        private int[] ItemBlackListPointer;

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

        public int ItemID
        {
            get
            {
                if (!this.ItemIDPointer.HasValue)
                {
                    // ItemID is column 0, the column GetByItemID searches by key.
                    this.ItemIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                }

                return this.ItemIDPointer.Value;
            }
        }

        public int[] ItemBlackList
        {
            get
            {
                if (this.ItemBlackListPointer == null)
                {
                    // Column 1 is an int vector, wrapped in IntVector and converted once by
                    // Ptr2Value.VectorToArray.
                    this.ItemBlackListPointer = Ptr2Value.VectorToArray(
                        new IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1u)));
                }

                return this.ItemBlackListPointer;
            }
        }
    }
}
}
