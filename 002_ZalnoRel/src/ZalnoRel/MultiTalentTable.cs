/*
 * Gives read access to the MultiTalentTable data behind tableDataPtr through one shared singleton.
 * A row is reached by position with the int or uint indexer, or by key with GetById, which asks
 * TableDataProxy.GetRowIDByUINT for the position and then goes through the indexer. The indexer
 * fills the _rows cache on demand, one RowData per position. Each RowData reads a column only when
 * its property is first used, and then keeps the value. OnClear drops the row cache, so the next
 * indexer call allocates a fresh one sized to the current Size.
 */
using System;
using ProtoTable;
using ROGameLibs;
using MoonCommonLib;
using ErrorPhraseResTable = ProtoTable.ErrorPhraseResTable;
using ROGameLibs;
using FragMap = ProtoTable.FragMap;
using ProtoTable;
using MessageBox = ProtoTable.MessageBox;
using FlowText = ProtoTable.FlowText;
using ProtoTable;
using MessageTipsTable = ProtoTable.MessageTipsTable;
using UITemplate = ProtoTable.UITemplate;
using WelfareUserDefault = ProtoTable.WelfareUserDefault;
using OffjobWayTable = ProtoTable.OffjobWayTable;
using NpcCharactor = ProtoTable.NpcCharactor;
using LoadingHintTable = ProtoTable.LoadingHintTable;
using NewPlayerGuide = ProtoTable.NewPlayerGuide;
using NewMainTaskGuideTable = ProtoTable.NewMainTaskGuideTable;
using GuideDialog = ProtoTable.GuideDialog;
using SimulationInterface = ProtoTable.SimulationInterface;
using UIGuideOpen = ProtoTable.UIGuideOpen;
using NPC = ProtoTable.NPC;
using OffjobRewardTable = ProtoTable.OffjobRewardTable;




namespace ZalnoRel
{
public class MultiTalentTable : IMCppTable
{
    /// <summary>
    /// 单例
    /// </summary>
    public static MultiTalentTable singleton
    {
        // Returns the single instance created by the static initializer of _singleton, so every
        // caller shares the same row cache.
        get
        {
            return _singleton;
        }
    }
 
    /// <summary>
    /// Allocates the row cache once, sized to Size; later calls return at once because _rows is
    /// already set. Only the uint indexer calls it, and only while _rows is null.
    /// </summary>
    void InitRows()
    {
        if(_rows != null)
        {
            return;
        }
        
        // Outside game running mode, the table file is read here if it is not loaded yet, so Size
        // below reflects that file; in running mode nothing is read and Size is used as it stands.
        if (!MGameContext.singleton.IsGameRunningMode)
        {
            if (!IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
        }
        // Every slot starts null and is filled by the indexer on first access. With Size 0 the
        // array is empty, and the indexer rejects every index before touching it.
        uint size = this.Size;
        _rows = new RowData[size];
    }
    /// <summary>
    /// RowData
    /// </summary>
    /// <param name = "idx">idx</param>
    public RowData this[int idx]
    {
        get
        {
            // A negative position is logged and answered with null before the cast, because
            // casting -1 to uint would give 4294967295.
            if(idx < 0 )
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
                return null;
            }
            // Non-negative values go through the uint indexer, which checks the upper bound; for
            // example, 3 on a table of Size 3 is logged there and returns null.
            return this[(uint)idx];
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            
            // The bounds check comes before the lazy init, so an out-of-range index neither
            // allocates the cache nor reads the file.
            if(idx >= this.Size)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName,idx,Size);
                return null;
            }
            if(_rows == null)
            {
               InitRows();
            }
            // Each row wrapper is built once per position and reused, so repeated lookups of one
            // row share its cached column values.
            if (_rows[idx] == null)
            {
				_rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
            
            
        }
    }
    
    /// <summary>
    /// Row cache indexed by row position, not by key; null until the first indexer access and set
    /// back to null by OnClear.
    /// </summary>
    private RowData[] _rows = null;

