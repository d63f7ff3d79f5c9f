/*
 * Gives typed, lazily cached access to the rows of the table named StallDetailTable, whose data
 * comes from the IMCppEditorTable base through Size and tableDataPtr. Callers reach a row through
 * the singleton in three ways: by position, by ID through the proxy's integer row lookup, or by
 * ItemID through a dictionary built on first use. Row wrappers are created only when first
 * requested and are kept in an array sized from Size. Each wrapper reads a column from its row
 * only on first access and keeps the value. OnClear discards the array and the ItemID dictionary,
 * so both are rebuilt from whatever table data is present at the next access.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class StallDetailTableEditor : IMCppEditorTable
{
    /// <summary>
    /// Created during type initialization; the row array and ItemID dictionary below live on this
    /// shared instance.
    /// </summary>
    private static readonly StallDetailTableEditor _singleton = new StallDetailTableEditor();
    public static StallDetailTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }
    
    /// <summary>
    /// Wraps one row handle fetched at construction. Each property reads its column by a fixed
    /// position through RowDataProxy on first access and stores it in the paired field, so later
    /// reads skip the proxy.
    /// </summary>
    public class RowData
    {
        TableDataRowValue RowDataPtr
        {
            get;
            set;
        }

        /// <summary>
        /// Takes the row handle once, so the wrapper stays tied to the tableDataPtr passed here.
        /// That is why OnClear must drop cached wrappers when the table data changes.
        /// </summary>
        public RowData(uint rowNum, TableData tableDataPtr)
        {
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        
        /// <summary>
        /// Nullable so that a stored 0 can be told apart from a value not yet read.
        /// </summary>
        int? IDPointer;
        public int ID
        {
            get
            {
                if (!IDPointer.HasValue)
                {
                    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                }
                return IDPointer.Value;
            }
        }
        
        int? Index1Pointer;
        public int Index1
        {
            get
            {
                if (!Index1Pointer.HasValue)
                {
                    Index1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                }
                return Index1Pointer.Value;
            }
        }
        
        int? Index2Pointer;
        public int Index2
        {
            get
            {
                if (!Index2Pointer.HasValue)
                {
                    Index2Pointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                }
                return Index2Pointer.Value;
            }
        }
        
        /// <summary>
        /// Reference-typed cache where null means not yet read. The same MSeq instance is handed to
        /// every later caller of this property.
        /// </summary>
        MSeq<int> LevelIndexPointer;
        public MSeq<int> LevelIndex
        {
            get
            {
                if (LevelIndexPointer == null)
                {
                    LevelIndexPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                }
                return LevelIndexPointer;
            }
        }
        
        int? ItemIDPointer;
        public int ItemID
        {
            get
            {
                if (!ItemIDPointer.HasValue)
                {
                    // Column 4 is the same column DictSearchByItemID scans to build its lookup, so
                    // this value matches the dictionary key for the row.
                    ItemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                }
                return ItemIDPointer.Value;
            }
        }
        
        MSeq<int> DelaySellTimePointer;
        public MSeq<int> DelaySellTime
        {
            get
            {
                if (DelaySellTimePointer == null)
                {
                    DelaySellTimePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 5)));
                }
                return DelaySellTimePointer;
            }
        }
        
        int? BasePricePointer;
        public int BasePrice
        {
            get
            {
                if (!BasePricePointer.HasValue)
                {
                    BasePricePointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                }
                return BasePricePointer.Value;
            }
        }
        
        int? SingleFloatRangePointer;
        public int SingleFloatRange
        {
            get
            {
                if (!SingleFloatRangePointer.HasValue)
                {
                    SingleFloatRangePointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                }
                return SingleFloatRangePointer.Value;
            }
        }
        
        MSeq<int> PriceFloatRangePointer;
        public MSeq<int> PriceFloatRange
        {
            get
            {
                if (PriceFloatRangePointer == null)
                {
                    PriceFloatRangePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 9)));
                }
                return PriceFloatRangePointer;
            }
        }
        
        MSeq<int> PriceLimitPointer;
        public MSeq<int> PriceLimit
        {
            get
            {
                if (PriceLimitPointer == null)
                {
                    PriceLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 10)));
                }
                return PriceLimitPointer;
            }
        }
        
        int? PriceFixParaPointer;
        public int PriceFixPara
        {
            get
            {
                if (!PriceFixParaPointer.HasValue)
                {
                    PriceFixParaPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
                }
                return PriceFixParaPointer.Value;
            }
        }
        
        int? FriendDegreePointer;
        public int FriendDegree
        {
            get
            {
                if (!FriendDegreePointer.HasValue)
                {
                    FriendDegreePointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
                }
                return FriendDegreePointer.Value;
            }
        }
        
        int? GiftTypePointer;
        public int GiftType
        {
            get
            {
                if (!GiftTypePointer.HasValue)
                {
                    GiftTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
                }
                return GiftTypePointer.Value;
            }
        }
        
        int? ServerLevelLimitPointer;
        public int ServerLevelLimit
        {
            get
            {
                if (!ServerLevelLimitPointer.HasValue)
                {
                    ServerLevelLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
                }
                return ServerLevelLimitPointer.Value;
            }
        }
        
        int? ChooseStackPointer;
        public int ChooseStack
        {
            get
            {
                if (!ChooseStackPointer.HasValue)
                {
                    ChooseStackPointer = RowDataProxy.GetValueInt(RowDataPtr, 15);
                }
                return ChooseStackPointer.Value;
            }
        }
        
        int? InventoryUpperLimitPointer;
        public int InventoryUpperLimit
        {
            get
            {
                if (!InventoryUpperLimitPointer.HasValue)
                {
                    InventoryUpperLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 16);
                }
                return InventoryUpperLimitPointer.Value;
            }
        }
        
        bool? EnablePointer;
        public bool Enable
        {
            get
            {
                if (!EnablePointer.HasValue)
                {
                    EnablePointer = RowDataProxy.GetValueBool(RowDataPtr, 17);
                }
                return EnablePointer.Value;
            }
        }
        
        MSeq<int> ChooseNumberRangePointer;
        public MSeq<int> ChooseNumberRange
        {
            get
            {
                if (ChooseNumberRangePointer == null)
                {
                    ChooseNumberRangePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 18)));
                }
                return ChooseNumberRangePointer;
            }
        }
        
        string FunctionNamePointer;
        public string FunctionName
        {
            get
            {
                // A null from the proxy leaves the cache empty, so the column is read again on the
                // next access.
                if (FunctionNamePointer == null)
                {
                    FunctionNamePointer = RowDataProxy.GetValueString(RowDataPtr, 19);
                }
                return FunctionNamePointer;
            }
        }
    }
    
    /// <summary>
    /// Has one slot per table row, filled lazily by the uint indexer. It is null until the first
    /// in-range access and again after OnClear.
    /// </summary>
    private RowData[] _rows;
    /// <summary>
    /// Allocates only the slot array, not the wrappers, and the early return keeps an existing
    /// array with its wrappers. The length stays at the Size seen here until OnClear drops the
    /// array.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
        uint size = this.Size;
        _rows = new RowData[size];
    }

    /// <summary>
    /// Rejects negatives before the cast. For example, -1 would otherwise become 4294967295 and be
    /// reported by the uint indexer as too large rather than negative.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if (idx < 0)
            {
                MDebug.singleton.AddErrorLogF(
                    "{0} get idx[{1}] < 0"
                    , FileName
                    , idx
                );
                return null;
            }
            return this[(uint)idx];
        }
    }
    
    /// <summary>
    /// Logs and returns null for any idx not below Size; for example, with Size 3, idx 3 is
    /// rejected. A valid position gets its cached wrapper, and the array and wrapper are created on
    /// first use.
    /// </summary>
    public RowData this[uint idx]
    {
        get
        {
            if (idx < Size)
            {
                 if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
            MDebug.singleton.AddErrorLogF(
                        "{0} get idx[{1}] >= size[{2}]"
                        , FileName
                        , idx
                        , Size
                    );
            return null;
        }
    }
    
    public override string FileName
    {
        get
        {
            return "StallDetailTable";
        }
    }
    
    /// <summary>
    /// Dropping the cache forces rows to be rebuilt from the table data loaded next; the key
    /// dictionary below is cleared too.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        _dictItemID2Pos = null;
        base.OnClear();
    }
    
    /// <summary>
    /// An empty table returns null without asking the proxy. Otherwise the proxy maps the key to a
    /// row position: a negative result counts as no match, and a non-negative one goes through the
    /// int indexer, which still checks it against Size.
    /// </summary>
    public RowData GetByID(int key)
    {
        if (0 == Size)
        {
            return null;
        }
        int temp =  TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (temp >= 0)
        {
            return this[temp];
        }
        return null;
    }
    
    /// <summary>
    /// The empty-table check also keeps DictSearchByItemID from building and caching an empty
    /// dictionary while no rows are loaded.
    /// </summary>
    public RowData GetByItemID(int key)
    {
        if (0 == Size)
        {
            return null;
        }
        return DictSearchByItemID(key);
    }
    
    /// <summary>
    /// Maps an ItemID to its row position. It is null until the first lookup and again after
    /// OnClear.
    /// </summary>
    private System.Collections.Generic.Dictionary<int ,uint> _dictItemID2Pos;
    private RowData DictSearchByItemID(int key)
    {
        // Built once by scanning column 4 of every row directly through the proxy, without
        // creating RowData wrappers. Dictionary.Add throws ArgumentException on a repeated key, so
        // two rows with the same ItemID stop the build.
        if (null == _dictItemID2Pos)
        {
            _dictItemID2Pos = new System.Collections.Generic.Dictionary<int, uint>();
            for(uint i = 0, length = Size; i < length; ++i)
            {
                int iItemID = RowDataProxy.GetValueInt(
                    TableDataProxy.GetRow(tableDataPtr, i)
                    , 4
                );
				_dictItemID2Pos.Add(iItemID, i);
            }
        }
        uint index;
        // A hit goes through the uint indexer, so the returned wrapper is the same one positional
        // access gives. A miss returns null without logging.
        if (_dictItemID2Pos.TryGetValue(key, out index))
        {
            return this[index];
        }
        return null;
    }
}
}
