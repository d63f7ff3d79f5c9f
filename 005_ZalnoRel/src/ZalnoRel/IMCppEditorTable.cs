/*
 * Exposes six game data tables as typed row objects built on a table handle and size inherited
 * from IMCppEditorTable. Each editor class is reached through its static singleton. Callers get a
 * row in one of two ways: by position through the int or uint indexer, or by key through a GetBy
 * method that asks TableDataProxy for a row number and then goes through the int indexer. Row
 * objects are created on first access and kept in a per-editor array. Each row object reads a
 * column only on first use and then caches the value. OnClear discards the row array, so rows are
 * rebuilt from the table on the next access.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// Serves rows of the small game table by position or by game ID. Each RowData wraps one row
    /// and reads its five columns, 0 to 4, on demand.
    /// </summary>
    public class SmallGameTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created once when the class is first used. Every caller of singleton shares this
        /// instance, and with it the row cache below.
        /// </summary>
        private static readonly SmallGameTableEditor _singleton = new SmallGameTableEditor();
        /// <summary>
        /// Row cache indexed by row number. It stays null until the first in-range indexer read and
        /// is reset to null by OnClear. Each slot stays null until that row is asked for.
        /// </summary>
        private RowData[] _rows = null;

        public static SmallGameTableEditor singleton { get { return _singleton; } }

        /// <summary>
        /// Allocates the cache with one slot per row. The early return keeps an existing cache, and
        /// the row objects already in it, from being replaced by a second call.
        /// </summary>
        void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            // The array length is fixed at the Size read here. For a Size of 3 the slots are 0, 1
            // and 2, which are exactly the indexes the uint indexer lets through.
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Signed entry point, used by GetByGameID because TableDataProxy returns row numbers as
        /// int. It only screens out negatives and then defers to the uint indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // Without this check, casting -1 to uint would give 4294967295. The uint indexer
                // would then reject it with the size message instead of this clearer one.
                if (0 > idx)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }
        /// <summary>
        /// Returns the cached RowData for a row, creating the cache and the row object on demand.
        /// An out-of-range index returns null after logging; it does not throw.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // The bound check comes first, so an empty table (Size 0) rejects every index and
                // never allocates the cache.
                if (idx < Size)
                {
                    if (null == _rows) InitRows();

                    // Each row object is built at most once per cache lifetime, so repeated reads
                    // of the same index return the same object together with its already-read
                    // columns.
                    if (null == _rows[idx]) _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                // Logs the table name, the bad index and the current Size; for example, index 7 on
                // a five-row table gives "SmallGameTable get idx[7] >= size[5]".
                MSingleton<MDebug>.singleton.AddErrorLogF(
                    "{0} get idx[{1}] >= size[{2}]",
                    FileName,
                    idx,
                    Size);
                return null;
            }
        }

        /// <summary>
        /// Supplies the name that fills the {0} slot of both indexer log messages.
        /// </summary>
        public override string FileName
        {
            get { return "SmallGameTable"; }
        }

        /// <summary>
        /// Drops the cached rows before the base clear, so the next indexer read allocates a fresh
        /// cache sized from the current Size. RowData objects that callers already hold are not
        /// affected.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Finds a row by the value in its key column. Returns null both for an empty table and
        /// when the lookup yields a negative row number.
        /// </summary>
        public RowData GetByGameID(uint key)
        {
            // Skips the lookup entirely when the table has no rows.
            if (0 == Size) return null;

            // The row number comes back as int, and the test below treats a negative value as not
            // found. A found number still passes through the indexer's range check.
            int rowno = TableDataProxy.GetRowIDByUINT(
                tableDataPtr,
                key);
            if (0 <= rowno)
            {
                return this[rowno];
            }
            return null;
        }

        /// <summary>
        /// One table row exposed as read-only properties. Each property has a backing field that
        /// starts null and is filled from its column on first read, so a column is read from the
        /// row only once after it yields a value.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Resolves the row handle once here. Every property later reads its column from this
            /// handle rather than going back to the table.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Nullable so that a GameID of 0 can still be cached. HasValue, not the number itself,
            /// records whether column 0 has been read.
            /// </summary>
            uint? GameIDPointer = null;
            public uint GameID
            {
                get
                {
                    if (!GameIDPointer.HasValue)
                    {
                        GameIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return GameIDPointer.Value;
                }
            }
            /// <summary>
            /// For string columns, null is the not-yet-read marker. A column whose read returns
            /// null is therefore read again on every access.
            /// </summary>
            string PanelPointer = null;
            public string Panel
            {
                get
                {
                    if (null == PanelPointer)
                    {
                        PanelPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return PanelPointer;
                }
            }
            string GameParamPointer = null;
            public string GameParam
            {
                get
                {
                    if (null == GameParamPointer)
                    {
                        GameParamPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return GameParamPointer;
                }
            }
            string ProcedureDataPointer = null;
            public string ProcedureData
            {
                get
                {
                    if (null == ProcedureDataPointer)
                    {
                        ProcedureDataPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return ProcedureDataPointer;
                }
            }
            /// <summary>
            /// Column 4 holds a uint id rather than text. The text comes from the StringPoolManager
            /// singleton, and the resolved string is what gets cached.
            /// </summary>
            string GameNamePointer = null;
            public string GameName
            {
                get
                {
                    if (null == GameNamePointer)
                    {
                        // The id is read fresh only when the cached string is null, so the pool is
                        // asked once per row while the result is non-null.
                        var gameNameRowId = RowDataProxy.GetValueUInt(RowDataPtr, 4);
                        GameNamePointer = MSingleton<StringPoolManager>.singleton.GetString(gameNameRowId);
                    }
                    return GameNamePointer;
                }
            }
        }
    }
    /// <summary>
    /// Uses the same row caching as SmallGameTableEditor, but rows are found by a string key
    /// through GetRowIDBySTRING, and each row has two string columns.
    /// </summary>
    public class SocialGlobalTableEditor : IMCppEditorTable
    {
        private static readonly SocialGlobalTableEditor _singleton = new SocialGlobalTableEditor();
        /// <summary>
        /// This cache is separate from every other editor's cache and is cleared only by this
        /// class's OnClear.
        /// </summary>
        private RowData[] _rows = null;

        public static SocialGlobalTableEditor singleton { get { return _singleton; } }

        void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Screens out negative indexes with a log entry before the cast to uint.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (0 > idx)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }
        /// <summary>
        /// Builds rows lazily as the other editors do. An index at or past Size logs
        /// "SocialGlobalTable" with the index and size, then returns null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (null == _rows) InitRows();

                    if (null == _rows[idx]) _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF(
                    "{0} get idx[{1}] >= size[{2}]",
                    FileName,
                    idx,
                    Size);
                return null;
            }
        }

        public override string FileName
        {
            get { return "SocialGlobalTable"; }
        }

        /// <summary>
        /// Clears this table's row cache only; the other editors keep theirs.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Looks a row up by its string key. A key with no matching row and an empty table both
        /// give null.
        /// </summary>
        public RowData GetByName(string key)
        {
            if (0 == Size) return null;

            // A negative result means no row matched the key, and it is handled below by returning
            // null.
            int rowno = TableDataProxy.GetRowIDBySTRING(
                tableDataPtr,
                key);
            if (0 <= rowno)
            {
                return this[rowno];
            }
            return null;
        }

        /// <summary>
        /// Both columns are strings, so both use null as the marker for not yet read.
        /// </summary>
        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            TableDataRowValue RowDataPtr { get; set; }

            string NamePointer = null;
            public string Name
            {
                get
                {
                    if (null == NamePointer)
                    {
                        // Column 0 holds the name text itself, unlike the pooled-id columns in
                        // SmallGameTableEditor and SpectatorTypeTableEditor.
                        NamePointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                    }
                    return NamePointer;
                }
            }
            string ValuePointer = null;
            public string Value
            {
                get
                {
                    if (null == ValuePointer)
                    {
                        ValuePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return ValuePointer;
                }
            }
        }
    }
    /// <summary>
    /// Caches rows of the device table and finds them by device name. Each row combines a string,
    /// an int and a float sequence column.
    /// </summary>
    public class SpecialDeviceTableEditor : IMCppEditorTable
    {
        private static readonly SpecialDeviceTableEditor _singleton = new SpecialDeviceTableEditor();
        private RowData[] _rows = null;

        public static SpecialDeviceTableEditor singleton { get { return _singleton; } }

        void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative indexes are logged and return null; all others go through the uint indexer's
        /// range check.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (0 > idx)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (null == _rows) InitRows();

                    if (null == _rows[idx]) _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF(
                    "{0} get idx[{1}] >= size[{2}]",
                    FileName,
                    idx,
                    Size);
                return null;
            }
        }

        public override string FileName
        {
            get { return "SpecialDeviceTable"; }
        }

        /// <summary>
        /// Nulls the cache before the base clear, so later reads rebuild rows through the uint
        /// indexer.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Uses GetRowIDBySTRING because the device name is the string key. A negative row number
        /// gives null.
        /// </summary>
        public RowData GetByDeviceName(string key)
        {
            if (0 == Size) return null;

            int rowno = TableDataProxy.GetRowIDBySTRING(
                tableDataPtr,
                key);
            if (0 <= rowno)
            {
                return this[rowno];
            }
            return null;
        }

        /// <summary>
        /// Row view with lazily read columns 0 to 2. The row handle is taken once in the
        /// constructor.
        /// </summary>
        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            TableDataRowValue RowDataPtr { get; set; }

            string DeviceNamePointer = null;
            public string DeviceName
            {
                get
                {
                    if (null == DeviceNamePointer)
                    {
                        DeviceNamePointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                    }
                    return DeviceNamePointer;
                }
            }
            /// <summary>
            /// int? lets a level of 0 be cached, because HasValue rather than the value marks a
            /// completed read.
            /// </summary>
            int? DeviceLevelPointer = null;
            public int DeviceLevel
            {
                get
                {
                    if (!DeviceLevelPointer.HasValue)
                    {
                        DeviceLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return DeviceLevelPointer.Value;
                }
            }
            /// <summary>
            /// Column 2 is a float sequence. The raw value is wrapped in FloatSequence and
            /// converted by Ptr2Value.SequenceToMSeq, and the converted MSeq is what is cached.
            /// </summary>
            MSeq<float> ScreenRectPointer = null;
            public MSeq<float> ScreenRect
            {
                get
                {
                    // Casting to object makes this a reference null test, bypassing any ==
                    // operator that MSeq may define.
                    if (null == (object)ScreenRectPointer)
                    {
                        ScreenRectPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 2)));
                    }
                    return ScreenRectPointer;
                }
            }
        }
    }
    /// <summary>
    /// Serves the scene effect table, keyed by scene ID. Each row has a uint key in column 0, eight
    /// int-sequence columns in columns 1 to 8, and a bool in column 9.
    /// </summary>
    public class SpecialSceneEffectTableEditor : IMCppEditorTable
    {
        private static readonly SpecialSceneEffectTableEditor _singleton = new SpecialSceneEffectTableEditor();
        private RowData[] _rows = null;

        public static SpecialSceneEffectTableEditor singleton { get { return _singleton; } }

        void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Rejects negative indexes with a log entry; other values are cast to uint and
        /// range-checked there.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (0 > idx)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (null == _rows) InitRows();

                    if (null == _rows[idx]) _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF(
                    "{0} get idx[{1}] >= size[{2}]",
                    FileName,
                    idx,
                    Size);
                return null;
            }
        }

        public override string FileName
        {
            get { return "SpecialSceneEffectTable"; }
        }

        /// <summary>
        /// Discards cached rows so they are rebuilt through the uint indexer on next use.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Looks up by the uint scene ID through GetRowIDByUINT. An empty table or a negative row
        /// number gives null.
        /// </summary>
        public RowData GetBySceneID(uint key)
        {
            if (0 == Size) return null;

            int rowno = TableDataProxy.GetRowIDByUINT(
                tableDataPtr,
                key);
            if (0 <= rowno)
            {
                return this[rowno];
            }
            return null;
        }

        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// uint? keeps a scene ID of 0 cacheable; HasValue marks that column 0 has been read.
            /// </summary>
            uint? SceneIDPointer = null;
            public uint SceneID
            {
                get
                {
                    if (!SceneIDPointer.HasValue)
                    {
                        SceneIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return SceneIDPointer.Value;
                }
            }
            /// <summary>
            /// Each sequence column is converted once. Later reads return the same MSeq instance
            /// rather than a new conversion.
            /// </summary>
            MSeq<int> MaxEffectLevelPointer = null;
            public MSeq<int> MaxEffectLevel
            {
                get
                {
                    // A reference test through object, as in the other sequence columns, so an
                    // overloaded == on MSeq plays no part in the cache check.
                    if (null == (object)MaxEffectLevelPointer)
                    {
                        // Column indexes run from 1 to 8 across these sequence properties, and the
                        // index passed here selects which column of the row is read.
                        MaxEffectLevelPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    }
                    return MaxEffectLevelPointer;
                }
            }
            MSeq<int> MaxPostTypePointer = null;
            public MSeq<int> MaxPostType
            {
                get
                {
                    if (null == (object)MaxPostTypePointer)
                    {
                        MaxPostTypePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    }
                    return MaxPostTypePointer;
                }
            }
            MSeq<int> MaxPlayerShadowPointer = null;
            public MSeq<int> MaxPlayerShadow
            {
                get
                {
                    if (null == (object)MaxPlayerShadowPointer)
                    {
                        MaxPlayerShadowPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                    }
                    return MaxPlayerShadowPointer;
                }
            }
            MSeq<int> MaxRoleShadowPointer = null;
            public MSeq<int> MaxRoleShadow
            {
                get
                {
                    if (null == (object)MaxRoleShadowPointer)
                    {
                        MaxRoleShadowPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 4)));
                    }
                    return MaxRoleShadowPointer;
                }
            }
            MSeq<int> MaxNpcShadowPointer = null;
            public MSeq<int> MaxNpcShadow
            {
                get
                {
                    if (null == (object)MaxNpcShadowPointer)
                    {
                        MaxNpcShadowPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 5)));
                    }
                    return MaxNpcShadowPointer;
                }
            }
            MSeq<int> MaxParticleCountPointer = null;
            public MSeq<int> MaxParticleCount
            {
                get
                {
                    if (null == (object)MaxParticleCountPointer)
                    {
                        MaxParticleCountPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                    }
                    return MaxParticleCountPointer;
                }
            }
            MSeq<int> MaxModelCompeleteNumPointer = null;
            public MSeq<int> MaxModelCompeleteNum
            {
                get
                {
                    if (null == (object)MaxModelCompeleteNumPointer)
                    {
                        MaxModelCompeleteNumPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 7)));
                    }
                    return MaxModelCompeleteNumPointer;
                }
            }
            MSeq<int> MaxMonsterShadowPointer = null;
            public MSeq<int> MaxMonsterShadow
            {
                get
                {
                    if (null == (object)MaxMonsterShadowPointer)
                    {
                        MaxMonsterShadowPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 8)));
                    }
                    return MaxMonsterShadowPointer;
                }
            }
            /// <summary>
            /// bool? lets false be cached too; with a plain bool, false could not be told apart
            /// from not yet read.
            /// </summary>
            bool? IsDisplayRoleSimpleModelPointer = null;
            public bool IsDisplayRoleSimpleModel
            {
                get
                {
                    if (!IsDisplayRoleSimpleModelPointer.HasValue)
                    {
                        IsDisplayRoleSimpleModelPointer = RowDataProxy.GetValueBool(RowDataPtr, 9);
                    }
                    return IsDisplayRoleSimpleModelPointer.Value;
                }
            }
        }
    }
    /// <summary>
    /// Serves the spectator settings table, keyed by dungeon type (uint). Each row has nine
    /// columns, 0 to 8, mixing int and bool settings.
    /// </summary>
    public class SpectatorSettingsTableEditor : IMCppEditorTable
    {
        private static readonly SpectatorSettingsTableEditor _singleton = new SpectatorSettingsTableEditor();
        private RowData[] _rows = null;

        public static SpectatorSettingsTableEditor singleton { get { return _singleton; } }

        void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative indexes log and return null before the uint cast.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (0 > idx)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (null == _rows) InitRows();

                    if (null == _rows[idx]) _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF(
                    "{0} get idx[{1}] >= size[{2}]",
                    FileName,
                    idx,
                    Size);
                return null;
            }
        }

        public override string FileName
        {
            get { return "SpectatorSettingsTable"; }
        }

        /// <summary>
        /// Drops this table's cached rows before the base clear.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Looks up by dungeon type with GetRowIDByUINT. A negative row number or an empty table
        /// yields null.
        /// </summary>
        public RowData GetByDungeonType(uint key)
        {
            if (0 == Size) return null;

            int rowno = TableDataProxy.GetRowIDByUINT(
                tableDataPtr,
                key);
            if (0 <= rowno)
            {
                return this[rowno];
            }
            return null;
        }

        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// The nullable field lets a dungeon type of 0 be cached; HasValue is the read marker.
            /// </summary>
            uint? DungeonTypePointer = null;
            public uint DungeonType
            {
                get
                {
                    if (!DungeonTypePointer.HasValue)
                    {
                        DungeonTypePointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return DungeonTypePointer.Value;
                }
            }
            int? FactorViewPointer = null;
            public int FactorView
            {
                get
                {
                    if (!FactorViewPointer.HasValue)
                    {
                        FactorViewPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return FactorViewPointer.Value;
                }
            }
            int? FactorLikePointer = null;
            public int FactorLike
            {
                get
                {
                    if (!FactorLikePointer.HasValue)
                    {
                        FactorLikePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return FactorLikePointer.Value;
                }
            }
            /// <summary>
            /// Column 3 is read with GetValueBool, and the bool? field caches a false result as
            /// well as a true one.
            /// </summary>
            bool? IsGuildEventPointer = null;
            public bool IsGuildEvent
            {
                get
                {
                    if (!IsGuildEventPointer.HasValue)
                    {
                        IsGuildEventPointer = RowDataProxy.GetValueBool(RowDataPtr, 3);
                    }
                    return IsGuildEventPointer.Value;
                }
            }
            int? SeatingCapacityPointer = null;
            public int SeatingCapacity
            {
                get
                {
                    if (!SeatingCapacityPointer.HasValue)
                    {
                        SeatingCapacityPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return SeatingCapacityPointer.Value;
                }
            }
            int? DelayPointer = null;
            public int Delay
            {
                get
                {
                    if (!DelayPointer.HasValue)
                    {
                        DelayPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return DelayPointer.Value;
                }
            }
            int? MainUiPointer = null;
            public int MainUi
            {
                get
                {
                    if (!MainUiPointer.HasValue)
                    {
                        MainUiPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return MainUiPointer.Value;
                }
            }
            /// <summary>
            /// IsPvp is read with GetValueInt from column 7, so it yields a number rather than a
            /// bool, unlike IsGuildEvent and ShowResult.
            /// </summary>
            int? IsPvpPointer = null;
            public int IsPvp
            {
                get
                {
                    if (!IsPvpPointer.HasValue)
                    {
                        IsPvpPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return IsPvpPointer.Value;
                }
            }
            bool? ShowResultPointer = null;
            public bool ShowResult
            {
                get
                {
                    if (!ShowResultPointer.HasValue)
                    {
                        ShowResultPointer = RowDataProxy.GetValueBool(RowDataPtr, 8);
                    }
                    return ShowResultPointer.Value;
                }
            }
        }
    }
    /// <summary>
    /// Serves the spectator type table, where rows are found by a signed int ID through
    /// GetRowIDByINT. Each row has an ID, a pooled name and two int columns.
    /// </summary>
    public class SpectatorTypeTableEditor : IMCppEditorTable
    {
        private static readonly SpectatorTypeTableEditor _singleton = new SpectatorTypeTableEditor();
        private RowData[] _rows = null;

        public static SpectatorTypeTableEditor singleton { get { return _singleton; } }

        void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Screens out negative indexes with a log entry before deferring to the uint indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (0 > idx)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (null == _rows) InitRows();

                    if (null == _rows[idx]) _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF(
                    "{0} get idx[{1}] >= size[{2}]",
                    FileName,
                    idx,
                    Size);
                return null;
            }
        }

        public override string FileName
        {
            get { return "SpectatorTypeTable"; }
        }

        /// <summary>
        /// Nulls the row cache so the next indexer read reallocates it from the current Size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// The key is an int, matching the ID column read with GetValueInt. A negative row number
        /// from the lookup gives null.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (0 == Size) return null;

            int rowno = TableDataProxy.GetRowIDByINT(
                tableDataPtr,
                key);
            if (0 <= rowno)
            {
                return this[rowno];
            }
            return null;
        }

        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// int? lets an ID of 0 be cached; HasValue records that column 0 has been read.
            /// </summary>
            int? IDPointer = null;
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
            string NamePointer = null;
            public string Name
            {
                get
                {
                    if (null == NamePointer)
                    {
                        // Column 1 is a uint string pool id, resolved through StringPoolManager in
                        // the same way as GameName in SmallGameTableEditor.
                        var nameRowId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(nameRowId);
                    }
                    return NamePointer;
                }
            }
            int? IsChildPointer = null;
            public int IsChild
            {
                get
                {
                    if (!IsChildPointer.HasValue)
                    {
                        IsChildPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return IsChildPointer.Value;
                }
            }
            /// <summary>
            /// FatherId is read from column 3 as an int and cached after the first read, like
            /// IsChild in column 2.
            /// </summary>
            int? FatherIdPointer = null;
            public int FatherId
            {
                get
                {
                    if (!FatherIdPointer.HasValue)
                    {
                        FatherIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return FatherIdPointer.Value;
                }
            }
        }
    }
}
