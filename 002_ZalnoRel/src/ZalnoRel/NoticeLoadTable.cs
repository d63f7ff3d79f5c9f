/*
 * Gives read access to the NoticeLoadTable data behind tableDataPtr through a shared singleton.
 * The indexer creates and caches one RowData per row position, and each RowData reads its three
 * columns only on first use and then keeps them. GetByNoticeLoadID maps an Int32 key to a position
 * with TableDataProxy.GetRowIDByINT. It returns null for an empty table or an unknown key. OnClear
 * resets the row cache so it is rebuilt from the current Size.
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
public class NoticeLoadTable : IMCppTable
{
    /// <summary>
    /// 单例
    /// </summary>
    public static NoticeLoadTable singleton
    {
        get
        {
            return _singleton;
        }
    }
 
    /// <summary>
    /// Allocates the row cache once, sized to Size; a set _rows makes it return at once. Only the
    /// uint indexer calls it.
    /// </summary>
    void InitRows()
    {
        if(_rows != null)
        {
            return;
        }
        
        // The file is read only outside game running mode and only when IsLoaded is false.
        if (!MGameContext.singleton.IsGameRunningMode)
        {
            if (!IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
        }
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
            if(idx < 0 )
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
                return null;
            }
            // Negative positions were rejected above, so the cast is exact; 2 on a table of Size 2
            // still fails the uint indexer's upper bound and returns null.
            return this[(uint)idx];
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            
            // The bounds check precedes InitRows, so an out-of-range index never allocates the
            // cache or reads the file.
            if(idx >= this.Size)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName,idx,Size);
                return null;
            }
            if(_rows == null)
            {
               InitRows();
            }
            // One wrapper per position, built on first access and reused after that.
            if (_rows[idx] == null)
            {
				_rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
            
            
        }
    }
    
    private RowData[] _rows = null;

    /// <summary>
    /// 文件名
    /// </summary>
    public override string FileName
    {
        get
        {
            return "NoticeLoadTable";
        }
    }
    public override void OnClear()
    {
        // The next indexer call reallocates the cache from the current Size.
        _rows = null;
        
        base.OnClear();
    }
    /// <summary>
    /// 数据行
    /// </summary>
	public class RowData
    {
        private TableDataRowValue RowDataPtr { get; set; }
        private UInt32 _rowNum = 0;
        /// <summary>
        /// The nullable ints use HasValue to mark an unread column. LoadLevelLimitPointer uses
        /// null, so a null conversion result would be computed again on each access.
        /// </summary>
        private Int32? NoticeLoadIDPointer = null;
		private MSeq<Int32> LoadLevelLimitPointer = null;
		private Int32? NoticeLoadContentPointer = null;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name = "rowNum">rowNum</param> 
        /// <param name = "tableDataPtr">tableDataPtr</param> 
        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        /// <summary>
        /// 加载ID
        /// </summary>
        public Int32 NoticeLoadID { 
            get
            {
                // The Size check only logs; the column is still read and returned.
                if(!(NoticeLoadTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("NoticeLoadID out of index, rowNum={0}", _rowNum);
                }
				if(!NoticeLoadIDPointer.HasValue)
				    NoticeLoadIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
				return NoticeLoadIDPointer.Value;
            }
        }
        /// <summary>
        /// 加载等级限制
        /// </summary>
        public MSeq<Int32> LoadLevelLimit { 
            get
            {
                if(!(NoticeLoadTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("LoadLevelLimit out of index, rowNum={0}", _rowNum);
                }
				// Column 1 is read as an int sequence, wrapped in IntSequence and converted to an
				// MSeq once; the same MSeq is returned on later reads.
				if(LoadLevelLimitPointer == null)
				    LoadLevelLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
				return LoadLevelLimitPointer;
            }
        }
        /// <summary>
        /// 玩家ID加载内容
        /// </summary>
        public Int32 NoticeLoadContent { 
            get
            {
                if(!(NoticeLoadTable.singleton.Size > _rowNum))
                {
                    
                    MDebug.singleton.AddErrorLogF("NoticeLoadContent out of index, rowNum={0}", _rowNum);
                }
				if(!NoticeLoadContentPointer.HasValue)
				    NoticeLoadContentPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
				return NoticeLoadContentPointer.Value;
            }
        }
    }
    
    public NoticeLoadTable()
    {
    }
    /// <summary>
    /// 根据主键获取数据行。key列类型为：Int32。
    /// </summary>
    public NoticeLoadTable.RowData GetByNoticeLoadID (int key)
	{
         // An empty table answers null without asking the proxy for a position.
         if(Size == 0)
            return null;
        // Any negative position from the proxy means the key is absent, and the method returns
        // null; otherwise the int indexer returns the cached row.
        int index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (index >= 0)
        {
            return this[index];
        }
        else
        {
            return null;
        }
	}

    private static readonly NoticeLoadTable _singleton = new NoticeLoadTable();
}
}
