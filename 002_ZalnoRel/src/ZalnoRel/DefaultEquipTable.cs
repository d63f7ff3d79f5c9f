/*
 * Gives read-only access to the rows of a native default-equipment table through one shared
 * instance. Callers reach a row by position through the int or uint indexer, or by key through
 * GetById, which asks TableDataProxy for the row position and then goes through the int indexer.
 * The indexer allocates a RowData cache the size of the table on its first in-range read and
 * builds each RowData only when its slot is first read, so repeated lookups return the same
 * object. Each RowData reads its columns lazily and keeps the values. OnClear drops the row cache,
 * so later reads rebuild it from the current table data.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class DefaultEquipTable : IMCppTable
    {
        /// <summary>
        /// Created once when the type is first used. Every RowData getter checks its row number
        /// against this instance's Size, so RowData is tied to this shared instance.
        /// </summary>
        static readonly DefaultEquipTable _singleton = new DefaultEquipTable();
        public static DefaultEquipTable singleton { get { return _singleton; } }

        /// <summary>
        /// One slot per table row, filled on demand. It is null until the first in-range indexed
        /// read, and null again after OnClear.
        /// </summary>
        RowData[] _rows = null;

        public override string FileName { get { return "DefaultEquipTable"; } }

        void InitRows()
        {
            // An existing cache is kept, so rows already built are not thrown away.
            if (_rows != null)
                return;
            // Outside game running mode, the table file is read here if it is not loaded yet. In
            // running mode no read is attempted, and Size is used as it stands.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            // Size is read after the possible load, so the array matches the row count then
            // present; for example, 12 rows give slots 0 to 11.
            _rows = new RowData[Size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative positions are refused here because the cast below would wrap them. For
                // example, -1 would become 4294967295 and be reported by the uint indexer as too
                // large instead of as negative.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // After the sign check the cast keeps the value, so 3 becomes 3u.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Bounds are checked against the current Size before the cache is touched. An
                // out-of-range read logs an error and returns null instead of throwing, so callers
                // must check for null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // The cache is created only on the first in-range read.
                if (_rows == null)
                    InitRows();
                // Each slot is built once and then reused, so two reads of position 5 return the
                // same RowData and share its cached column values.
                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }

        public override void OnClear()
        {
            // The cache is dropped before the base clear, so the table hands out no RowData built
            // from the cleared data. The next indexed read reallocates the cache from the Size
            // current at that time.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0)
                return null;
            // The native lookup maps the key to a row position. A negative result means no row and
            // gives null; any other position goes through the int indexer and its bounds check.
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos < 0)
                return null;
            return this[pos];
        }

        /// <summary>
        /// Wraps one native row and caches each column after its first read. Column indexes are
        /// fixed by position, from 0 for Id through 21 for VehicleId, and must stay in step with
        /// the table layout.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// The native row handle is fetched once in the constructor and used by every getter.
            /// </summary>
            TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Position of this row in the table, used only for the out-of-range warning in each
            /// getter.
            /// </summary>
            uint _rowNum = 0;
            /// <summary>
            /// Nullable value-type caches use HasValue false to mean the column has not been read
            /// yet, so a stored 0 or false is still served from the cache.
            /// </summary>
            int? IdPointer = null;
            int? BarberStyleIDPointer = null;
            /// <summary>
            /// String caches use null as the unread marker. If the native read yields null, the
            /// getter reads the column again on every call.
            /// </summary>
            string HairPointer = null;
            string HeadPointer = null;
            string EyesPointer = null;
            /// <summary>
            /// Holds the converted sequence for column 5, built on first read and then returned as
            /// the same object.
            /// </summary>
            MSeq<int> EyesColorPointer = null;
            int? EyePointer = null;
            int? EyeColorPointer = null;
            string AdormentPointer = null;
            string MouthPointer = null;
            string BodyPointer = null;
            string LowerPointer = null;
            string WeaponPointer = null;
            string WeaponExPointer = null;
            string HelmetPointer = null;
            string BackPointer = null;
            string TailPointer = null;
            string CartPointer = null;
            string MountPointer = null;
            /// <summary>
            /// Holds the converted list of float sequences for column 19, built on first read.
            /// </summary>
            MSeqList<float> HeadPortraitPointer = null;
            bool? IsHikaruPointer = null;
            int? VehicleIdPointer = null;

            /// <summary>
            /// Only the row handle is resolved here; no column value is read until its getter runs.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// id 
            /// </summary>
            public int Id
            {
                get
                {
                    // This check only logs an error and does not return, so the column is still
                    // read through RowDataPtr.
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    if (!IdPointer.HasValue)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    // HasValue is true on every path that reaches this line, so .Value does not
                    // throw.
                    return IdPointer.Value;
                }
            }
            /// <summary>
            /// 默认形象理发男ID 
            /// </summary>
            public int BarberStyleID
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BarberStyleID out of index, rowNum={0}", _rowNum);
                    // Column 1 is read as an int once and cached.
                    if (!BarberStyleIDPointer.HasValue)
                        BarberStyleIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1u);
                    return BarberStyleIDPointer.Value;
                }
            }
            /// <summary>
            /// 发型 
            /// </summary>
            public string Hair
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Hair out of index, rowNum={0}", _rowNum);
                    // Column 2 is read as a string. Later reads return the cached reference unless
                    // the read gave null.
                    if (HairPointer == null)
                        HairPointer = RowDataProxy.GetValueString(RowDataPtr, 2u);
                    return HairPointer;
                }
            }
            /// <summary>
            /// 头饰 
            /// </summary>
            public string Head
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Head out of index, rowNum={0}", _rowNum);
                    if (HeadPointer == null)
                        HeadPointer = RowDataProxy.GetValueString(RowDataPtr, 3u);
                    return HeadPointer;
                }
            }
            /// <summary>
            /// 眼型 
            /// </summary>
            public string Eyes
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Eyes out of index, rowNum={0}", _rowNum);
                    if (EyesPointer == null)
                        EyesPointer = RowDataProxy.GetValueString(RowDataPtr, 4u);
                    return EyesPointer;
                }
            }
            /// <summary>
            /// 眼型颜色 
            /// </summary>
            public MSeq<int> EyesColor
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("EyesColor out of index, rowNum={0}", _rowNum);
                    if (EyesColorPointer == null)
                        EyesColorPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 5u)));
                    return EyesColorPointer;
                }
            }
            /// <summary>
            /// 正常状态瞳孔 
            /// </summary>
            public int Eye
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Eye out of index, rowNum={0}", _rowNum);
                    if (!EyePointer.HasValue)
                        EyePointer = RowDataProxy.GetValueInt(RowDataPtr, 6u);
                    return EyePointer.Value;
                }
            }
            /// <summary>
            /// 正常瞳孔颜色 
            /// </summary>
            public int EyeColor
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("EyeColor out of index, rowNum={0}", _rowNum);
                    if (!EyeColorPointer.HasValue)
                        EyeColorPointer = RowDataProxy.GetValueInt(RowDataPtr, 7u);
                    return EyeColorPointer.Value;
                }
            }
            /// <summary>
            /// 唇妆 
            /// </summary>
            public string Adorment
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Adorment out of index, rowNum={0}", _rowNum);
                    if (AdormentPointer == null)
                        AdormentPointer = RowDataProxy.GetValueString(RowDataPtr, 8u);
                    return AdormentPointer;
                }
            }
            /// <summary>
            /// 唇型 
            /// </summary>
            public string Mouth
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Mouth out of index, rowNum={0}", _rowNum);
                    if (MouthPointer == null)
                        MouthPointer = RowDataProxy.GetValueString(RowDataPtr, 9u);
                    return MouthPointer;
                }
            }
            /// <summary>
            /// 身体（上装） 
            /// </summary>
            public string Body
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Body out of index, rowNum={0}", _rowNum);
                    if (BodyPointer == null)
                        BodyPointer = RowDataProxy.GetValueString(RowDataPtr, 10u);
                    return BodyPointer;
                }
            }
            /// <summary>
            /// 下装 
            /// </summary>
            public string Lower
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Lower out of index, rowNum={0}", _rowNum);
                    if (LowerPointer == null)
                        LowerPointer = RowDataProxy.GetValueString(RowDataPtr, 11u);
                    return LowerPointer;
                }
            }
            /// <summary>
            /// 武器  
            /// </summary>
            public string Weapon
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Weapon out of index, rowNum={0}", _rowNum);
                    if (WeaponPointer == null)
                        WeaponPointer = RowDataProxy.GetValueString(RowDataPtr, 12u);
                    return WeaponPointer;
                }
            }
            /// <summary>
            /// 拓展武器 
            /// </summary>
            public string WeaponEx
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("WeaponEx out of index, rowNum={0}", _rowNum);
                    if (WeaponExPointer == null)
                        WeaponExPointer = RowDataProxy.GetValueString(RowDataPtr, 13u);
                    return WeaponExPointer;
                }
            }
            /// <summary>
            /// 头盔 
            /// </summary>
            public string Helmet
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Helmet out of index, rowNum={0}", _rowNum);
                    if (HelmetPointer == null)
                        HelmetPointer = RowDataProxy.GetValueString(RowDataPtr, 14u);
                    return HelmetPointer;
                }
            }
            /// <summary>
            /// 披风 
            /// </summary>
            public string Back
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Back out of index, rowNum={0}", _rowNum);
                    if (BackPointer == null)
                        BackPointer = RowDataProxy.GetValueString(RowDataPtr, 15u);
                    return BackPointer;
                }
            }
            /// <summary>
            /// 翅膀 
            /// </summary>
            public string Tail
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Tail out of index, rowNum={0}", _rowNum);
                    if (TailPointer == null)
                        TailPointer = RowDataProxy.GetValueString(RowDataPtr, 16u);
                    return TailPointer;
                }
            }
            /// <summary>
            /// 手推车 
            /// </summary>
            public string Cart
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Cart out of index, rowNum={0}", _rowNum);
                    if (CartPointer == null)
                        CartPointer = RowDataProxy.GetValueString(RowDataPtr, 17u);
                    return CartPointer;
                }
            }
            /// <summary>
            /// 坐骑 
            /// </summary>
            public string Mount
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Mount out of index, rowNum={0}", _rowNum);
                    if (MountPointer == null)
                        MountPointer = RowDataProxy.GetValueString(RowDataPtr, 18u);
                    return MountPointer;
                }
            }
            /// <summary>
            /// 头像偏移 [1]为头顶，[2]为胸口，[3]为肩膀 
            /// </summary>
            public MSeqList<float> HeadPortrait
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("HeadPortrait out of index, rowNum={0}", _rowNum);
                    if (HeadPortraitPointer == null)
                        HeadPortraitPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 19u)));
                    return HeadPortraitPointer;
                }
            }
            /// <summary>
            /// 是否是机甲（改变移动时的动画） 
            /// </summary>
            public bool IsHikaru
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsHikaru out of index, rowNum={0}", _rowNum);
                    if (!IsHikaruPointer.HasValue)
                        IsHikaruPointer = RowDataProxy.GetValueBool(RowDataPtr, 20u);
                    // Column 20 is read as a bool. A cached false is kept because the cache tests
                    // HasValue rather than the value.
                    return IsHikaruPointer.Value;
                }
            }
            /// <summary>
            /// 机甲ID （不为0则代表角色引用机甲 ） 
            /// </summary>
            public int VehicleId
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("VehicleId out of index, rowNum={0}", _rowNum);
                    if (!VehicleIdPointer.HasValue)
                        VehicleIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 21u);
                    // Column 21 is read as an int. A stored 0 is cached like any other value.
                    return VehicleIdPointer.Value;
                }
            }
        }
    }
}
