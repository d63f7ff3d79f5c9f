/*
 * Exposes ItemTopTable rows through a shared singleton, with the same lazy per-row and per-cell
 * caching as the other table editors. Unlike them, it finds rows by ItemID through a managed
 * dictionary instead of a native key search. The dictionary maps each ItemID in column 0 to its
 * row position. It is filled in one pass over all rows on the first lookup, and OnClear drops it
 * together with the row cache.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    ///   物品总表（客户端独有属性，服务端参考勿删） editor
    public class ItemTopTableEditor: IMCppEditorTable
    {
        public class RowData
        {
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get; set;
            }


            private int? ItemIDPointer;
            //物品编号
            public int ItemID
            {
                get
                {
                    if (!ItemIDPointer.HasValue)
                    {
                        ItemIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return ItemIDPointer.Value;
                }
            }

            private  int? SortIDPointer;
            //物品Tab排序优先级
            public int SortID
            {
                get
                {
                    if (!SortIDPointer.HasValue)
                    {
                        SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return SortIDPointer.Value;
                }
            }

        }
        private RowData[] _rows;
        /// <summary>
        /// Maps the ItemID read from column 0 to its row position. It stays null until the first
        /// GetByItemID call on a non-empty table.
        /// </summary>
        private Dictionary<int, uint> _dictItemID2Pos;

        public static ItemTopTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        static readonly ItemTopTableEditor _singleton = new ItemTopTableEditor();
        private void InitRows()
        {
            if (_rows != null) return;
            uint size = Size;
            _rows = new RowData[size];
        }
        public RowData this[int idx]
        {
            get
            {
                if (idx<0)
                {
                    MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null) InitRows();
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }

        public override string FileName => "ItemTopTable";

        public override void OnClear()
        {
            _rows = null;
            // Both caches are reset, so the map is rebuilt from the current table data on the next
            // lookup.
            _dictItemID2Pos = null;
            base.OnClear();
        }

        public RowData GetByItemID(int key)
        {
            // An empty table returns null before the map is ever built.
            if (Size == 0)
            {
                return null;
            }

            return DictSearchByItemID(key);
        }

        /// <summary>
        /// Builds the map on first use by reading column 0 straight from each native row, without
        /// creating any RowData objects. Dictionary.Add throws if two rows share an ItemID, so that
        /// column must be unique. For example, rows holding 1001 and 1005 give {1001:0, 1005:1},
        /// and key 1005 returns this[1].
        /// </summary>
        private RowData DictSearchByItemID(int key)
        {
            if (_dictItemID2Pos == null)
            {
                _dictItemID2Pos = new Dictionary<int, uint>();

                for (uint i = 0; i < Size; ++i)
                {
                    int pos = ROGameLibs.RowDataProxy.GetValueInt(ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i), 0);
                    _dictItemID2Pos.Add(pos, i);
                }
            }

            uint val;
            if (_dictItemID2Pos.TryGetValue(key, out val))
            {
                return this[val];
            }

            return null;
        }
    }
}
