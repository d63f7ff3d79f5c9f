/*
 * Gives lazy, cached access to the rows of a native-backed table, reading each column of a row on
 * demand through the ROGameLibs proxies. Callers go through the static singleton, either by row
 * position with the two indexers or by key with GetByID, which turns an ID into a row position and
 * then uses the int indexer. The uint indexer allocates the row cache with InitRows when it is
 * missing and builds a RowData for a slot on first request, so a position keeps returning the same
 * RowData until OnClear drops the cache. Each RowData property reads its fixed column once and
 * then serves the value from a private field.
 */
using System;
using MoonCommonLib;
namespace ZalnoRel
{
public class RedDotIndex : IMCppTable
{
    
	/// <summary>
	/// Every RowData bounds check reads the row count through this same instance, so there is only
	/// one row cache per process.
	/// </summary>
	public static RedDotIndex singleton
	{
		get
		{
			return _singleton;
		}
	}
    
    /// <summary>
    /// Runs only when the cache is absent. It returns early once the array exists, so repeated
    /// calls keep the cached RowData objects.
    /// </summary>
    private void InitRows()
    {
        if (null != _rows)
            return;

        // Outside game-running mode, the table file is read here before the first lookup if the
        // base class reports it as not loaded.
        if (!MSingleton<MGameContext>.singleton.IsGameRunningMode 
        && !IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }

        
        // Size is read after the possible load, so the array gets one empty slot per loaded row.
        // For example, 40 rows give slots 0 to 39, all null.
        uint size = Size;
        _rows = new RowData[size];
    }
            
