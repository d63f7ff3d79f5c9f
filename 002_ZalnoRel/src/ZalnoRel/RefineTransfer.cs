/*
 * Exposes a native-backed table, keyed by refine level, through one static instance that builds
 * row wrappers lazily. GetByRefineLv turns a level into a row position natively and then uses the
 * int indexer. That indexer forwards to the uint one, which allocates the cache array through
 * InitRows when it is missing and fills each slot on first use. Each RowData reads its own columns
 * on demand, caching ints in nullable fields and sequences in reference fields, until OnClear
 * drops the array.
 */
using MoonCommonLib;
namespace ZalnoRel
{
public class RefineTransfer : IMCppTable
{
    
	/// <summary>
	/// RowData bounds checks read the row count through this instance.
	/// </summary>
	public static RefineTransfer singleton
	{
		get
		{
			return _singleton;
		}
	}
    
    /// <summary>
    /// Returns at once if the cache exists. Otherwise it may load the file and then sizes the array
    /// from Size.
    /// </summary>
    private void InitRows()
    {
        if (null != _rows)
            return;

        // Only outside game-running mode is the file read here, and only when the base class
        // reports it as not loaded.
        if (!MSingleton<MGameContext>.singleton.IsGameRunningMode 
        && !IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }

        
        uint size = Size;
        _rows = new RowData[size];
    }
            
    public RowData this[int idx]
    {
        get {
            // Negative positions log an error and give null, which keeps the uint cast below
            // non-negative.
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
            // Positions at or past Size give null and an error log, without creating the cache.
            if (idx >= Size)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
            // 如果大表被释放掉了，那么分表里的值还在的情况下依然可以读取分表，所以此处需要检查
            if (null == _rows)
            {
                // Recreates the cache array if OnClear or a first call left it null.
                InitRows();
            }
            
            // Each position gets one RowData, built on first access and reused afterwards.
            if (null == _rows[idx])
            {
                _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
            
    public override string FileName
    {
        get { return "RefineTransfer"; }
    }
            
    public class RowData
    {
        ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        uint _rowNum = 0;


        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            _rowNum = rowNum;
            // Fetches the native row handle once. Every column read below goes through it.
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        
        /// <summary>
        /// 精炼等级                                                      
        /// </summary>
        public int RefineLv
        {
            get
            {
                // Logs only. The column is still read even when the row number is past the table's
                // size.
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("RefineLv out of index, rowNum={0}", _rowNum);
                }
                // Column 0 is read once and then served from the nullable field.
                if(RefineLvPointer == null)
                    RefineLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                return RefineLvPointer.Value;
            }
        }

        int? RefineLvPointer = null;

        
        /// <summary>
        /// 消耗武器（key材料ID,ITEM表  value消耗数量)   																					
        /// </summary>
        public MSeqList<int> WeaponConsume
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("WeaponConsume out of index, rowNum={0}", _rowNum);
                }
                // Column 1 is a nested int sequence, turned into an MSeqList on first access.
                if(WeaponConsumePointer == null)
                    WeaponConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                return WeaponConsumePointer;
            }
        }

        MSeqList<int> WeaponConsumePointer = null;

        
        /// <summary>
        /// 其他消耗（key材料ID,ITEM表  value消耗数量)   						
        /// </summary>
        public MSeqList<int> OtherConsume
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("OtherConsume out of index, rowNum={0}", _rowNum);
                }
                // Column 2 gets the same nested conversion as WeaponConsume.
                if(OtherConsumePointer == null)
                    OtherConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                return OtherConsumePointer;
            }
        }

        MSeqList<int> OtherConsumePointer = null;
        
        /// <summary>
        /// 完美精炼附加消耗（ITEM表、数量）
        /// </summary>
        public MSeq<int> PerfectConsume
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("PerfectConsume out of index, rowNum={0}", _rowNum);
                }
                // Column 3 is a single int sequence, not a nested one, so it becomes an MSeq
                // rather than an MSeqList.
                if(PerfectConsumePointer == null)
                    PerfectConsumePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                return PerfectConsumePointer;
            }
        }

        MSeq<int> PerfectConsumePointer = null;

        
        /// <summary>
        /// 降级后的精炼等级                                       
        /// </summary>
        public int ReduceLv
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ReduceLv out of index, rowNum={0}", _rowNum);
                }
                // Columns 4 and 5 are plain ints, each read once.
                if(ReduceLvPointer == null)
                    ReduceLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                return ReduceLvPointer.Value;
            }
        }

        int? ReduceLvPointer = null;

        
        /// <summary>
        /// 增加经验值                                       
        /// </summary>
        public int Experience
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Experience out of index, rowNum={0}", _rowNum);
                }
                if(ExperiencePointer == null)
                    ExperiencePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                return ExperiencePointer.Value;
            }
        }

        int? ExperiencePointer = null;

        
        /// <summary>
        /// 消耗精炼玛瑙（key材料ID,ITEM表  value消耗数量） 
        /// </summary>
        public MSeqList<int> SealConsume
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SealConsume out of index, rowNum={0}", _rowNum);
                }
                // Column 6 is another nested int sequence, converted once and cached.
                if(SealConsumePointer == null)
                    SealConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
                return SealConsumePointer;
            }
        }

        MSeqList<int> SealConsumePointer = null;

    }
    /// <summary>
    /// Discards all cached rows before the base clear. The next indexer call rebuilds empty slots.
    /// </summary>
    public override void OnClear()
    {
            _rows = null;

        base.OnClear();
    }

    private RowData[] _rows = null;
    /// <summary>
    /// Created on first use of the type and never replaced.
    /// </summary>
    static readonly RefineTransfer _singleton = new RefineTransfer();


    /// <summary>
    /// 精炼等级                                                      
    /// </summary>
    public RowData GetByRefineLv(int key)
    {
        // Returns null for an empty table without calling the native lookup.
        if (Size == 0)
            return null;
        // For example, if level 10 is stored at row 10, the lookup gives 10 and the result is
        // this[10]. A level that is not present gives a negative index.
        int index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (index < 0)
            return null;
        else
            return this[index];
    }
}
}
