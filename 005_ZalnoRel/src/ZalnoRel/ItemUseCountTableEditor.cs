/*
 * Exposes ItemUseCountTable rows through a shared singleton. Each cell is read from the native
 * table only when its property is first used, and is then cached on the row object. Rows come from
 * the indexers by position, or from GetByItemID, which asks the native table for the position
 * matching a key and returns null when there is none. OnClear drops the row cache so that rows are
 * rebuilt against the current table data.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    ///   道具使用次数表（客户端独有属性，服务端参考勿删） editor
    public class ItemUseCountTableEditor: IMCppEditorTable
    {
        /// <summary>
        /// Each property reads a fixed column index, 0 to 6 in declaration order, and these must
        /// match the table layout. Here ItemID sits in column 1, behind Type.
        /// </summary>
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


            private  int? TypePointer;
            //同时生效类型
            public int Type
            {
                get
                {
                    if (!TypePointer.HasValue)
                    {
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return TypePointer.Value;
                }
            }

            private  int? ItemIDPointer;
            //道具编号
            public int ItemID
            {
                get
                {
                    if (!ItemIDPointer.HasValue)
                    {
                        ItemIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return ItemIDPointer.Value;
                }
            }

            private  int? CountPointer;
            //生效次数
            public int Count
            {
                get
                {
                    if (!CountPointer.HasValue)
                    {
                        CountPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return CountPointer.Value;
                }
            }

            private  int? AwardIDPointer;
            //匹配物品奖励编号
            public int AwardID
            {
                get
                {
                    if (!AwardIDPointer.HasValue)
                    {
                        AwardIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return AwardIDPointer.Value;
                }
            }

            private  int[] ConditionsPointer;
            //匹配模版物品编号或者竞猜球编号
            public int[] Conditions
            {
                get
                {
                    if (ConditionsPointer==null)
                    {
                        // Column 4 is a native int vector converted once to an int[]. The cached
                        // array instance is returned on every later read, so changes made to it
                        // are seen by every caller.
                        ROGameLibs.IntVector vector = new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4));
                        ConditionsPointer = ROGameLibs.Ptr2Value.VectorToArray(vector);
                    }
                    return ConditionsPointer;
                }
            }

            private  int? MaxCountPointer;
            //每周生效次数上限
            public int MaxCount
            {
                get
                {
                    if (!MaxCountPointer.HasValue)
                    {
                        MaxCountPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return MaxCountPointer.Value;
                }
            }

            private  int? SubclassPointer;
            //物品子排序
            public int Subclass
            {
                get
                {
                    if (!SubclassPointer.HasValue)
                    {
                        SubclassPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return SubclassPointer.Value;
                }
            }

        }
        /// <summary>
        /// Row cache; null until the first indexed access and again after OnClear.
        /// </summary>
        private RowData[] _rows;

        public static ItemUseCountTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        static readonly ItemUseCountTableEditor _singleton = new ItemUseCountTableEditor();
        /// <summary>
        /// Allocates one slot per row as reported by Size, and does nothing if the array already
        /// exists.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;
            uint size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// A negative index logs an error and returns null. Any other value is cast to uint and
        /// shares the uint indexer's cache.
        /// </summary>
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
                // The bound is checked against Size before any allocation. For example, with 4
                // rows, idx 4 logs an error and returns null.
                if (idx >= Size)
                {
                    MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null) InitRows();
                // Each row object is created only once per slot and is kept until OnClear.
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }

        public override string FileName => "ItemUseCountTable";

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// A zero-row table returns null without a native lookup. Otherwise, a negative position
        /// from GetRowIDByINT means no match.
        /// </summary>
        public RowData GetByItemID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
    }
}
