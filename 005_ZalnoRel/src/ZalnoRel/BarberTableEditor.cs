/*
 * Exposes the table named by FileName as lazily built rows, each wrapping a native row handle and
 * reading columns 0 to 18 on demand. Access goes through the shared singleton. GetByBarberID maps
 * an int key to a row position via the native lookup. The uint indexer then checks that position
 * against Size, allocates the row cache once and creates the RowData for the position on first
 * use. Column getters cache their values, so repeated reads of one row cost one native call per
 * column. OnClear resets the row cache so it is rebuilt on the next access.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BarberTableEditor: IMCppEditorTable
    {
        /// <summary>
        /// Row wrapper cache indexed by row position. It is sized on the first indexed access, not
        /// at construction.
        /// </summary>
        private RowData[] _rows;
        public static BarberTableEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// The instance is built during type initialization, so every caller shares one instance
        /// and one row cache.
        /// </summary>
        private static readonly BarberTableEditor _singleton = new BarberTableEditor();
        private void InitRows()
        {
            if(_rows != null)
            {
                return;
            }
            // Size is read once here. The array keeps this length until OnClear discards it.
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this [int idx]
        {
            get
            {
                // A negative index is logged and answered with null, so the cast below is only
                // reached for values of 0 and above.
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                   return null;
                }
                // For example, 7 becomes 7u and gets the same bound check and caching as a uint
                // caller.
                return this[(uint)idx];
            }
        }

        public RowData this [uint idx]
        {
            get
            {
                // A position equal to or past Size is logged and returns null, which keeps every
                // later array access within the array.
                if(idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                // A RowData is created once per position, so all callers reading the same row
                // share its cached column values.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "BarberTable"; }
        }
       
        public override void OnClear()
        {
            // After this, the next indexer call allocates a new array from the current Size and
            // creates new RowData objects.
            _rows = null;
            base.OnClear();
		}
		public RowData GetByBarberID(int key)
        {
            // With no rows, the method returns null before the native lookup is called.
            if (Size == 0)
                return null;
            var lookup = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // Any negative lookup result is treated as no matching key and gives null.
            if (lookup >= 0)
            {
                return this[lookup];
            }
            return null;
        }
        public class RowData
        {
    
        	public int BarberID
            {
                get 
                { 
                    // Value-type columns use nullable backing fields, so HasValue, not the value,
                    // records that a column was read. A stored 0 is cached like any other value.
                    if (!BarberIDPointer.HasValue) 
							BarberIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
					return BarberIDPointer.Value; 
                }
            }
        	public string BarberName
            {
                get 
                { 
                    if (BarberNamePointer == null)
					{		
						// Column 1 stores a string-pool index as a uint, and StringPoolManager
						// turns it into the name text.
						uint sidx = RowDataProxy.GetValueUInt(RowDataPtr, 1u);
						BarberNamePointer = MSingleton<StringPoolManager>.singleton.GetString(sidx);
					}
					return BarberNamePointer; 
                }
            }
        	public string BarberAtlas
            {
                get 
                { 
                    // String columns such as this one are read directly as text, unlike
                    // BarberName.
                    if (BarberAtlasPointer == null)
							BarberAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2u);
					return BarberAtlasPointer; 
                }
            }
        	public string BarberIcon
            {
                get 
                { 
                    if (BarberIconPointer == null)
							BarberIconPointer = RowDataProxy.GetValueString(RowDataPtr, 3u);
					return BarberIconPointer; 
                }
            }
        	public int SexLimit
            {
                get 
                { 
                    if (!SexLimitPointer.HasValue) 
							SexLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 4u);
					return SexLimitPointer.Value; 
                }
            }
        	public int SortID
            {
                get 
                { 
                    if (!SortIDPointer.HasValue) 
							SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5u);
					return SortIDPointer.Value; 
                }
            }
        	public string BarberModel
            {
                get 
                { 
                    if (BarberModelPointer == null)
							BarberModelPointer = RowDataProxy.GetValueString(RowDataPtr, 6u);
					return BarberModelPointer; 
                }
            }
        	public MSeq<int> BarberPrice
            {
                get 
                { 
                    // Column 7 is an int sequence. Its native handle is wrapped in IntSequence and
                    // converted to an MSeq<int> once, and later reads return that same MSeq
                    // instance.
                    if (BarberPricePointer == null)
							BarberPricePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 7u)));
					return BarberPricePointer; 
                }
            }
        	public string BarberFrame
            {
                get 
                { 
                    if (BarberFramePointer == null)
							BarberFramePointer = RowDataProxy.GetValueString(RowDataPtr, 8u);
					return BarberFramePointer; 
                }
            }
        	public int SpecialColor
            {
                get 
                { 
                    // SpecialColor is a plain int read from column 9 and cached like the other int
                    // columns.
                    if (!SpecialColorPointer.HasValue) 
							SpecialColorPointer = RowDataProxy.GetValueInt(RowDataPtr, 9u);
					return SpecialColorPointer.Value; 
                }
            }
        	public bool UsedForCreate
            {
                get 
                { 
                    // A bool? backing field lets a false value still count as already read.
                    if (!UsedForCreatePointer.HasValue) 
							UsedForCreatePointer = RowDataProxy.GetValueBool(RowDataPtr, 10u);
					return UsedForCreatePointer.Value; 
                }
            }
        	public uint Mask
            {
                get 
                { 
                    // Mask is read from column 11 as a uint, unlike the int columns around it.
                    if (!MaskPointer.HasValue) 
							MaskPointer = RowDataProxy.GetValueUInt(RowDataPtr, 11u);
					return MaskPointer.Value; 
                }
            }
        	public bool Hide
            {
                get 
                { 
                    if (!HidePointer.HasValue) 
							HidePointer = RowDataProxy.GetValueBool(RowDataPtr, 12u);
					return HidePointer.Value; 
                }
            }
        	public int CollectionScoreLimit
            {
                get 
                { 
                    if (!CollectionScoreLimitPointer.HasValue) 
							CollectionScoreLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 13u);
					return CollectionScoreLimitPointer.Value; 
                }
            }
        	public int AchievementPointLimit
            {
                get 
                { 
                    if (!AchievementPointLimitPointer.HasValue) 
							AchievementPointLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 14u);
					return AchievementPointLimitPointer.Value; 
                }
            }
        	public int AchievementLimit
            {
                get 
                { 
                    if (!AchievementLimitPointer.HasValue) 
							AchievementLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 15u);
					return AchievementLimitPointer.Value; 
                }
            }
        	public int TaskLimit
            {
                get 
                { 
                    if (!TaskLimitPointer.HasValue) 
							TaskLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 16u);
					return TaskLimitPointer.Value; 
                }
            }
        	public int AchievementLevelLimit
            {
                get 
                { 
                    if (!AchievementLevelLimitPointer.HasValue) 
							AchievementLevelLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 17u);
					return AchievementLevelLimitPointer.Value; 
                }
            }
        	public MSeq<int> UseItem
            {
                get 
                { 
                    if (UseItemPointer == null)
							UseItemPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 18u)));
					return UseItemPointer; 
                }
            }
           
            /// <summary>
            /// Backing caches for the getters. Nullable value types start empty, and reference-type
            /// fields start null to mean not read yet.
            /// </summary>
            private int? BarberIDPointer;
            private string BarberNamePointer;
            private string BarberAtlasPointer;
            private string BarberIconPointer;
            private int? SexLimitPointer;
            private int? SortIDPointer;
            private string BarberModelPointer;
            /// <summary>
            /// The sequence caches start null, so the first getter call performs the conversion.
            /// </summary>
            private MSeq<int> BarberPricePointer = null;
            private string BarberFramePointer;
            private int? SpecialColorPointer;
            private bool? UsedForCreatePointer;
            private uint? MaskPointer;
            private bool? HidePointer;
            private int? CollectionScoreLimitPointer;
            private int? AchievementPointLimitPointer;
            private int? AchievementLimitPointer;
            private int? TaskLimitPointer;
            private int? AchievementLevelLimitPointer;
            private MSeq<int> UseItemPointer = null;
   
            private TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, TableData tableDataPtr)
            {
                // The constructor stores only the native row handle. No column is read until one
                // of the getters asks for it.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }
	}
}
