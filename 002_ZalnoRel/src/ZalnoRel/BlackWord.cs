/*
 * Gives shared, row-cached access to a native-backed table keyed by an unsigned ID. Lookups by
 * position run through the two indexers, which create each RowData once and keep it until OnClear.
 * GetByID maps a key to a position through TableDataProxy and then uses the int indexer. The
 * Context column holds string-pool IDs rather than text, so RowData resolves them through
 * StringPoolManager on first access and caches the resulting array.
 */
using System;
using UnityEngine.Profiling;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 主键  Key Column = ID
    /// </summary>
    public class BlackWord : IMCppTable
    {
        /// <summary>
        /// 单例   
        /// </summary>
        public static BlackWord singleton { get { return _singleton; } }

        /// <summary>
        /// Allocation is skipped when the cache exists. Otherwise the table is read from FileName
        /// if needed outside game-running mode, and then Size slots are made.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// 固定黑幕提示配置表
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // Negative positions stop here because the uint cast would turn them into very
                // large indexes.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// 固定黑幕提示配置表
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // Positions at or beyond Size are logged and give null before the cache is
                // touched.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                
                if (null == _rows)
                {
                    InitRows();
                }

                // A row object is created only for slots actually requested.
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override string FileName { get { return "BlackWord"; } }

        public override void OnClear()
        {
            _rows = null;

            base.OnClear();
        }

        /// <summary>
        /// 查询主键ID
        /// </summary>
        /// <param name="key">ID（Key）</param>
        /// <returns>返回对应key的行数据</returns>
        public RowData GetByID(uint key)
        {
            // An empty table returns null without asking the proxy.
            if (0 == Size)
            {
                return null;
            }
            // Keys are looked up as unsigned values. The result is a row position, negative when
            // the key is absent.
            int rowID = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (rowID >= 0)
            {
                return this[rowID];
            }
            return null;
        }

        private RowData[] _rows = null;

        public BlackWord()
        {
        }

        private static readonly BlackWord _singleton = new BlackWord();

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;

            private uint? IDPointer = null;
            /// <summary>
            /// Null until Context is first read, and after that it holds the resolved strings for
            /// this row.
            /// </summary>
            private string[] ContextPointer = null;


            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// 方便与其他配置表做交互，简化交互协议
            /// </summary>
            public uint ID
            {
                get
                {
                    // This check only logs, and reading continues.
                    if (!(BlackWord.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    if (IDPointer == null)
                        IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    return (uint)IDPointer.Value;
                }
            }

            /// <summary>
            /// 提示文字
            /// </summary>
            public string[] Context
            {
                get
                {
                    if (!(BlackWord.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Context out of index, rowNum={0}", _rowNum);
                    }
                    if (ContextPointer == null)
                    {
                        // Column 1 is a vector of uint string-pool IDs, which is copied into a
                        // managed array.
                        UInt32[] i = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 1)));
                        // The result has one string per ID in the same order, and an empty vector
                        // gives an empty array.
                        ContextPointer = new string[i.Length];
                        for(int j = 0; j< i.Length; ++j)
                        {
                            // Each ID is resolved once here, and later calls return the cached
                            // array without asking the pool again.
                            string k = MSingleton<StringPoolManager>.singleton.GetString(i[j]);
                            ContextPointer[j] = k;
                        }

                    }
                        
                    // The same array instance is returned each time, so a change one caller makes
                    // to it is seen by later callers of this row.
                    return (string[])ContextPointer;
                }
            }
        }
    }
}
