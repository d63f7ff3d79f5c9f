/*
 * Exposes the red-packet limit table as one shared instance over native table data, handing out a
 * RowData per row through cached indexers and a primary-key lookup. GetByID converts a key into a
 * row position and reuses the int indexer, which checks the sign and then defers to the uint
 * indexer for the bounds check and lazy caching. Each RowData reads one of ten integer columns, 0
 * to 9, from its native row on first use and keeps the value. OnClear empties the row cache, so
 * later reads start over from tableDataPtr.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    	/// <summary>
	/// 红包限制表 row:1-数量, column:1-11.
	/// </summary>
    public class RedPacketLevelMapTableEditor : IMCppEditorTable
    {	
    #region SINGLETON

    	/// <summary>
    	/// The only instance, created at type initialisation; its row cache is shared by all
    	/// callers.
    	/// </summary>
    	private static readonly RedPacketLevelMapTableEditor _singleton = new RedPacketLevelMapTableEditor();
        public static RedPacketLevelMapTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

	#endregion

	#region INIT_ROWS
        /// <summary>
        /// Row wrappers cached by position; null until the first in-range read and after OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Uses the row count from Size at the time of allocation and does nothing if the array
        /// already exists.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint size = Size;
            _rows = new RowData[size];
        }

	#endregion

	#region INDEXER

        /// return RedPacketLevelMapTableEditor.RowData.
        public RowData this[int idx]
        {
            get
            {
                // A negative position is rejected with a log entry and null before the uint cast
                // could wrap it to a huge value.
                if (idx < 0)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// return RedPacketLevelMapTableEditor.RowData.
        public RowData this[uint idx]
        {
            get
            {
                // With Size 5, positions 0 to 4 pass; 5 or more is logged and returns null, and
                // the cache is not allocated.
                if (idx >= Size)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                // The first valid read, or the first after OnClear, allocates the cache here.
                if (_rows == null)
                {
                    InitRows();
                }

              	// Wraps a row only once, so every later read of this position shares one RowData
              	// and its cached columns.
              	if (_rows[idx] == null)
              	{
              	    _rows[idx] = new RowData(idx, tableDataPtr);    
              	}
                return _rows[idx];
            }
        }

	#endregion

	#region PUBLIC_OVERRIDE_METHODS

        /// TableFileName.
        public override string FileName
        {
            get
            {
                return "RedPacketLevelMapTable";
            }
        }

        /// <summary>
        /// The cache is released first, then the base clear runs; the next read rebuilds rows from
        /// tableDataPtr.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
	#endregion
		#region PRIMARY_KEY
        public RowData GetByID(int key)
        {
            // Returns null straight away for an empty table instead of querying the native lookup.
            if (Size == 0) return null;
            // A negative position from the key lookup is treated as a missing key and returns
            // null.
            int rowIndex = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIndex >= 0)
            {
                // Routed through the int indexer, so the returned position is bounds-checked and
                // the row is cached.
                return this[rowIndex];
            }
            return null;
        }

        #endregion
        /// <summary>
        /// 红包限制表 one row.
        /// </summary>
        public class RowData
        {
            #region Properties
            /// <summary>
            /// Native row handle, looked up once in the constructor and read by every property
            /// getter.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Nullable so that "not read yet" differs from a stored 0; the getter fills it from
            /// column 0 on first access.
            /// </summary>
            private int? IDPointer;

            /// <summary>
            /// 【主键】【客户端使MapID】客户端地图ID
            /// </summary>
            public int ID
            { 
                get 
                {
                    if (IDPointer == null)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IDPointer; 
                }
            }

            private int? SpendDiamondPointer;

            /// <summary>
            /// 【使用】匹配数量
            /// </summary>
            public int SpendDiamond
            { 
                get 
                {
                    // SpendDiamond reads column 1, GetCoin column 2, and so on in declaration
                    // order up to RedPacketSendType at column 9.
                    if (SpendDiamondPointer == null)
                        SpendDiamondPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return (int)SpendDiamondPointer; 
                }
            }

            private int? GetCoinPointer;

            /// <summary>
            /// 【使用】领取数量
            /// </summary>
            public int GetCoin
            { 
                get 
                {
                    if (GetCoinPointer == null)
                        GetCoinPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return (int)GetCoinPointer; 
                }
            }

            private int? SendMaxPointer;

            /// <summary>
            /// 最大人数
            /// </summary>
            public int SendMax
            { 
                get 
                {
                    // Column 3 is fetched only on the first read; later reads return the cached
                    // int even if the native data has changed since.
                    if (SendMaxPointer == null)
                        SendMaxPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return (int)SendMaxPointer; 
                }
            }

            private int? SendMinPointer;

            /// <summary>
            /// 【使用】最小发送钻石数量
            /// </summary>
            public int SendMin
            { 
                get 
                {
                    if (SendMinPointer == null)
                        SendMinPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return (int)SendMinPointer; 
                }
            }

            private int? DefaultNumPointer;

            /// <summary>
            /// 默认上限
            /// </summary>
            public int DefaultNum
            { 
                get 
                {
                    // Column 5 feeds DefaultNum; SingleMoneyMax and SingleMoneyMin below read the
                    // separate columns 6 and 7.
                    if (DefaultNumPointer == null)
                        DefaultNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return (int)DefaultNumPointer; 
                }
            }

            private int? SingleMoneyMaxPointer;

            /// <summary>
            /// 默认上限
            /// </summary>
            public int SingleMoneyMax
            { 
                get 
                {
                    if (SingleMoneyMaxPointer == null)
                        SingleMoneyMaxPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return (int)SingleMoneyMaxPointer; 
                }
            }

            private int? SingleMoneyMinPointer;

            /// <summary>
            /// 默认下限
            /// </summary>
            public int SingleMoneyMin
            { 
                get 
                {
                    if (SingleMoneyMinPointer == null)
                        SingleMoneyMinPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return (int)SingleMoneyMinPointer; 
                }
            }

            private int? RedPacketGetTypePointer;

            /// <summary>
            /// 领取类型
            /// </summary>
            public int RedPacketGetType
            { 
                get 
                {
                    if (RedPacketGetTypePointer == null)
                        RedPacketGetTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return (int)RedPacketGetTypePointer; 
                }
            }

            private int? RedPacketSendTypePointer;

            /// <summary>
            /// 发送类型
            /// </summary>
            public int RedPacketSendType
            { 
                get 
                {
                    // Column 9 is the last column this row reads.
                    if (RedPacketSendTypePointer == null)
                        RedPacketSendTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
                    return (int)RedPacketSendTypePointer; 
                }
            }



            #endregion
        }
	} // ZalnoRel
}
