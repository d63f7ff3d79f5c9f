/*
 * Gives read access to the rows of the table named EquipConsumeTable through one shared instance,
 * either by row number or by ID key. The two indexers first check a row number. On first request
 * they build a RowData wrapper for that row and cache it in _rows, an array sized from Size when
 * it is first used. Each RowData fetches its row handle once and reads each column the first time
 * it is asked for. It keeps the converted value, so later reads skip the proxy call. GetByID turns
 * a key into a row number and then uses the int indexer. OnClear drops the row cache.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class EquipConsumeTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created during static initialization of the class; every caller shares this instance and
        /// therefore its row cache.
        /// </summary>
        private readonly static EquipConsumeTableEditor _singleton = new EquipConsumeTableEditor();
        public static EquipConsumeTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Row cache indexed by row number. It is null until the first indexer call and becomes
        /// null again after OnClear. Each slot stays null until that row is requested, so rows that
        /// are never read get no wrapper.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Allocates the cache with the length Size has at this moment, and the early return keeps
        /// an existing cache and its wrappers. The length is fixed once allocated; OnClear setting
        /// _rows to null is the only shown way to have it rebuilt.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;

            var size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Signed entry point used by GetByID. A negative index is logged and yields null; any
        /// other value is cast to uint and handled by the other indexer. For example, -1 logs and
        /// returns null, while 5 goes on as 5u.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// The bounds check comes first, so an out-of-range index logs and returns null without
        /// allocating the cache. With Size 10, index 10 fails and index 9 passes.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                // Lazy allocation; InitRows guards against a second allocation itself, so this
                // check only saves a call.
                if(_rows == null)
                {
                    InitRows();
                }

                // Creates the wrapper once per row. Later calls for the same index return the same
                // object, along with any column values it has already cached.
                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);

                return _rows[idx];
            }
        }

        public override string FileName { get { return "EquipConsumeTable"; } }

        /// <summary>
        /// Wraps one table row. Each column is read through the row handle at a fixed column
        /// position and kept in a backing field. A null backing field means the column has not been
        /// read yet, so each column costs one proxy call for the life of the wrapper.
        /// </summary>
        public class RowData 
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// The row handle is fetched once here and reused by every property; the wrapper never
            /// fetches it again, so it keeps reading through the handle obtained at construction.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr) 
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// List columns (positions 0 to 2 and 6 to 17) are read as an int sequence vector,
            /// wrapped, then converted to an MSeqList. The same list instance is returned on every
            /// later read, so changes a caller makes to it are seen by later readers of this row.
            /// </summary>
            private MoonCommonLib.MSeqList<int> RefineMaxLvPointer = null;
            public MoonCommonLib.MSeqList<int> RefineMaxLv
            {
                get
                {
                    if (RefineMaxLvPointer == null)
                        RefineMaxLvPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 0)));
                    return RefineMaxLvPointer;
                }
            }
            private MoonCommonLib.MSeqList<int> PlugCardConsumePointer = null;
            public MoonCommonLib.MSeqList<int> PlugCardConsume
            {
                get
                {
                    if (PlugCardConsumePointer == null)
                        PlugCardConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return PlugCardConsumePointer;
                }
            }
            private MoonCommonLib.MSeqList<int> DismantleCardConsumePointer = null;
            public MoonCommonLib.MSeqList<int> DismantleCardConsume
            {
                get
                {
                    if (DismantleCardConsumePointer == null)
                        DismantleCardConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return DismantleCardConsumePointer;
                }
            }
            /// <summary>
            /// Scalar columns use int? so that a 0 read from the table is cached like any other
            /// value; only the null state marks the column as unread. ID is column 3, and
            /// EquipLevel and TypeTab follow at 4 and 5.
            /// </summary>
            private int? IDPointer = null;
            public int ID
            {
                get
                {
                    if (IDPointer == null)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return IDPointer.Value;
                }
            }
            private int? EquipLevelPointer = null;
            public int EquipLevel
            {
                get
                {
                    if (EquipLevelPointer == null)
                        EquipLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return EquipLevelPointer.Value;
                }
            }
            private int? TypeTabPointer = null;
            public int TypeTab
            {
                get
                {
                    if (TypeTabPointer == null)
                        TypeTabPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return TypeTabPointer.Value;
                }
            }
            /// <summary>
            /// The numbered suffix and the column position rise together: WeaponHoleCon1 to 3 are
            /// columns 6 to 8, and ArmorHoleCon1 and 2 are columns 9 and 10.
            /// </summary>
            private MoonCommonLib.MSeqList<int> WeaponHoleCon1Pointer = null;
            public MoonCommonLib.MSeqList<int> WeaponHoleCon1
            {
                get
                {
                    if (WeaponHoleCon1Pointer == null)
                        WeaponHoleCon1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
                    return WeaponHoleCon1Pointer;
                }
            }
            private MoonCommonLib.MSeqList<int> WeaponHoleCon2Pointer = null;
            public MoonCommonLib.MSeqList<int> WeaponHoleCon2
            {
                get
                {
                    if (WeaponHoleCon2Pointer == null)
                        WeaponHoleCon2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7)));
                    return WeaponHoleCon2Pointer;
                }
            }
            private MoonCommonLib.MSeqList<int> WeaponHoleCon3Pointer = null;
            public MoonCommonLib.MSeqList<int> WeaponHoleCon3
            {
                get
                {
                    if (WeaponHoleCon3Pointer == null)
                        WeaponHoleCon3Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 8)));
                    return WeaponHoleCon3Pointer;
                }
            }
            private MoonCommonLib.MSeqList<int> ArmorHoleCon1Pointer = null;
            public MoonCommonLib.MSeqList<int> ArmorHoleCon1
            {
                get
                {
                    if (ArmorHoleCon1Pointer == null)
                        ArmorHoleCon1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 9)));
                    return ArmorHoleCon1Pointer;
                }
            }
            private MoonCommonLib.MSeqList<int> ArmorHoleCon2Pointer = null;
            public MoonCommonLib.MSeqList<int> ArmorHoleCon2
            {
                get
                {
                    if (ArmorHoleCon2Pointer == null)
                        ArmorHoleCon2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10)));
                    return ArmorHoleCon2Pointer;
                }
            }
            /// <summary>
            /// WeaponReforgeCon1 to 3 read columns 11 to 13, and ArmorReforgeCon1 and 2 read
            /// columns 14 and 15.
            /// </summary>
            private MoonCommonLib.MSeqList<int> WeaponReforgeCon1Pointer = null;
            public MoonCommonLib.MSeqList<int> WeaponReforgeCon1
            {
                get
                {
                    if (WeaponReforgeCon1Pointer == null)
                        WeaponReforgeCon1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 11)));
                    return WeaponReforgeCon1Pointer;
                }
            }
            private MoonCommonLib.MSeqList<int> WeaponReforgeCon2Pointer = null;
            public MoonCommonLib.MSeqList<int> WeaponReforgeCon2
            {
                get
                {
                    if (WeaponReforgeCon2Pointer == null)
                        WeaponReforgeCon2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 12)));
                    return WeaponReforgeCon2Pointer;
                }
            }
            private MoonCommonLib.MSeqList<int> WeaponReforgeCon3Pointer = null;
            public MoonCommonLib.MSeqList<int> WeaponReforgeCon3
            {
                get
                {
                    if (WeaponReforgeCon3Pointer == null)
                        WeaponReforgeCon3Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 13)));
                    return WeaponReforgeCon3Pointer;
                }
            }
            private MoonCommonLib.MSeqList<int> ArmorReforgeCon1Pointer = null;
            public MoonCommonLib.MSeqList<int> ArmorReforgeCon1
            {
                get
                {
                    if (ArmorReforgeCon1Pointer == null)
                        ArmorReforgeCon1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 14)));
                    return ArmorReforgeCon1Pointer;
                }
            }
            private MoonCommonLib.MSeqList<int> ArmorReforgeCon2Pointer = null;
            public MoonCommonLib.MSeqList<int> ArmorReforgeCon2
            {
                get
                {
                    if (ArmorReforgeCon2Pointer == null)
                        ArmorReforgeCon2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 15)));
                    return ArmorReforgeCon2Pointer;
                }
            }
            /// <summary>
            /// EnchantConsume is column 16 and SeniorEnchantConsume column 17, the last two
            /// positions this wrapper reads.
            /// </summary>
            private MoonCommonLib.MSeqList<int> EnchantConsumePointer = null;
            public MoonCommonLib.MSeqList<int> EnchantConsume
            {
                get
                {
                    if (EnchantConsumePointer == null)
                        EnchantConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 16)));
                    return EnchantConsumePointer;
                }
            }
            private MoonCommonLib.MSeqList<int> SeniorEnchantConsumePointer = null;
            public MoonCommonLib.MSeqList<int> SeniorEnchantConsume
            {
                get
                {
                    if (SeniorEnchantConsumePointer == null)
                        SeniorEnchantConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 17)));
                    return SeniorEnchantConsumePointer;
                }
            }
        }

        /// <summary>
        /// Drops the cached wrappers before the base class clears its own state. The next indexer
        /// call then allocates a fresh array from the Size current at that time and builds new
        /// RowData objects. Wrappers a caller still holds keep their old row handles and cached
        /// values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// Looks up the row number for key through the table proxy; an empty table returns null
        /// without making the lookup. A negative row number counts as no match and returns null. A
        /// non-negative one goes through the int indexer, which still logs and returns null if it
        /// is not below Size. Example: if the lookup yields 4 and Size is 10, the wrapper for row 4
        /// is returned, and it is created on the first such call.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;
            int rowNum =ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
            {
                return this[rowNum];
            }
            return null;
        }
    }
}