    /// <summary>
    /// Rejects negative positions with a logged error and null. Other positions are handed on to
    /// the uint indexer.
    /// </summary>
    public RowData this[int idx]
    {
        get {
            if (idx < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            // The cast is reached only for idx >= 0, so no negative value can wrap to a large
            // unsigned index here.
            return this[(uint) idx];
        }
    }

    /// <summary>
    /// Returns null, after logging, for any position at or past Size. The check runs before the
    /// cache is touched, so an out-of-range request never allocates.
    /// </summary>
    public RowData this[uint idx]
    {
        get {
            if (idx >= Size)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
            // 如果大表被释放掉了，那么分表里的值还在的情况下依然可以读取分表，所以此处需要检查
            if (null == _rows)
            {
                InitRows();
            }
            
            // Each slot is filled on its first request only. Later requests return the same
            // object, including any column values it has already cached.
            if (null == _rows[idx])
            {
                _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
            
    public override string FileName
    {
        get { return "RedDotIndex"; }
    }
            
    /// <summary>
    /// Wraps one native row handle. The row position is kept only for the out-of-index log checks
    /// in the properties.
    /// </summary>
    public class RowData
    {
        ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        uint _rowNum = 0;


        /// <summary>
        /// The row handle is fetched once here from the table pointer passed in, and all column
        /// reads go through it.
        /// </summary>
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            _rowNum = rowNum;
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        
        /// <summary>
        /// 红点id
        /// </summary>
        public int ID
        {
            get
            {
                // This check only logs. The read below still runs, so an out-of-range row still
                // returns whatever the native row yields.
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                }
                // Column 0 is read on first access only. The nullable field tells "not read yet"
                // apart from a real 0.
                if(IDPointer == null)
                    IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                return IDPointer.Value;
            }
        }

        int? IDPointer = null;

        
        /// <summary>
        /// Column 1 is read as an int vector and converted to a managed array on first access.
        /// </summary>
        public int[] CheckID
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("CheckID out of index, rowNum={0}", _rowNum);
                }
                if(CheckIDPointer == null)
                    CheckIDPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                return CheckIDPointer;
            }
        }

        int[] CheckIDPointer = null;

        
        /// <summary>
        /// 满足情况下进入模块时消失的红点关键							
        /// </summary>
        public MSeqList<int> CloseCheck
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("CloseCheck out of index, rowNum={0}", _rowNum);
                }
                // Column 2 is a sequence of int sequences, converted once into an MSeqList.
                if(CloseCheckPointer == null)
                    CloseCheckPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                return CloseCheckPointer;
            }
        }

        MSeqList<int> CloseCheckPointer = null;

        
        /// <summary>
        /// 进入模块后满足下列情况，随着UI刷新而消失的红点															
        /// </summary>
        public MSeqList<int> LoseCheck
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LoseCheck out of index, rowNum={0}", _rowNum);
                }
                // Column 3 uses the same nested-sequence conversion as CloseCheck.
                if(LoseCheckPointer == null)
                    LoseCheckPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                return LoseCheckPointer;
            }
        }

        MSeqList<int> LoseCheckPointer = null;

        
        /// <summary>
        /// 父子关系
        /// </summary>
        public int[] ChildrenID
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ChildrenID out of index, rowNum={0}", _rowNum);
                }
                // Column 4 is converted to an int array once and then cached.
                if(ChildrenIDPointer == null)
                    ChildrenIDPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                return ChildrenIDPointer;
            }
        }

        int[] ChildrenIDPointer = null;

        
        /// <summary>
        /// 红点序列化数据
        /// </summary>
        public string RedSignKey
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("RedSignKey out of index, rowNum={0}", _rowNum);
                }
                // Column 5 is read as a string. For reference-typed columns the cache test is a
                // plain null check.
                if(RedSignKeyPointer == null)
                    RedSignKeyPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                return RedSignKeyPointer;
            }
        }

        string RedSignKeyPointer = null;

        
        /// <summary>
        /// 显示类型
        /// </summary>
        public int ShowType
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ShowType out of index, rowNum={0}", _rowNum);
                }
                if(ShowTypePointer == null)
                    ShowTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                return ShowTypePointer.Value;
            }
        }

        int? ShowTypePointer = null;

        
        /// <summary>
        /// 特殊效果的路径
        /// </summary>
        public string EffectPath
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("EffectPath out of index, rowNum={0}", _rowNum);
                }
                if(EffectPathPointer == null)
                    EffectPathPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7);
                return EffectPathPointer;
            }
        }

        string EffectPathPointer = null;

        
        /// <summary>
        /// 特殊效果的位置
        /// </summary>
        public MSeq<double> OffSet
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("OffSet out of index, rowNum={0}", _rowNum);
                }
                // Column 8 is read as a double sequence and wrapped in an MSeq once.
                if(OffSetPointer == null)
                    OffSetPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.DoubleSequence(ROGameLibs.RowDataProxy.GetValueDoubleSequence(RowDataPtr, 8)));
                return OffSetPointer;
            }
        }

        MSeq<double> OffSetPointer = null;
        
        /// <summary>
        /// 特殊效果的大小
        /// </summary>
        public MSeq<double> Size
        {
            get
            {
                // The check must say singleton.Size. Inside RowData a bare Size would name this
                // property, not the table's row count.
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Size out of index, rowNum={0}", _rowNum);
                }
                if(SizePointer == null)
                    SizePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.DoubleSequence(ROGameLibs.RowDataProxy.GetValueDoubleSequence(RowDataPtr, 9)));
                return SizePointer;
            }
        }

        MSeq<double> SizePointer = null;

        
        /// <summary>
        /// 红点类型0：配置检测红点1：不可配置检测的红点2：事件触发红点
        /// </summary>
        public bool Type
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                }
                // Column 10 is read through the bool accessor and cached in a nullable bool.
                if(TypePointer == null)
                    TypePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 10);
                return TypePointer.Value;
            }
        }

        bool? TypePointer = null;

    }
    /// <summary>
    /// Dropping the array discards every cached RowData. The next indexer call rebuilds empty slots
    /// through InitRows, while RowData objects held elsewhere keep their own row handles.
    /// </summary>
    public override void OnClear()
    {
            _rows = null;

        base.OnClear();
    }

    private RowData[] _rows = null;
    /// <summary>
    /// Created when the type is first used. It is readonly, so the instance never changes and
    /// OnClear only empties it.
    /// </summary>
    static readonly RedDotIndex _singleton = new RedDotIndex();


    /// <summary>
    /// 红点id
    /// </summary>
    public RowData GetByID(int key)
    {
        // An empty table answers null without asking the native lookup.
        if (Size == 0)
            return null;
        // The native lookup maps the ID to a row position. For example, if ID 1001 sits in row 3,
        // this returns 3 and the call yields this[3].
        int index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        // A negative position means no row has that ID, and null is returned without logging.
        if (index < 0)
            return null;
        else
            return this[index];
    }
}
}
