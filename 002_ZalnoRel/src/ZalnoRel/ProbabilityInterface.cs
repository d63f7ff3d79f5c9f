/*
 * Gives read access to the probability-interface table, which lives in native table data, by
 * handing out one RowData wrapper per row. The int and uint indexers check a position against
 * Size. On first use they let InitRows allocate the row array, and they build a RowData the first
 * time its position is requested. Each RowData reads a column from its native row on first access
 * and caches the result. String columns are stored as pool IDs, which StringPoolManager turns into
 * text. GetByInterfaceID turns a key into a row position through the native lookup, and OnClear
 * drops every cached wrapper.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ProbabilityInterface : IMCppTable
    {
        public class RowData
        {
            /// <summary>
            /// Fetches the native row handle once, and every column getter reads from it. _rowNum
            /// is used only for the bounds check and its log message.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);       
            }
            TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
                /// <summary>
            /// 界面ID
            /// </summary>
            public int InterfaceID
            {
                get
                {
                    // A row past Size only logs an error here; the column read below still runs.
                    if (ProbabilityInterface.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("InterfaceID out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 is read on first access, and the cached nullable value is returned
                    // after that.
                    if (!InterfaceIDPointer.HasValue) InterfaceIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return InterfaceIDPointer.Value;
                }
            }
            int? InterfaceIDPointer = null;
            /// <summary>
            /// 按钮名称
            /// </summary>
            public string ButtonName
            {
                get
                {
                    if (ProbabilityInterface.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ButtonName out of index, rowNum={0}", _rowNum);
                    }
                    if (ButtonNamePointer == null) 
                    { 
                        // Column 1 holds a uint pool ID rather than the text itself. A null string
                        // from the pool is not cached, so the lookup repeats on the next read.
                        uint val = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ButtonNamePointer =  MSingleton<StringPoolManager>.singleton.GetString(val);
                    } 
                    return ButtonNamePointer;
                }
            }
            string  ButtonNamePointer = null;
            /// <summary>
            /// 概率说明
            /// </summary>
            public string ProbabilityInstructions
            {
                get
                {
                    if (ProbabilityInterface.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProbabilityInstructions out of index, rowNum={0}", _rowNum);
                    }
                    if (ProbabilityInstructionsPointer == null) 
                    { 
                        // Follows the same pattern as ButtonName, but takes the pool ID from
                        // column 2.
                        uint val = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        ProbabilityInstructionsPointer =  MSingleton<StringPoolManager>.singleton.GetString(val);
                    } 
                    return ProbabilityInstructionsPointer;
                }
            }
            string  ProbabilityInstructionsPointer = null;
        }

        /// <summary>
        /// 获取行
        /// </summary>
        void InitRows()
        {
            // The array is built once per cache lifetime. OnClear sets _rows back to null, so the
            // next access builds it again.
            if (_rows != null) return;

            // Outside game-running mode the table may not be loaded yet, so the file is read on
            // demand before Size is taken.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            // Only empty slots are allocated here; the uint indexer creates each RowData when it
            // is first needed.
            _rows = new RowData[size];
        }

        RowData[] _rows = null;
        public RowData this[int idx]
        {
            get
            {
                // Negative positions are stopped here because the uint cast below would turn -1
                // into 4294967295.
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
                // Valid positions run from 0 to Size-1. With Size 5, idx 5 skips this block, logs
                // the error below and returns null.
                if(idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // A wrapper is built only the first time its position is asked for, so while
                    // the cache lives callers share one instance per row.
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
        public override string FileName { get { return "ProbabilityInterface"; } }

        /// <summary>
        /// 资源清理
        /// </summary>
        public override void OnClear()
        {
            // Clearing the array makes the indexer call InitRows again on its next access; the
            // base cleanup runs after that.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// 访问器
        /// </summary>
        /// <param name="key">主键</param>
        /// <returns></returns>
        public RowData GetByInterfaceID(int key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0) return null;

            var key_row_id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row ID means the key was not found, so null is returned.
            if (key_row_id>=0)
            {
                return this[key_row_id];
            }

            return null;
        }

        /// <summary>
        /// One shared instance, created by the static initializer. The RowData getters check their
        /// row numbers against this instance's Size.
        /// </summary>
        static readonly ProbabilityInterface _singleton = new ProbabilityInterface();
        public static ProbabilityInterface singleton
        {
            get { return _singleton; }
        }
    }
 }
