/*
 * Gives cached, on-demand access to a native-backed table whose rows hold only integer columns,
 * reached through one static instance. A row can be taken by position with the indexers or by key
 * with GetByID, which finds the row position natively and then goes through the int indexer. The
 * uint indexer creates the row array with InitRows when needed, and then one RowData per position
 * the first time that position is asked for. Each RowData reads its columns lazily from a native
 * row handle and keeps them in nullable int fields, and OnClear discards the whole row cache.
 */
using MoonCommonLib;
namespace ZalnoRel
{
public class RedPacketLevelMapTable : IMCppTable
{
    
	/// <summary>
	/// RowData bounds checks read the row count through this instance, so it is the only one the
	/// cache logic uses.
	/// </summary>
	public static RedPacketLevelMapTable singleton
	{
		get
		{
			return _singleton;
		}
	}
    
    /// <summary>
    /// Allocates the row cache only when it is absent, so calling it again leaves existing RowData
    /// objects in place.
    /// </summary>
    private void InitRows()
    {
        if (null != _rows)
            return;

        // When not in game-running mode and the base class reports the table unloaded, the file is
        // read first so that Size reflects its rows.
        if (!MSingleton<MGameContext>.singleton.IsGameRunningMode 
        && !IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }

        
        uint size = Size;
        // All slots start as null and are filled one at a time by the uint indexer.
        _rows = new RowData[size];
    }
            
    /// <summary>
    /// A negative position is logged and answered with null. Others are passed to the uint indexer
    /// unchanged in value.
    /// </summary>
    public RowData this[int idx]
    {
        get {
            if (idx < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            return this[(uint) idx];
        }
    }

    public RowData this[uint idx]
    {
        get {
            // Positions from Size upward are logged and answered with null, before any allocation
            // happens.
            if (idx >= Size)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
            // 如果大表被释放掉了，那么分表里的值还在的情况下依然可以读取分表，所以此处需要检查
            if (null == _rows)
            {
                // Rebuilds the cache array after OnClear or on first use, so the indexing below
                // always has an array.
                InitRows();
            }
            
            // Builds the row wrapper on first request. After that the same instance, with its
            // cached column values, is returned.
            if (null == _rows[idx])
            {
                _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
            
    public override string FileName
    {
        get { return "RedPacketLevelMapTable"; }
    }
            
    /// <summary>
    /// Holds the native handle for one row and caches each column after its first read.
    /// </summary>
    public class RowData
    {
        ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        uint _rowNum = 0;


        /// <summary>
        /// The handle is taken once from the table pointer and used by every property.
        /// </summary>
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            _rowNum = rowNum;
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        
        /// <summary>
        /// ID     Key
        /// </summary>
        public int ID
        {
            get
            {
                // This only logs when the row number is past the table's size. The value is still
                // read and returned.
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                }
                // Column 0 is fetched once. The nullable field distinguishes "not fetched" from a
                // stored 0.
                if(IDPointer == null)
                    IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                return IDPointer.Value;
            }
        }

        int? IDPointer = null;

        
        /// <summary>
        /// 需要消耗的钻石数量  单位：服务器（铜钱、钻石、积分）皆使用服务器单位
        /// </summary>
        public int SpendDiamond
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SpendDiamond out of index, rowNum={0}", _rowNum);
                }
                // Column 1 is fetched once as an int.
                if(SpendDiamondPointer == null)
                    SpendDiamondPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                return SpendDiamondPointer.Value;
            }
        }

        int? SpendDiamondPointer = null;

        
        /// <summary>
        /// 获得铜钱数量  单位：服务器（铜钱、钻石、积分）皆使用服务器单位
        /// </summary>
        public int GetCoin
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("GetCoin out of index, rowNum={0}", _rowNum);
                }
                // Column 2 is fetched once as an int.
                if(GetCoinPointer == null)
                    GetCoinPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                return GetCoinPointer.Value;
            }
        }

        int? GetCoinPointer = null;

        
        /// <summary>
        /// 数量上限
        /// </summary>
        public int SendMax
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SendMax out of index, rowNum={0}", _rowNum);
                }
                // Column 3 holds the upper limit and column 4 the lower, each read separately. The
                // code does not compare them.
                if(SendMaxPointer == null)
                    SendMaxPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                return SendMaxPointer.Value;
            }
        }

        int? SendMaxPointer = null;
        
        /// <summary>
        /// 数量下限
        /// </summary>
        public int SendMin
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SendMin out of index, rowNum={0}", _rowNum);
                }
                if(SendMinPointer == null)
                    SendMinPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                return SendMinPointer.Value;
            }
        }

        int? SendMinPointer = null;

        
        /// <summary>
        /// 默认数量
        /// </summary>
        public int DefaultNum
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("DefaultNum out of index, rowNum={0}", _rowNum);
                }
                // Column 5 is fetched once as an int.
                if(DefaultNumPointer == null)
                    DefaultNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                return DefaultNumPointer.Value;
            }
        }

        int? DefaultNumPointer = null;
        
        /// <summary>
        /// 单个红包金额上限
        /// </summary>
        public int SingleMoneyMax
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SingleMoneyMax out of index, rowNum={0}", _rowNum);
                }
                // Columns 6 and 7 hold the per-packet upper and lower amounts, in that order.
                if(SingleMoneyMaxPointer == null)
                    SingleMoneyMaxPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                return SingleMoneyMaxPointer.Value;
            }
        }

        int? SingleMoneyMaxPointer = null;

        
        /// <summary>
        /// 单个红包金额下限
        /// </summary>
        public int SingleMoneyMin
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SingleMoneyMin out of index, rowNum={0}", _rowNum);
                }
                if(SingleMoneyMinPointer == null)
                    SingleMoneyMinPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                return SingleMoneyMinPointer.Value;
            }
        }

        int? SingleMoneyMinPointer = null;

        
        /// <summary>
        /// 红包获得类型
        /// </summary>
        public int RedPacketGetType
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("RedPacketGetType out of index, rowNum={0}", _rowNum);
                }
                // Columns 8 and 9 are the get and send type values, each returned as the raw int.
                if(RedPacketGetTypePointer == null)
                    RedPacketGetTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                return RedPacketGetTypePointer.Value;
            }
        }

        int? RedPacketGetTypePointer = null;

        
        /// <summary>
        /// 红包发送类型
        /// </summary>
        public int RedPacketSendType
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("RedPacketSendType out of index, rowNum={0}", _rowNum);
                }
                if(RedPacketSendTypePointer == null)
                    RedPacketSendTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
                return RedPacketSendTypePointer.Value;
            }
        }

        int? RedPacketSendTypePointer = null;

    }
    /// <summary>
    /// Clears only the cached row wrappers, then lets the base class do its own clearing. Lookups
    /// after this rebuild empty slots on demand.
    /// </summary>
    public override void OnClear()
    {
            _rows = null;

        base.OnClear();
    }

    private RowData[] _rows = null;
    /// <summary>
    /// Created once when the type is first used. It is never replaced, so OnClear affects this same
    /// instance.
    /// </summary>
    static readonly RedPacketLevelMapTable _singleton = new RedPacketLevelMapTable();


    /// <summary>
    /// ID     Key
    /// </summary>
    public RowData GetByID(int key)
    {
        // An empty table short-circuits to null.
        if (Size == 0)
            return null;
        // The native lookup turns the key into a row position. For example, key 5 stored at row 0
        // gives index 0 and then this[0].
        int index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        // A negative position means the key is absent, so null is returned with no error log.
        if (index < 0)
            return null;
        else
            return this[index];
    }
}
}
