/*
 * Holds per-scene effect settings from a native table, found by scene ID or by row position. Each
 * row has the scene ID in column 0, eight integer sequences in columns 1 to 8 and a bool in column
 * 9. GetBySceneID passes lookups through the int indexer into the uint indexer. That indexer
 * lazily builds the row cache from Size and creates each RowData once. Each property reads its
 * column from the native row on first access and keeps the converted value in that row object,
 * while OnClear discards the cached rows so later lookups build new ones.
 */
namespace ZalnoRel
{
using ROGameLibs;
using MoonCommonLib;

public class SpecialSceneEffectTable : IMCppTable
{
    public static SpecialSceneEffectTable singleton
    {
        get
        {
            return _singleton;
        }
    }

    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
        // An unloaded table is read here when not in running mode, so the array is sized from the
        // loaded row count.
        if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !this.IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
        }
        uint size = Size;
        _rows = new SpecialSceneEffectTable.RowData[size];
    }

    public SpecialSceneEffectTable.RowData this[int idx]
    {
        get
        {
            // Negative indexes are rejected here because the cast below would turn -1 into
            // 4294967295.
            if (idx < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", new object[]{
                    this.FileName,
                    idx});
                return null;
            }
            return this[(uint)idx];
        }
    }

    public SpecialSceneEffectTable.RowData this[uint idx]
    {
        get
        {
            // An index equal to Size is also out of range: with 10 rows, 0 to 9 pass, while 10
            // logs and returns null.
            if (idx >= Size)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", new object[]{
                    this.FileName,
                    idx,
                    Size});
                return null;
            }
            // The array is allocated only after the bounds check, so an invalid index never leads
            // to a file load or an allocation.
            if (_rows == null)
            {
                this.InitRows();
            }
            if (_rows[idx] == null)
            {
                _rows[idx] = new SpecialSceneEffectTable.RowData(idx, this.tableDataPtr);
            }
            return _rows[idx];
        }
    }

    public override string FileName
    {
        get
        {
            return "SpecialSceneEffectTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// One slot per table row, created on first indexing; each slot stays null until its row is
    /// requested.
    /// </summary>
    private SpecialSceneEffectTable.RowData[] _rows = null;

    /// <summary>
    /// Returns null without querying the proxy when the table is empty, and null when the scene ID
    /// has no row.
    /// </summary>
    public SpecialSceneEffectTable.RowData GetBySceneID(uint key)
    {
        if (Size == 0)
        {
            return null;
        }
        int row = TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);
        if (row < 0)
        {
            return null;
        }
        return this[row];
    }

    public class RowData
    {
        private TableDataRowValue RowDataPtr
        {
            get;
            set;
        }

        private uint _rowNum = 0;

        /// <summary>
        /// Records the row number for later bounds logging and takes the native row handle from the
        /// table once, so the properties read from it directly.
        /// </summary>
        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private uint? SceneIDPointer = null;
        public uint SceneID
        {
            get
            {
                // A bounds failure is logged with the property name and row number, but the read
                // continues.
                if (!(SpecialSceneEffectTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SceneID out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // SceneID, column 0, is read once; the nullable field tells "unread" apart from a
                // real ID of 0.
                if (!SceneIDPointer.HasValue)
                    SceneIDPointer = RowDataProxy.GetValueUInt(this.RowDataPtr, 0);
                return SceneIDPointer.Value;
            }
        }

        /// <summary>
        /// The eight MSeq&lt;int&gt; fields below follow one pattern: null means unread, and the
        /// first read wraps the column's int sequence in IntSequence and converts it with
        /// Ptr2Value.SequenceToMSeq.
        /// </summary>
        private MSeq<int> MaxEffectLevelPointer = null;
        public MSeq<int> MaxEffectLevel
        {
            get
            {
                if (!(SpecialSceneEffectTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MaxEffectLevel out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // Column 1; repeated reads return the same MSeq instance rather than converting
                // again.
                if (MaxEffectLevelPointer == null)
                    MaxEffectLevelPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 1)));
                return MaxEffectLevelPointer;
            }
        }

        private MSeq<int> MaxPostTypePointer = null;
        public MSeq<int> MaxPostType
        {
            get
            {
                if (!(SpecialSceneEffectTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MaxPostType out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (MaxPostTypePointer == null)
                    MaxPostTypePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 2)));
                return MaxPostTypePointer;
            }
        }

        private MSeq<int> MaxPlayerShadowPointer = null;
        public MSeq<int> MaxPlayerShadow
        {
            get
            {
                if (!(SpecialSceneEffectTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MaxPlayerShadow out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (MaxPlayerShadowPointer == null)
                    MaxPlayerShadowPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 3)));
                return MaxPlayerShadowPointer;
            }
        }

        private MSeq<int> MaxRoleShadowPointer = null;
        public MSeq<int> MaxRoleShadow
        {
            get
            {
                if (!(SpecialSceneEffectTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MaxRoleShadow out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // MaxPlayerShadow, MaxRoleShadow and MaxNpcShadow use columns 3, 4 and 5 in turn.
                if (MaxRoleShadowPointer == null)
                    MaxRoleShadowPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 4)));
                return MaxRoleShadowPointer;
            }
        }

        private MSeq<int> MaxNpcShadowPointer = null;
        public MSeq<int> MaxNpcShadow
        {
            get
            {
                if (!(SpecialSceneEffectTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MaxNpcShadow out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (MaxNpcShadowPointer == null)
                    MaxNpcShadowPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 5)));
                return MaxNpcShadowPointer;
            }
        }

        private MSeq<int> MaxParticleCountPointer = null;
        public MSeq<int> MaxParticleCount
        {
            get
            {
                if (!(SpecialSceneEffectTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MaxParticleCount out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (MaxParticleCountPointer == null)
                    MaxParticleCountPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 6)));
                return MaxParticleCountPointer;
            }
        }

        private MSeq<int> MaxModelCompeleteNumPointer = null;
        public MSeq<int> MaxModelCompeleteNum
        {
            get
            {
                if (!(SpecialSceneEffectTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MaxModelCompeleteNum out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (MaxModelCompeleteNumPointer == null)
                    MaxModelCompeleteNumPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 7)));
                return MaxModelCompeleteNumPointer;
            }
        }

        private MSeq<int> MaxMonsterShadowPointer = null;
        public MSeq<int> MaxMonsterShadow
        {
            get
            {
                if (!(SpecialSceneEffectTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MaxMonsterShadow out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // MaxMonsterShadow reads column 8, after MaxParticleCount (6) and
                // MaxModelCompeleteNum (7), not next to the other shadow columns 3 to 5.
                if (MaxMonsterShadowPointer == null)
                    MaxMonsterShadowPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 8)));
                return MaxMonsterShadowPointer;
            }
        }

        private bool? IsDisplayRoleSimpleModelPointer = null;
        public bool IsDisplayRoleSimpleModel
        {
            get
            {
                if (!(SpecialSceneEffectTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("IsDisplayRoleSimpleModel out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // Column 9 is read as a bool; because the field is nullable, a cached false is
                // distinct from "unread".
                if (!IsDisplayRoleSimpleModelPointer.HasValue)
                    IsDisplayRoleSimpleModelPointer = RowDataProxy.GetValueBool(this.RowDataPtr, 9);
                return IsDisplayRoleSimpleModelPointer.Value;
            }
        }

    } // endclass RowData

    /// <summary>
    /// Created once when the class is first used; every RowData property checks its row number
    /// against this instance's Size.
    /// </summary>
    private static readonly SpecialSceneEffectTable _singleton = new SpecialSceneEffectTable();

} // endclass SpecialSceneEffectTable

} // endnamespace ZalnoRel
