/*
 * Gives read access to the MvpTable data behind tableDataPtr through a shared singleton. It caches
 * one RowData per row position, and each row caches its column values on first read. A row is
 * found by position through the indexers, by ID with GetByID through TableDataProxy.GetRowIDByINT,
 * or by EntityID with GetByEntityID. GetByEntityID uses a dictionary from EntityID to position,
 * built on the first lookup by scanning column 2 of every row. Des stores a string-pool token
 * rather than text and is resolved through StringPoolManager.
 */
using System;
using System.Collections.Generic;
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
public class MvpTable : IMCppTable
{
    /// <summary>
    /// 单例
    /// </summary>
    public static MvpTable singleton
    {
        // Returns the single instance from the static initializer of _singleton, so the row cache
        // and the EntityID index are shared by all callers.
        get
        {
            return _singleton;
        }
    }
 
    /// <summary>
    /// Allocates the row cache once, sized to Size; it does nothing when _rows is already set, and
    /// it is reached only from the uint indexer.
    /// </summary>
    void InitRows()
    {
        if(_rows != null)
        {
            return;
        }
        
        // The file is read only outside game running mode and only when IsLoaded is false; in
        // running mode Size is used as it already is.
        if (!MGameContext.singleton.IsGameRunningMode)
        {
            if (!IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
        }
        // Slots start null. A table of Size 0 gives an empty array, and the indexer then refuses
        // every index.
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
            // A negative position is logged and returns null before the uint cast, which would
            // otherwise turn -1 into 4294967295.
            if(idx < 0 )
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
                return null;
            }
            // For example, 5 on a table of Size 5 reaches the uint indexer, fails its upper bound
            // check, is logged and returns null.
            return this[(uint)idx];
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            
            // The bound is checked before InitRows, so a bad index never triggers allocation or a
            // file read.
            if(idx >= this.Size)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName,idx,Size);
                return null;
            }
            if(_rows == null)
            {
               InitRows();
            }
            // A wrapper is built once per position and kept, so every caller of the same row sees
            // the same cached columns.
            if (_rows[idx] == null)
            {
				_rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
            
            
        }
    }
    
    /// <summary>
    /// Row cache by position; null until first indexer use and after OnClear.
    /// </summary>
    private RowData[] _rows = null;

    /// <summary>
    /// 文件名
    /// </summary>
    public override string FileName
    {
        get
        {
            return "MvpTable";
        }
    }
    /// <summary>
    /// The row cache and the EntityID index in _dictEntityID2Pos are both cleared, so a reload
    /// rebuilds them.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        _dictEntityID2Pos = null;
        
        base.OnClear();
    }
    /// <summary>
    /// Maps an EntityID value to its row position. It is null until GetByEntityID first needs it,
    /// and then holds one entry per row.
    /// </summary>
    private Dictionary<Int32, uint> _dictEntityID2Pos;
    /// <summary>
    /// 数据行
    /// </summary>
	public class RowData
    {
        /// <summary>
        /// Row handle taken once in the constructor; every property reads its column through it.
        /// </summary>
        private TableDataRowValue RowDataPtr { get; set; }
        private UInt32 _rowNum = 0;
        /// <summary>
        /// Nullable value fields mark unread columns by HasValue. String, sequence and array fields
        /// mark them by null, so a column whose read yields null is read again on each access.
        /// </summary>
        private Int32? IDPointer = null;
		private Int32? EventIDPointer = null;
		private Int32? EntityIDPointer = null;
		private String HeadAtlasPointer = null;
		private String HeadIconPointer = null;
		private Int32? SceneIDPointer = null;
		private String BgAtlasPointer = null;
		private String BgIconPointer = null;
		private MSeq<Single> AvatarPosPointer = null;
		private String DesPointer = null;
		private Int32? TypePointer = null;
		private Int32[] WinAwardPointer = null;
		private String PublicRewardPointer = null;
		private Int32[] PersonalMvpAwardPointer = null;
		private String FinallyKillEffectPointer = null;
		private String ClickActionPointer = null;
		private MSeq<Single> PostionPointer = null;
		private MSeq<Single> RotationPointer = null;
		private MSeq<Single> ScalePointer = null;
		private MSeq<Single> HPRatioPointer = null;
		private Int32[] PartsInAwardPreviewPointer = null;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name = "rowNum">rowNum</param> 
        /// <param name = "tableDataPtr">tableDataPtr</param> 
        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            // Only the row handle is fetched here; columns are read lazily by the properties.
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        /// <summary>
        /// 序列号
        /// </summary>
        public Int32 ID { 
            get
            {
                // The Size check only logs; the value below is still read and returned.
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                }
				if(!IDPointer.HasValue)
				    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
				return IDPointer.Value;
            }
        }
        /// <summary>
        /// 事件ID
        /// </summary>
        public Int32 EventID { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("EventID out of index, rowNum={0}", _rowNum);
                }
				if(!EventIDPointer.HasValue)
				    EventIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
				return EventIDPointer.Value;
            }
        }
        /// <summary>
        /// 目标怪物ID
        /// </summary>
        public Int32 EntityID { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("EntityID out of index, rowNum={0}", _rowNum);
                }
				// EntityID comes from column 2, the same column DictSearchByEntityID scans to
				// build its index, so both views of a row agree.
				if(!EntityIDPointer.HasValue)
				    EntityIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
				return EntityIDPointer.Value;
            }
        }
        /// <summary>
        /// 模型头顶图集
        /// </summary>
        public String HeadAtlas { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("HeadAtlas out of index, rowNum={0}", _rowNum);
                }
				if(HeadAtlasPointer == null)
				    HeadAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
				return HeadAtlasPointer;
            }
        }
        /// <summary>
        /// 模型头顶名称
        /// </summary>
        public String HeadIcon { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("HeadIcon out of index, rowNum={0}", _rowNum);
                }
				if(HeadIconPointer == null)
				    HeadIconPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
				return HeadIconPointer;
            }
        }
        /// <summary>
        /// 场景ID，关联诺顿场景属性或普通场景表
        /// </summary>
        public Int32 SceneID { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("SceneID out of index, rowNum={0}", _rowNum);
                }
				if(!SceneIDPointer.HasValue)
				    SceneIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
				return SceneIDPointer.Value;
            }
        }
        /// <summary>
        /// 场景背景图集名
        /// </summary>
        public String BgAtlas { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("BgAtlas out of index, rowNum={0}", _rowNum);
                }
				if(BgAtlasPointer == null)
				    BgAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
				return BgAtlasPointer;
            }
        }
        /// <summary>
        /// 场景背景图
        /// </summary>
        public String BgIcon { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("BgIcon out of index, rowNum={0}", _rowNum);
                }
				if(BgIconPointer == null)
				    BgIconPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
				return BgIconPointer;
            }
        }
        /// <summary>
        /// 立绘显示偏移
        /// </summary>
        public MSeq<Single> AvatarPos { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("AvatarPos out of index, rowNum={0}", _rowNum);
                }
				// Column 8 is read as a float sequence, wrapped in FloatSequence and converted to
				// an MSeq once; later reads return that same MSeq.
				if(AvatarPosPointer == null)
				    AvatarPosPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 8)));
				return AvatarPosPointer;
            }
        }
        /// <summary>
        /// 倍率描述
        /// </summary>
        public String Des { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("Des out of index, rowNum={0}", _rowNum);
                }
				// Column 9 holds a uint token rather than text. The string pool turns the token
				// into the string that is cached; if the pool returns null, the lookup is repeated
				// on the next access.
				if(DesPointer == null)
                {
				    var _strTokenFirst_ = RowDataProxy.GetValueUInt(RowDataPtr, 9);
				    DesPointer =  MSingleton<StringPoolManager>.singleton.GetString(_strTokenFirst_);
                }
				return DesPointer;
            }
        }
        /// <summary>
        /// 【策划勿填】怪物类型
        /// </summary>
        public Int32 Type { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                }
				if(!TypePointer.HasValue)
				    TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
				return TypePointer.Value;
            }
        }
        /// <summary>
        /// 猎杀胜利奖励
        /// </summary>
        public Int32[] WinAward { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("WinAward out of index, rowNum={0}", _rowNum);
                }
				// Column 11 is converted from an int vector into an Int32 array once. The cached
				// array itself is returned, so writing into it changes what every later reader of
				// this row sees.
				if(WinAwardPointer == null)
				    WinAwardPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 11)));
				return WinAwardPointer;
            }
        }
        /// <summary>
        /// 猎杀胜利公示奖励
        /// </summary>
        public String PublicReward { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("PublicReward out of index, rowNum={0}", _rowNum);
                }
				if(PublicRewardPointer == null)
				    PublicRewardPointer = RowDataProxy.GetValueString(RowDataPtr, 12);
				return PublicRewardPointer;
            }
        }
        /// <summary>
        /// 最终击杀玩家个人猎杀奖励
        /// </summary>
        public Int32[] PersonalMvpAward { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("PersonalMvpAward out of index, rowNum={0}", _rowNum);
                }
				if(PersonalMvpAwardPointer == null)
				    PersonalMvpAwardPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 13)));
				return PersonalMvpAwardPointer;
            }
        }
        /// <summary>
        /// 最终击杀特效
        /// </summary>
        public String FinallyKillEffect { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("FinallyKillEffect out of index, rowNum={0}", _rowNum);
                }
				if(FinallyKillEffectPointer == null)
				    FinallyKillEffectPointer = RowDataProxy.GetValueString(RowDataPtr, 14);
				return FinallyKillEffectPointer;
            }
        }
        /// <summary>
        /// 打开页面后执行动作
        /// </summary>
        public String ClickAction { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("ClickAction out of index, rowNum={0}", _rowNum);
                }
				// ClickAction reads column 16 and PartsInAwardPreview reads column 15, so the
				// column indices here do not follow the order in which the properties are
				// declared.
				if(ClickActionPointer == null)
				    ClickActionPointer = RowDataProxy.GetValueString(RowDataPtr, 16);
				return ClickActionPointer;
            }
        }
        /// <summary>
        /// 位置参数
        /// </summary>
        public MSeq<Single> Postion { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("Postion out of index, rowNum={0}", _rowNum);
                }
				if(PostionPointer == null)
				    PostionPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 17)));
				return PostionPointer;
            }
        }
        /// <summary>
        /// 旋转角度
        /// </summary>
        public MSeq<Single> Rotation { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("Rotation out of index, rowNum={0}", _rowNum);
                }
				if(RotationPointer == null)
				    RotationPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 18)));
				return RotationPointer;
            }
        }
        /// <summary>
        /// 缩放尺寸
        /// </summary>
        public MSeq<Single> Scale { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("Scale out of index, rowNum={0}", _rowNum);
                }
				if(ScalePointer == null)
				    ScalePointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 19)));
				return ScalePointer;
            }
        }
        /// <summary>
        /// 进度
        /// </summary>
        public MSeq<Single> HPRatio { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("HPRatio out of index, rowNum={0}", _rowNum);
                }
				// Column 20 is the last one read; like the other float sequences it is converted
				// once and the same MSeq is returned afterward.
				if(HPRatioPointer == null)
				    HPRatioPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 20)));
				return HPRatioPointer;
            }
        }
        /// <summary>
        /// 部位战奖励预览
        /// </summary>
        public Int32[] PartsInAwardPreview { 
            get
            {
                if(!(MvpTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("PartsInAwardPreview out of index, rowNum={0}", _rowNum);
                }
				// Column 15 lies between FinallyKillEffect at 14 and ClickAction at 16 in the
				// table, even though this property is declared last.
				if(PartsInAwardPreviewPointer == null)
				    PartsInAwardPreviewPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 15)));
				return PartsInAwardPreviewPointer;
            }
        }
    }
    
    public MvpTable()
    {
    }
    /// <summary>
    /// 根据主键获取数据行。key列类型为：Int32。
    /// </summary>
    public MvpTable.RowData GetByID (int key)
	{
         // An empty table returns null without asking the proxy for a position.
         if(Size == 0)
            return null;
        // The proxy maps the Int32 key to a row position; a negative result means no row has that
        // key, and the method returns null.
        int index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (index >= 0)
        {
            // The int indexer checks the bounds again and hands back the cached RowData for that
            // position.
            return this[index];
        }
        else
        {
            return null;
        }
	}

    /// <summary>
    /// 根据索引EntityID获取数据行。value列类型为Int32。
    /// 编辑器ClientTable=true则创建该方法，反之同理。
    /// </summary>
    public MvpTable.RowData GetByEntityID (int key)
	{
        // This check runs before the dictionary is built, so an empty table never allocates the
        // EntityID index.
        if (Size == 0)
            return null;

	     return DictSearchByEntityID(key);
	}
    MvpTable.RowData DictSearchByEntityID(int key)
    {
        // The index is built once, on the first lookup after construction or after OnClear; later
        // lookups reuse it.
        if (_dictEntityID2Pos == null)
        {
            _dictEntityID2Pos = new Dictionary<int, uint>();
            // Each row is visited in position order and its column 2 value is read straight
            // through the proxy, so the scan creates no RowData wrappers. For example, values 1001
            // and 1002 in rows 0 and 1 give {1001: 0, 1002: 1}.
            for (uint i = 0, imax = Size; i < imax; ++i)
            {
                var temp = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i);
                int value  = ROGameLibs.RowDataProxy.GetValueInt(temp, 2);
                // Dictionary.Add throws ArgumentException if the same EntityID appears in two
                // rows, so this lookup relies on EntityID values being unique across the table.
                _dictEntityID2Pos.Add(value, i);
            }
        }
        uint pos;
        // With the map above, key 1002 yields this[1u], the cached RowData for row 1; an absent
        // key falls through to null.
        if (_dictEntityID2Pos.TryGetValue(key, out pos))
        {
            return this[pos];
        }
        return null;
    }

    /// <summary>
    /// Created by the static field initializer before the singleton property can return it.
    /// </summary>
    private static readonly MvpTable _singleton = new MvpTable();
}
}
