/*
 * Serves the rows of a native-backed table as cached RowData wrappers through one shared instance.
 * The int indexer rejects negative indexes with a logged error and forwards the rest to the uint
 * indexer. The uint indexer checks the index against Size, allocates the cache array on its first
 * use, and builds each row's wrapper only once. GetByBeginDay turns a key into a row id through
 * TableDataProxy and then uses that same indexer. OnClear drops the cache, and each RowData reads
 * its columns on first access and keeps the values.
 */
namespace ZalnoRel
{
    public class DungeonLevelTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// The instance that the singleton property hands out.
        /// </summary>
        static readonly DungeonLevelTableEditor _singleton = new DungeonLevelTableEditor();
        /// <summary>
        /// One slot per row, holding that row's wrapper or null if the wrapper has not been built.
        /// The whole array is null until the first indexed read and again after OnClear.
        /// </summary>
        RowData[] _rows;

        public static DungeonLevelTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates the cache only when none exists, sizing it from Size at that moment. A second
        /// call leaves the existing array untouched.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;

            var cnt = Size;

            _rows = new RowData[cnt];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indexes are logged and return null instead of being cast. The cast
                // would turn -1 into 4294967295.
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                else
                    return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // This check runs before the cache is touched. On a 5-row table, index 5 logs an
                // error and returns null without allocating anything.
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null) InitRows();
                // Each wrapper is created once and then reused, so the column values it has cached
                // persist across reads until OnClear.
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }

        public override string FileName { get { return "DungeonLevelTable"; } }

        /// <summary>
        /// After the cache is cleared, the next indexed read creates a new array and new wrappers.
        /// It no longer returns rows that were built from the previous tableDataPtr.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;

            base.OnClear();
        }

        /// <summary>
        /// Returns null on an empty table without calling the native lookup. A negative row id from
        /// GetRowIDByINT means not found. A found id still goes through the indexer, so the bounds
        /// check applies to it.
        /// </summary>
        public RowData GetByBeginDay(int key)
        {
            if (Size == 0)
                return null;

            var findRowId = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (findRowId >= 0)
                return this[findRowId];

            return null;
        }

        /// <summary>
        /// Wraps one native row. Each property reads its column at a fixed position, 0 through 9,
        /// on first access and stores the result in a backing field.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// A nullable field without a value means the column has not been read yet. A real
            /// value of 0 is therefore still cached.
            /// </summary>
            private System.Nullable<int> _BeginDayPointer = null;
            private System.Nullable<int> _DungeonLevelPointer = null;
            private System.Nullable<float> _DungeonPara_NormalPointer = null;
            private System.Nullable<float> _DungeonPara_HardPointer = null;
            /// <summary>
            /// For the sequence fields, null marks a column that has not been read. The converted
            /// MSeq is built once, and the same instance is returned on later reads.
            /// </summary>
            private MoonCommonLib.MSeq<int> _WeaponLvPointer = null;
            private MoonCommonLib.MSeq<int> _ArmourLvPointer = null;
            private MoonCommonLib.MSeq<int> _CloakLvPointer = null;
            private MoonCommonLib.MSeq<int> _ShoesLvPointer = null;
            private MoonCommonLib.MSeq<int> _OrnamentLvPointer = null;
            private MoonCommonLib.MSeq<int> _OffHandLvPointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public int BeginDay { get{ if(!_BeginDayPointer.HasValue) { _BeginDayPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); } return _BeginDayPointer.Value;} }
            public int DungeonLevel { get { if(!_DungeonLevelPointer.HasValue) { _DungeonLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1); } return _DungeonLevelPointer.Value;} }
            public float DungeonPara_Normal { get { if(!_DungeonPara_NormalPointer.HasValue) { _DungeonPara_NormalPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 2); } return _DungeonPara_NormalPointer.Value;} }
            public float DungeonPara_Hard { get { if(!_DungeonPara_HardPointer.HasValue) { _DungeonPara_HardPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3); } return _DungeonPara_HardPointer.Value;} }
            /// <summary>
            /// Reads column 4 as an int sequence, wraps it in IntSequence and converts it to MSeq.
            /// The five properties below follow the same steps for columns 5 through 9.
            /// </summary>
            public MoonCommonLib.MSeq<int> WeaponLv { get { if(_WeaponLvPointer == null) { _WeaponLvPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 4))); } return _WeaponLvPointer;} }
            public MoonCommonLib.MSeq<int> ArmourLv { get { if(_ArmourLvPointer == null) { _ArmourLvPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 5))); } return _ArmourLvPointer;} }
            public MoonCommonLib.MSeq<int> CloakLv { get { if(_CloakLvPointer == null) { _CloakLvPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6))); } return _CloakLvPointer;} }
            public MoonCommonLib.MSeq<int> ShoesLv { get { if(_ShoesLvPointer == null) { _ShoesLvPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 7))); } return _ShoesLvPointer;} }
            public MoonCommonLib.MSeq<int> OrnamentLv { get { if(_OrnamentLvPointer == null) { _OrnamentLvPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 8))); } return _OrnamentLvPointer;} }
            public MoonCommonLib.MSeq<int> OffHandLv { get { if(_OffHandLvPointer == null) { _OffHandLvPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 9))); } return _OffHandLvPointer;} }
        }
    }
}
