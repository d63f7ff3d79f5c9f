/*
 * Gives C# code read access to seven data tables whose contents sit behind a native table handle,
 * with one singleton class per table. Each class allocates an array of RowData slots the first
 * time an in-range row is indexed, sized to the table's Size, then builds a RowData for a row only
 * when that row is first asked for, and keeps it until OnClear drops the whole array. Each RowData
 * takes a native row handle once in its constructor. It reads each column on first property access
 * and caches the converted value in a field, so later reads skip the native call. Key lookups turn
 * an integer key into a row number through the native proxy, then go through the int indexer, so
 * they share its range checks, logging and caching.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    //Editor表代码自动生成，请勿修改
    public class TdQuestTableEditor : IMCppEditorTable
    {
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        private static readonly TdQuestTableEditor _singleton = new TdQuestTableEditor();
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        public static TdQuestTableEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// 行内存构造
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Native row handle taken once in the constructor; every column getter below reads
            /// through it, so a RowData stays tied to the table data loaded when it was built, even
            /// after the table's own cache is cleared.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// 构造函数（C#层的具现化）
            /// </summary>
            /// <param name="rowNum"> 行号 </param>
            /// <param name="tableDataPtr"> C++表的数据指针 </param>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // rowNum is the zero-based row position passed in by the uint indexer, already
                // checked there against Size; it is not the value of the ID column.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			/// <summary>
			/// Nullable backing field: null means column 0 has not been read yet, the first ID read
			/// fills it, and every later read returns the stored number without another native
			/// call.
			/// </summary>
			private int? IDPointer;
            public int ID
            {
                get {
					if (IDPointer == null)
					{
						// The second argument is the zero-based column position, so the getters
						// here read ID from column 0, Type from 1, Arg from 2, PreQuest from 3,
						// IsActive from 4, Des from 5 and Award from 6; these positions must match
						// the native table's column order.
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
            }
			private int? TypePointer;
            public int Type
            {
                get {
					if (TypePointer == null)
					{
						TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
					return TypePointer.Value;
				}
            }
			private int? ArgPointer;
            public int Arg
            {
                get {
					if (ArgPointer == null)
					{
						ArgPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
					return ArgPointer.Value;
				}
            }
			private int? PreQuestPointer;
            public int PreQuest
            {
                get {
					if (PreQuestPointer == null)
					{
						PreQuestPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
					}
					return PreQuestPointer.Value;
				}
            }
			private bool? IsActivePointer;
            public bool IsActive
            {
                get {
					if (IsActivePointer == null)
					{
						// Boolean columns go through GetValueBool and are cached in a bool? in the
						// same way as the int columns.
						IsActivePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 4);
					}
					return IsActivePointer.Value;
				}
            }
			private string DesPointer;
            public string Des
            {
                get {
					if (DesPointer == null)
					{
						// Unlike the int columns, column 5 holds a uint index into the shared
						// string pool rather than text; the getter resolves that index through
						// StringPoolManager and caches the resulting string.
						uint stringIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5);
						DesPointer = StringPoolManager.singleton.GetString(stringIndex);
					}
					// Because a plain string uses null as its "not yet read" mark, a null result
					// from the pool is not remembered, and the index and pool lookups run again on
					// the next read.
					return DesPointer;
				}
            }
			private int? AwardPointer;
            public int Award
            {
                get {
					if (AwardPointer == null)
					{
						AwardPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
					return AwardPointer.Value;
				}
            }

        }
        /// <summary>
        /// Per-table cache of RowData objects, indexed by row number; it is null until the first
        /// in-range indexed access, and each slot stays null until that row is asked for.
        /// </summary>
        private RowData[] _rows;
        /// <summary>
        /// 通过C#层表初始化各行
        /// </summary>
        private void InitRows()
        {
            // This guard keeps an existing array and the RowData objects already in it; only
            // OnClear sets _rows back to null, which lets the next call size a new array.
            if (_rows != null)
            {
                return;
            }

            uint tbSize = Size;
            // The length equals Size at the moment of allocation. For example, a 40-row table gets
            // slots 0 to 39, all null until the uint indexer fills them one by one.
            _rows = new RowData[tbSize];
        }
        /// <summary>
        /// int下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[int idx]
        {
            get
            {
                // Negative indices are caught here because the cast below would turn -1 into
                // 4294967295. The uint indexer would then log that value as too large instead of
                // negative, so the check keeps the message accurate and returns null without an
                // exception.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// uint下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[uint idx]
        {
            get
            {
                // The bounds check runs before any allocation. An empty table (Size 0) therefore
                // logs and returns null for every index and never creates _rows.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // Allocation waits for the first in-range access; InitRows also checks for null
                // itself, so this call has no effect when an array already exists.
                if(_rows == null)
                {
                    InitRows();
                }
                // Each row is built at most once per _rows array. Repeated calls with the same idx
                // return the same RowData instance, together with any column values it has already
                // cached.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            // This name appears in the indexer error logs; a negative index, for example, produces
            // "TdQuestTable get idx[-1] < 0".
            get { return "TdQuestTable";}
        }
        public override void OnClear()
        {
            // Dropping the array discards every cached RowData, so the next indexed access
            // reallocates at the current Size and builds rows from new native handles. RowData
            // references that callers kept from before still hold their old handles and cached
            // values.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // An empty table returns null here before the native proxy is asked for a row.
            if (Size == 0)
                return null;
            // The proxy maps the integer key to a row number, and the code treats any negative
            // result as no match. If key 1001 sat in row 3, for example, this would return
            // this[3], which is built and cached on first use.
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
                return this[row];
            return null;
        }
    }
    //Editor表代码自动生成，请勿修改
    public class TdRatingTableEditor : IMCppEditorTable
    {
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        private static readonly TdRatingTableEditor _singleton = new TdRatingTableEditor();
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        public static TdRatingTableEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// 行内存构造
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Like the quest table's row, this handle is fetched once per RowData and shared by
            /// both column getters.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// 构造函数（C#层的具现化）
            /// </summary>
            /// <param name="rowNum"> 行号 </param>
            /// <param name="tableDataPtr"> C++表的数据指针 </param>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			private int? IDPointer;
            public int ID
            {
                get {
					if (IDPointer == null)
					{
						// The rating table has only two columns: ID at position 0 and the
						// string-pool index at position 1.
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
            }
			private string RatingContentPointer;
            public string RatingContent
            {
                get {
					if (RatingContentPointer == null)
					{
						// Column 1 stores a pool index, not text. StringPoolManager turns it into
						// the string that is cached in RatingContentPointer.
						uint stringIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
						RatingContentPointer = StringPoolManager.singleton.GetString(stringIndex);
					}
					return RatingContentPointer;
				}
            }

        }
        private RowData[] _rows;
        /// <summary>
        /// 通过C#层表初始化各行
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint tbSize = Size;
            // All slots start as null; a table with a Size of 5, for example, gets slots 0 to 4,
            // filled only as rows are indexed.
            _rows = new RowData[tbSize];
        }
        /// <summary>
        /// int下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    // Returns null instead of throwing, so callers must check the result before
                    // reading any column.
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// uint下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[uint idx]
        {
            get
            {
                // Valid indices run from 0 to Size - 1; an index equal to Size, for example 5 in a
                // 5-row table, is logged and returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "TdRatingTable";}
        }
        public override void OnClear()
        {
            // Clears the cached rows for this table only, before the base class's own OnClear
            // runs.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;
            // A negative row means no match and gives null; a valid row number goes through the
            // int indexer and so through the same bounds checks and caching.
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
                return this[row];
            return null;
        }
    }
    //Editor表代码自动生成，请勿修改
    public class TdTableEditor : IMCppEditorTable
    {
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        private static readonly TdTableEditor _singleton = new TdTableEditor();
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        public static TdTableEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// 行内存构造
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// 构造函数（C#层的具现化）
            /// </summary>
            /// <param name="rowNum"> 行号 </param>
            /// <param name="tableDataPtr"> C++表的数据指针 </param>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			private int? IDPointer;
            public int ID
            {
                get {
					if (IDPointer == null)
					{
						// This table's getters read ten columns in order: ID 0, SummonCircleInfo
						// 1, ScoreFactor 2, TreeRootId 3, MapAtlas 4, MapName 5, RootFactor 6,
						// WaveFactor 7, TimeFactor 8 and MercenaryBuff 9.
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
            }
			private MoonCommonLib.MSeqList<int> SummonCircleInfoPointer;
            public MoonCommonLib.MSeqList<int> SummonCircleInfo
            {
                get {
					if (SummonCircleInfoPointer == null)
					{
						// Column 1 holds a sequence of int sequences. The raw native value is
						// wrapped in an IntSequenceVector and converted by Ptr2Value into an
						// MSeqList, once per RowData.
						SummonCircleInfoPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector( ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr,1)));
					}
					// The cached list object itself is returned, so any change a caller makes to
					// it is seen by every later read of this row until OnClear discards the
					// RowData.
					return SummonCircleInfoPointer;
				}
            }
			private float? ScoreFactorPointer;
            public float ScoreFactor
            {
                get {
					if (ScoreFactorPointer == null)
					{
						// Float columns use GetValueFloat and cache in a float?, so a stored 0
						// counts as read and is not fetched again.
						ScoreFactorPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 2);
					}
					return ScoreFactorPointer.Value;
				}
            }
			private int? TreeRootIdPointer;
            public int TreeRootId
            {
                get {
					if (TreeRootIdPointer == null)
					{
						TreeRootIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
					}
					return TreeRootIdPointer.Value;
				}
            }
			private string MapAtlasPointer;
            public string MapAtlas
            {
                get {
					if (MapAtlasPointer == null)
					{
						// This column is read directly as a string from column 4, without the
						// string-pool step used for Des, RatingContent, Name and Desc.
						MapAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
					}
					return MapAtlasPointer;
				}
            }
			private string MapNamePointer;
            public string MapName
            {
                get {
					if (MapNamePointer == null)
					{
						MapNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
					}
					return MapNamePointer;
				}
            }
			private float? RootFactorPointer;
            public float RootFactor
            {
                get {
					if (RootFactorPointer == null)
					{
						RootFactorPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 6);
					}
					return RootFactorPointer.Value;
				}
            }
			private float? WaveFactorPointer;
            public float WaveFactor
            {
                get {
					if (WaveFactorPointer == null)
					{
						WaveFactorPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 7);
					}
					return WaveFactorPointer.Value;
				}
            }
			private float? TimeFactorPointer;
            public float TimeFactor
            {
                get {
					if (TimeFactorPointer == null)
					{
						TimeFactorPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 8);
					}
					return TimeFactorPointer.Value;
				}
            }
			private int[] MercenaryBuffPointer;
            public int[] MercenaryBuff
            {
                get {
					if (MercenaryBuffPointer == null)
					{
						// Column 9 is a flat int vector, unlike the nested sequence in column 1.
						// It is wrapped in an IntVector and copied into an int[] that is cached,
						// so writing into the returned array changes what later reads of this row
						// return.
						MercenaryBuffPointer = ROGameLibs.Ptr2Value.VectorToArray( new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr,9)));
					}
					return MercenaryBuffPointer;
				}
            }

        }
        private RowData[] _rows;
        /// <summary>
        /// 通过C#层表初始化各行
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint tbSize = Size;
            // Allocated only once per clear cycle; rows already built survive repeated calls until
            // OnClear.
            _rows = new RowData[tbSize];
        }
        /// <summary>
        /// int下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    // A negative index is logged with the table name "TdTable" and gives null.
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// uint下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[uint idx]
        {
            get
            {
                // Size is read again on each access, and an index at or beyond it returns null
                // before _rows is touched.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                if(_rows[idx] == null)
                {
                    // A row's native handle is fetched here, only on the first access to this
                    // index.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "TdTable";}
        }
        public override void OnClear()
        {
            // After this, rows are rebuilt on demand from the native data currently behind
            // tableDataPtr.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;
            // Only a non-negative row number reaches the indexer; for any other result this method
            // returns null without logging.
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
                return this[row];
            return null;
        }
    }
    //Editor表代码自动生成，请勿修改
    public class TdUnitDynamicDataTableEditor : IMCppEditorTable
    {
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        private static readonly TdUnitDynamicDataTableEditor _singleton = new TdUnitDynamicDataTableEditor();
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        public static TdUnitDynamicDataTableEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// 行内存构造
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// 构造函数（C#层的具现化）
            /// </summary>
            /// <param name="rowNum"> 行号 </param>
            /// <param name="tableDataPtr"> C++表的数据指针 </param>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			private int? IDPointer;
            public int ID
            {
                get {
					if (IDPointer == null)
					{
						// This table's getters read four columns: ID 0, DungeonID 1, TdUnitID 2
						// and the nested int sequence Factors 3.
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
            }
			private int? DungeonIDPointer;
            public int DungeonID
            {
                get {
					if (DungeonIDPointer == null)
					{
						DungeonIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
					return DungeonIDPointer.Value;
				}
            }
			private int? TdUnitIDPointer;
            public int TdUnitID
            {
                get {
					if (TdUnitIDPointer == null)
					{
						TdUnitIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
					return TdUnitIDPointer.Value;
				}
            }
			private MoonCommonLib.MSeqList<int> FactorsPointer;
            public MoonCommonLib.MSeqList<int> Factors
            {
                get {
					if (FactorsPointer == null)
					{
						// Column 3 is converted from a native sequence vector into an MSeqList on
						// first access and then returned as the same cached object on every later
						// read.
						FactorsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector( ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr,3)));
					}
					return FactorsPointer;
				}
            }

        }
        private RowData[] _rows;
        /// <summary>
        /// 通过C#层表初始化各行
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint tbSize = Size;
            // Slot count follows Size at allocation time; slots are filled one row at a time by
            // the uint indexer.
            _rows = new RowData[tbSize];
        }
        /// <summary>
        /// int下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// uint下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[uint idx]
        {
            get
            {
                // Bounds are checked against Size before the lazy allocation, so an empty table
                // never allocates.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                if(_rows[idx] == null)
                {
                    // Later reads of this index return the stored RowData with its cached columns
                    // instead of creating a new one.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "TdUnitDynamicDataTable";}
        }
        public override void OnClear()
        {
            // The local row cache is cleared before the base class's OnClear is called.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;
            // This resolves the key to a row number in native code; null is returned for an empty
            // table or a negative result.
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
                return this[row];
            return null;
        }
    }
    //Editor表代码自动生成，请勿修改
    public class TdUnitTableEditor : IMCppEditorTable
    {
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        private static readonly TdUnitTableEditor _singleton = new TdUnitTableEditor();
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        public static TdUnitTableEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// 行内存构造
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// 构造函数（C#层的具现化）
            /// </summary>
            /// <param name="rowNum"> 行号 </param>
            /// <param name="tableDataPtr"> C++表的数据指针 </param>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			private int? IDPointer;
            public int ID
            {
                get {
					if (IDPointer == null)
					{
						// This table's getters read seven columns: ID 0, Name 1, Desc 2,
						// SummonCosts 3, UpgradeCosts 4, IconAtlas 5 and IconName 6.
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
            }
			private string NamePointer;
            public string Name
            {
                get {
					if (NamePointer == null)
					{
						// Name and Desc both store string-pool indices, in columns 1 and 2, and
						// each is resolved through StringPoolManager on first read.
						uint stringIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = StringPoolManager.singleton.GetString(stringIndex);
					}
					return NamePointer;
				}
            }
			private string DescPointer;
            public string Desc
            {
                get {
					if (DescPointer == null)
					{
						uint stringIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
						DescPointer = StringPoolManager.singleton.GetString(stringIndex);
					}
					return DescPointer;
				}
            }
			private MoonCommonLib.MSeqList<int> SummonCostsPointer;
            public MoonCommonLib.MSeqList<int> SummonCosts
            {
                get {
					if (SummonCostsPointer == null)
					{
						// SummonCosts and UpgradeCosts both convert a nested int sequence into an
						// MSeqList; each column is cached in its own field, so reading one does
						// not fetch the other.
						SummonCostsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector( ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr,3)));
					}
					return SummonCostsPointer;
				}
            }
			private MoonCommonLib.MSeqList<int> UpgradeCostsPointer;
            public MoonCommonLib.MSeqList<int> UpgradeCosts
            {
                get {
					if (UpgradeCostsPointer == null)
					{
						UpgradeCostsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector( ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr,4)));
					}
					return UpgradeCostsPointer;
				}
            }
			private string IconAtlasPointer;
            public string IconAtlas
            {
                get {
					if (IconAtlasPointer == null)
					{
						// IconAtlas and IconName are stored as direct strings in columns 5 and 6,
						// with no string-pool lookup.
						IconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
					}
					return IconAtlasPointer;
				}
            }
			private string IconNamePointer;
            public string IconName
            {
                get {
					if (IconNamePointer == null)
					{
						IconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
					}
					return IconNamePointer;
				}
            }

        }
        private RowData[] _rows;
        /// <summary>
        /// 通过C#层表初始化各行
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint tbSize = Size;
            // For example, a Size of 12 creates slots 0 to 11, all starting as null.
            _rows = new RowData[tbSize];
        }
        /// <summary>
        /// int下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Casting is safe from here on because idx is non-negative; the uint indexer still
                // checks the upper bound.
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// uint下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                // The RowData constructor fetches the native row handle; later calls to this index
                // reuse the stored instance.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "TdUnitTable";}
        }
        public override void OnClear()
        {
            // Callers that still hold RowData objects from before this call keep their old cached
            // values.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;
            // If the result is negative the method returns null; otherwise the row comes from
            // this[row].
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
                return this[row];
            return null;
        }
    }
    //Editor表代码自动生成，请勿修改
    public class TdWaveTableEditor : IMCppEditorTable
    {
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        private static readonly TdWaveTableEditor _singleton = new TdWaveTableEditor();
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        public static TdWaveTableEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// 行内存构造
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// 构造函数（C#层的具现化）
            /// </summary>
            /// <param name="rowNum"> 行号 </param>
            /// <param name="tableDataPtr"> C++表的数据指针 </param>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			private int? IDPointer;
            public int ID
            {
                get {
					if (IDPointer == null)
					{
						// This table's getters read nine int columns in order: ID 0, DungeonID 1,
						// Wave 2, SceneWaveID 3, Interval 4, ItemDropPercentage 5, AwardID 6,
						// MonsterManaFactor 7 and RatingID 8.
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
            }
			private int? DungeonIDPointer;
            public int DungeonID
            {
                get {
					if (DungeonIDPointer == null)
					{
						DungeonIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
					return DungeonIDPointer.Value;
				}
            }
			private int? WavePointer;
            public int Wave
            {
                get {
					if (WavePointer == null)
					{
						WavePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
					return WavePointer.Value;
				}
            }
			private int? SceneWaveIDPointer;
            public int SceneWaveID
            {
                get {
					if (SceneWaveIDPointer == null)
					{
						SceneWaveIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
					}
					return SceneWaveIDPointer.Value;
				}
            }
			private int? IntervalPointer;
            public int Interval
            {
                get {
					if (IntervalPointer == null)
					{
						IntervalPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
					}
					return IntervalPointer.Value;
				}
            }
			private int? ItemDropPercentagePointer;
            public int ItemDropPercentage
            {
                get {
					if (ItemDropPercentagePointer == null)
					{
						ItemDropPercentagePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
					}
					return ItemDropPercentagePointer.Value;
				}
            }
			private int? AwardIDPointer;
            public int AwardID
            {
                get {
					if (AwardIDPointer == null)
					{
						AwardIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
					return AwardIDPointer.Value;
				}
            }
			private int? MonsterManaFactorPointer;
            public int MonsterManaFactor
            {
                get {
					if (MonsterManaFactorPointer == null)
					{
						MonsterManaFactorPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
					}
					return MonsterManaFactorPointer.Value;
				}
            }
			private int? RatingIDPointer;
            public int RatingID
            {
                get {
					if (RatingIDPointer == null)
					{
						RatingIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
					}
					return RatingIDPointer.Value;
				}
            }

        }
        private RowData[] _rows;
        /// <summary>
        /// 通过C#层表初始化各行
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint tbSize = Size;
            // The cache length is fixed at Size when allocated and changes only after OnClear
            // resets _rows.
            _rows = new RowData[tbSize];
        }
        /// <summary>
        /// int下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[int idx]
        {
            get
            {
                // A negative index is logged as "TdWaveTable get idx[...] < 0" and gives null.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// uint下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[uint idx]
        {
            get
            {
                // Indices from Size upward are logged together with the current size and give
                // null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                // Each wave row is built at most once per _rows array.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "TdWaveTable";}
        }
        public override void OnClear()
        {
            // The cleared cache is rebuilt lazily on the next indexed access.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;
            // A negative native result means the key was not found, and null is returned.
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
                return this[row];
            return null;
        }
    }
    //Editor表代码自动生成，请勿修改
    public class TeamExpBonusEditor : IMCppEditorTable
    {
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        private static readonly TeamExpBonusEditor _singleton = new TeamExpBonusEditor();
        //编辑器表静态引用(该表的多个代理访问该静态成员)
        public static TeamExpBonusEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// 行内存构造
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// 构造函数（C#层的具现化）
            /// </summary>
            /// <param name="rowNum"> 行号 </param>
            /// <param name="tableDataPtr"> C++表的数据指针 </param>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			/// <summary>
			/// This table has no ID column: TeamNum sits in column 0 and Bonus in column 1, and the
			/// lookup this class offers is GetByTeamNum.
			/// </summary>
			private int? TeamNumPointer;
            public int TeamNum
            {
                get {
					if (TeamNumPointer == null)
					{
						TeamNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return TeamNumPointer.Value;
				}
            }
			private int? BonusPointer;
            public int Bonus
            {
                get {
					if (BonusPointer == null)
					{
						BonusPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
					return BonusPointer.Value;
				}
            }

        }
        private RowData[] _rows;
        /// <summary>
        /// 通过C#层表初始化各行
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint tbSize = Size;
            // For example, a Size of 5 makes slots 0 to 4, filled only when each row is indexed.
            _rows = new RowData[tbSize];
        }
        /// <summary>
        /// int下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// uint下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public RowData this[uint idx]
        {
            get
            {
                // Both failing checks return null after logging under the name "TeamExpBonus".
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "TeamExpBonus";}
        }
        public override void OnClear()
        {
            // Discards the cached rows; the next access allocates a new array at the current Size.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByTeamNum(int key)
        {
            if (Size == 0)
                return null;
            // The key goes through the same native integer lookup as the GetByID methods. A
            // negative result gives null, and otherwise the row comes from the int indexer.
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
                return this[row];
            return null;
        }
    }
}
