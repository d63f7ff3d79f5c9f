/*
 * Exposes ItemUseLimitTable rows through a shared singleton. Each RowData keeps a native row
 * handle and reads ID from column 0, LimitType from column 1 and Para from column 2, each the
 * first time it is asked for. GetByID turns a key into a row position through the native table and
 * then reuses the cached row from the indexers. OnClear drops that cache.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    ///   道具使用限制表（客户端独有属性，服务端参考勿删） editor
    public class ItemUseLimitTableEditor: IMCppEditorTable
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


            private  int? IDPointer;
            //编号
            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }

            private  int? LimitTypePointer;
            //限制类型
            public int LimitType
            {
                get
                {
                    if (!LimitTypePointer.HasValue)
                    {
                        LimitTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return LimitTypePointer.Value;
                }
            }

            private  int[] ParaPointer;
            //参数
            public int[] Para
            {
                get
                {
                    if (ParaPointer==null)
                    {
                        // Para is a native int vector, converted into an int[] once. That same
                        // array instance is returned on every later read.
                        ROGameLibs.IntVector vector = new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 2));
                        ParaPointer = ROGameLibs.Ptr2Value.VectorToArray(vector);
                    }
                    return ParaPointer;
                }
            }

        }
        private RowData[] _rows;

        public static ItemUseLimitTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        static readonly ItemUseLimitTableEditor _singleton = new ItemUseLimitTableEditor();
        private void InitRows()
        {
            if (_rows != null) return;
            uint size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// A negative index logs an error and returns null, rather than wrapping around to a large
        /// uint.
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
                if (idx >= Size)
                {
                    MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // Row slots are allocated on the first valid access and filled one index at a
                // time. An index at or past Size has already logged an error and returned null
                // before this point.
                if (_rows == null) InitRows();
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }

        public override string FileName => "ItemUseLimitTable";

        /// <summary>
        /// Clearing the cache first means rows built from the previous table data are not reused.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table, or when GetRowIDByINT reports a negative position.
        /// Otherwise the row comes from the int indexer.
        /// </summary>
        public RowData GetByID(int key)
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