    /// <summary>
    /// 文件名
    /// </summary>
    public override string FileName
    {
        get
        {
            return "MultiTalentTable";
        }
    }
    public override void OnClear()
    {
        // With the cache gone, the next indexer call reallocates it from the current Size, so
        // RowData objects from before the clear are not handed out by the indexer again.
        _rows = null;
        
        base.OnClear();
    }
    /// <summary>
    /// 数据行
    /// </summary>
	public class RowData
    {
        /// <summary>
        /// Handle for this row, fetched once in the constructor; every property reads its column
        /// through it.
        /// </summary>
        private TableDataRowValue RowDataPtr { get; set; }
        private UInt32 _rowNum = 0;
        /// <summary>
        /// Value-typed columns are cached in nullable fields, so HasValue tells a read column from
        /// an unread one. Reference-typed columns use null for unread, so a null result from the
        /// proxy is fetched again on every access.
        /// </summary>
        private UInt32? SystemIdPointer = null;
		private Int32? ProjectIdPointer = null;
		private String NamePointer = null;
		private Int32? AchievementLevelPointer = null;
		private MSeqList<Int32> CostItemPointer = null;
		private String TipsPointer = null;
		private String IconPointer = null;
		private String AtlasPointer = null;
		private String TemplatePointer = null;
		private UInt32? IdPointer = null;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name = "rowNum">rowNum</param> 
        /// <param name = "tableDataPtr">tableDataPtr</param> 
        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            // The row handle is fetched here, but no column is read until a property asks for it.
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        /// <summary>
        /// 系统ID
        /// </summary>
        public UInt32 SystemId { 
            get
            {
                // This check against the singleton's Size only writes a log entry; the column read
                // below runs either way.
                if(!(MultiTalentTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("SystemId out of index, rowNum={0}", _rowNum);
                }
				// The first access reads column 0 as a uint; later accesses return the cached
				// value without calling the proxy.
				if(!SystemIdPointer.HasValue)
				    SystemIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
				return SystemIdPointer.Value;
            }
        }
        /// <summary>
        /// 项目id
        /// </summary>
        public Int32 ProjectId { 
            get
            {
                if(!(MultiTalentTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("ProjectId out of index, rowNum={0}", _rowNum);
                }
				if(!ProjectIdPointer.HasValue)
				    ProjectIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
				return ProjectIdPointer.Value;
            }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public String Name { 
            get
            {
                if(!(MultiTalentTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                }
				if(NamePointer == null)
				    NamePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
				return NamePointer;
            }
        }
        public Int32 AchievementLevel { 
            get
            {
                if(!(MultiTalentTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("AchievementLevel out of index, rowNum={0}", _rowNum);
                }
				if(!AchievementLevelPointer.HasValue)
				    AchievementLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
				return AchievementLevelPointer.Value;
            }
        }
        /// <summary>
        /// 重铸会消耗的材料
        /// </summary>
        public MSeqList<Int32> CostItem { 
            get
            {
                if(!(MultiTalentTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("CostItem out of index, rowNum={0}", _rowNum);
                }
				// Column 4 is read as an int sequence vector, wrapped in IntSequenceVector and
				// converted to an MSeqList once; later reads return that same list instance.
				if(CostItemPointer == null)
				    CostItemPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
				return CostItemPointer;
            }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public String Tips { 
            get
            {
                if(!(MultiTalentTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("Tips out of index, rowNum={0}", _rowNum);
                }
				if(TipsPointer == null)
				    TipsPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
				return TipsPointer;
            }
        }
        /// <summary>
        /// 图标
        /// </summary>
        public String Icon { 
            get
            {
                if(!(MultiTalentTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
                }
				if(IconPointer == null)
				    IconPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
				return IconPointer;
            }
        }
        /// <summary>
        /// 图片
        /// </summary>
        public String Atlas { 
            get
            {
                if(!(MultiTalentTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
                }
				if(AtlasPointer == null)
				    AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
				return AtlasPointer;
            }
        }
        /// <summary>
        /// 模板id
        /// </summary>
        public String Template { 
            get
            {
                if(!(MultiTalentTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("Template out of index, rowNum={0}", _rowNum);
                }
				if(TemplatePointer == null)
				    TemplatePointer = RowDataProxy.GetValueString(RowDataPtr, 8);
				return TemplatePointer;
            }
        }
        /// <summary>
        /// 多重天赋解锁表ID
        /// </summary>
        public UInt32 Id { 
            get
            {
                if(!(MultiTalentTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                }
				// Columns are read by fixed index, 0 through 9 in this class, so each index has to
				// match the table layout.
				if(!IdPointer.HasValue)
				    IdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 9);
				return IdPointer.Value;
            }
        }
    }
    
    public MultiTalentTable()
    {
    }
    /// <summary>
    /// 根据主键获取数据行。key列类型为：uint。
    /// </summary>
    public MultiTalentTable.RowData GetById (uint key)
	{
         // An empty table answers null at once, without asking the proxy for a row position.
         if(Size == 0)
            return null;
        // The proxy maps the uint key to a row position; any negative result is treated as "no row
        // has this key".
        int index = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
        if (index >= 0)
        {
            // The position goes through the int indexer, which checks the bounds again and returns
            // the cached RowData for it.
            return this[index];
        }
        else
        {
            return null;
        }
	}

    /// <summary>
    /// Set by the static field initializer before the singleton property can return it.
    /// </summary>
    private static readonly MultiTalentTable _singleton = new MultiTalentTable();
}
}
