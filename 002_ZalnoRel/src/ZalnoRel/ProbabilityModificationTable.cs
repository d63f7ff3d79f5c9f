/*
 * Gives typed access to the probability-modification table, where each row holds four int columns
 * read from native table data. Callers reach rows by position through the int or uint indexer, or
 * by key through GetByProbabilityModificationGroup. That method asks the native lookup for the row
 * position and then goes through the same indexer. The indexer allocates the row array through
 * InitRows on first use and creates each RowData once. Each RowData reads a column only when that
 * column is first requested and keeps the value in a nullable field. OnClear empties the row
 * cache, so wrappers are created afresh on later access.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ProbabilityModificationTable : IMCppTable
    {
        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // The native row is looked up once per wrapper, and the four getters read their
                // columns from this handle.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);       
            }
            TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
                /// <summary>
            /// 概率修改值组
            /// </summary>
            public int ProbabilityModificationGroup
            {
                get
                {
                    // This check only logs when the row number is not below Size; the value is
                    // still read afterwards.
                    if (ProbabilityModificationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProbabilityModificationGroup out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 is fetched once. HasValue tells a cached 0 apart from a column that
                    // has not been read yet.
                    if (!ProbabilityModificationGroupPointer.HasValue) ProbabilityModificationGroupPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return ProbabilityModificationGroupPointer.Value;
                }
            }
            int? ProbabilityModificationGroupPointer = null;
            /// <summary>
            /// 概率修改值类型
            /// </summary>
            public int ProbabilityModificationType
            {
                get
                {
                    if (ProbabilityModificationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProbabilityModificationType out of index, rowNum={0}", _rowNum);
                    }
                    // Reads column 1, caching it the same way as the group column.
                    if (!ProbabilityModificationTypePointer.HasValue) ProbabilityModificationTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return ProbabilityModificationTypePointer.Value;
                }
            }
            int? ProbabilityModificationTypePointer = null;
            /// <summary>
            /// 触发条件
            /// </summary>
            public int TriggerCondition
            {
                get
                {
                    if (ProbabilityModificationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TriggerCondition out of index, rowNum={0}", _rowNum);
                    }
                    // Reads column 2, and the nullable field keeps a read value of 0 from being
                    // fetched again.
                    if (!TriggerConditionPointer.HasValue) TriggerConditionPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return TriggerConditionPointer.Value;
                }
            }
            int? TriggerConditionPointer = null;
            /// <summary>
            /// 新手概率修改值类型
            /// </summary>
            public int NoobProbabilityModificationType
            {
                get
                {
                    if (ProbabilityModificationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NoobProbabilityModificationType out of index, rowNum={0}", _rowNum);
                    }
                    // Reads column 3, the last of the four columns in this row.
                    if (!NoobProbabilityModificationTypePointer.HasValue) NoobProbabilityModificationTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return NoobProbabilityModificationTypePointer.Value;
                }
            }
            int? NoobProbabilityModificationTypePointer = null;
        }

        /// <summary>
        /// 获取行
        /// </summary>
        void InitRows()
        {
            // Returns early when the array already exists, so a call that was not needed does not
            // drop the wrappers already created.
            if (_rows != null) return;

            // When the game is not running and the table has not been loaded, the file is read
            // first so that Size below counts the loaded rows.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            // Allocates one null slot per row; the uint indexer fills a slot on first access.
            _rows = new RowData[size];
        }

        RowData[] _rows = null;
        public RowData this[int idx]
        {
            get
            {
                // Rejects negatives before the uint overload runs, because the cast would wrap -2
                // to 4294967294 and the log would show that number instead.
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // The index must be below Size. For a table of 3 rows, positions 0, 1 and 2 return
                // wrappers and 3 returns null after logging.
                if(idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // Lazily creates the wrapper, passing tableDataPtr so the RowData can fetch
                    // its own native row.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public override string FileName { get { return "ProbabilityModificationTable"; } }

        /// <summary>
        /// 资源清理
        /// </summary>
        public override void OnClear()
        {
            // The cached wrappers are released before the base cleanup, and the next indexer call
            // rebuilds the array.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// 访问器
        /// </summary>
        /// <param name="key">主键</param>
        /// <returns></returns>
        public RowData GetByProbabilityModificationGroup(int key)
        {
            // Returns null at once for an empty table.
            if (Size == 0) return null;

            // The native side maps the key to a row position.
            var key_row_id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative result means the key is absent, and the method returns null.
            if (key_row_id>=0)
            {
                return this[key_row_id];
            }

            return null;
        }

        /// <summary>
        /// The single shared table object that all callers and the RowData bounds checks use.
        /// </summary>
        static readonly ProbabilityModificationTable _singleton = new ProbabilityModificationTable();
        public static ProbabilityModificationTable singleton
        {
            get { return _singleton; }
        }
    }
 }
