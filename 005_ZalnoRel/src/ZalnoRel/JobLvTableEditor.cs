/*
 * Exposes JobLvTable rows through a shared singleton. Each row holds a JobLv in column 0 and an
 * Exp value in column 1, and both are read from the native row only on first access. GetByJobLv
 * turns a key into a row position through the native table and reuses the positional indexers and
 * their row cache, which OnClear drops.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    ///   职业等级表(客户端独有属性，服务端参考勿删) editor
    public class JobLvTableEditor: IMCppEditorTable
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


            private  int? JobLvPointer;
            // 专精等级 
            public int JobLv
            {
                get
                {
                    if (!JobLvPointer.HasValue)
                    {
                        JobLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return JobLvPointer.Value;
                }
            }

            private  long? ExpPointer;
            // 所需经验值 
            public long Exp
            {
                get
                {
                    if (!ExpPointer.HasValue)
                    {
                        // Exp is read with the long getter, so values beyond the int range are
                        // kept.
                        ExpPointer = ROGameLibs.RowDataProxy.GetValueLong(RowDataPtr, 1);
                    }
                    return ExpPointer.Value;
                }
            }

        }
        private RowData[] _rows;

        public static JobLvTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        static readonly JobLvTableEditor _singleton = new JobLvTableEditor();
        private void InitRows()
        {
            if (_rows != null) return;
            uint size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// A negative index logs an error and returns null instead of being cast to a large uint.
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
                // Rows are allocated and built lazily, only after the Size check passes.
                // Out-of-range indices have already logged an error and returned null.
                if (_rows == null) InitRows();
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }

        public override string FileName => "JobLvTable";

        public override void OnClear()
        {
            // Resets the row cache before the base clear, so rows are rebuilt on the next access.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// An empty table and a negative position from GetRowIDByINT both yield null.
        /// </summary>
        public RowData GetByJobLv(int key)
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
