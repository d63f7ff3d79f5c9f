/*
 * Gives read access to the rows of the native table named "PresentTable" through one shared
 * instance. GetById asks the native proxy for the row index of a key, and the int indexer passes
 * non-negative indices on; both paths end in the uint indexer, which checks the index against
 * Size, builds the row cache on first use and creates each RowData once. A RowData takes the
 * native row handle when it is built and reads each column only when its property is first used,
 * keeping the converted value for later reads. OnClear drops the row cache, so the next access
 * rebuilds it from the current table data.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class PresentTable : IMCppTable
    {
        /// <summary>
        /// Created once when the type is initialized. RowData getters compare their row number with
        /// this instance's Size, not with any other table object.
        /// </summary>
        private static readonly PresentTable _singleton = new PresentTable();

        /// <summary>
        /// Cache of row wrappers with one slot per row. It is null until the first valid indexed
        /// read and again after OnClear, and its slots fill one at a time as rows are asked for.
        /// </summary>
        private RowData[] _rows = null;

        public static PresentTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates the cache with one slot per row. Outside game-running mode the table file is
        /// read first if it is not loaded yet; the array length comes from Size, so this load has
        /// to happen before Size is read.
        /// </summary>
        private void InitRows()
        {
            // Returns early if the cache already exists, so a second call keeps the rows built so
            // far.
            if (_rows != null) return;

            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode)
            {
                // In game-running mode nothing is loaded here, and Size is used as it stands.
                if(!IsLoaded) MSingleton<MCppTableLoader>.singleton.ReadFile(FileName);
            }

            uint rowNum = Size;
            _rows = new RowData[rowNum];
        }

        /// <summary>
        /// Signed entry point. A negative index is logged and gives null instead of being cast to a
        /// huge uint; any other index goes to the uint indexer, so this[3] returns the same object
        /// as this[3u].
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Main row accessor. The bound check runs before the cache is built, so with Size 10 a
        /// read of index 10 logs both numbers and returns null without allocating anything. A valid
        /// index gets a RowData on its first read and the same instance on every later read until
        /// OnClear.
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

                // The cache is built on the first valid read rather than when the shared instance
                // is created, so nothing is allocated until a row is asked for.
                if (_rows == null)
                {
                    InitRows();
                }

                // Each RowData fetches its native row handle once, in its constructor, so it is
                // created only once per index.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        #region override IMCppTable
        /// <summary>
        /// Table name passed to the loader in InitRows and shown in the index error logs.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "PresentTable";
            }
        }

        /// <summary>
        /// Drops every cached RowData before the base clear runs; the next indexed read allocates a
        /// new cache and builds new rows from tableDataPtr.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion

        /// <summary>
        /// Finds a row by integer key. An empty table returns null without calling native code.
        /// Otherwise the native proxy maps the key to a row index, and a negative index gives null.
        /// A found index goes through the int indexer, so the usual bound check and caching apply:
        /// if the key sits at row 2, this returns this[2].
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (index < 0)
            {
                return null;
            }
            return this[index];
        }
        
        /// <summary>
        /// Wrapper for one row. Each property reads one fixed column from the native row on its
        /// first access and keeps the result in a private field. Later reads return that field, so
        /// the array and list properties hand out the same instance every time, and changes a
        /// caller makes to it are seen by later callers.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Native row handle taken in the constructor; every column read goes through it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Row index, used only for the bound check and the error messages in the getters.
            /// </summary>
            private uint _rowNum = 0;
            /// <summary>
            /// Nullable so that a stored 0 still counts as read; null means the column has not been
            /// fetched yet. The float and bool columns use the same pattern.
            /// </summary>
            private int? IdPointer = null;

            /// <summary>
            /// Only the row handle is fetched here; no column value is read until its property is
            /// used.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int Id
            {
                get
                {
                    // Compares against the shared table's Size at the time of the call and only
                    // logs; the column read below still runs when the check fails.
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    if (IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)0);
                    return (int)IdPointer;
                }
            }
            private string PrefabPointer = null;

            public string Prefab
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Prefab out of index, rowNum={0}", _rowNum);
                    // For string columns a null result from the proxy is not cached, so that
                    // column is read again on every access.
                    if (PrefabPointer == null) PrefabPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint)1);
                    return PrefabPointer;
                }
            }
            private string AudioPathPointer = null;

            public string AudioPath
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("AudioPath out of index, rowNum={0}", _rowNum);
                    if (AudioPathPointer == null) AudioPathPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint)2);
                    return AudioPathPointer;
                }
            }
            private string AtlasPointer = null;

            public string Atlas
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
                    if (AtlasPointer == null) AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint)3);
                    return AtlasPointer;
                }
            }
            private string IconPointer = null;

            public string Icon
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
                    if (IconPointer == null) IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint)4);
                    return IconPointer;
                }
            }
            private float? BoundRadiusPointer = null;

            public float BoundRadius
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BoundRadius out of index, rowNum={0}", _rowNum);
                    if (BoundRadiusPointer == null) BoundRadiusPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)5);
                    return (float)BoundRadiusPointer;
                }
            }
            private float? BoundHeightPointer = null;

            public float BoundHeight
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BoundHeight out of index, rowNum={0}", _rowNum);
                    if (BoundHeightPointer == null) BoundHeightPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)6);
                    return (float)BoundHeightPointer;
                }
            }
            private string IdleAnimPointer = null;

            public string IdleAnim
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("IdleAnim out of index, rowNum={0}", _rowNum);
                    if (IdleAnimPointer == null) IdleAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint)7);
                    return IdleAnimPointer;
                }
            }
            private MSeqList<string> IdleFAnimPointer = null;

            public MSeqList<string> IdleFAnim
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("IdleFAnim out of index, rowNum={0}", _rowNum);
                    // Sequence columns are wrapped in a StringSequenceVector and converted by
                    // Ptr2Value into an MSeqList once; the list is then kept.
                    if (IdleFAnimPointer == null) IdleFAnimPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.StringSequenceVector(ROGameLibs.RowDataProxy.GetValueStringSequenceVector(RowDataPtr, (uint)8)));
                    return IdleFAnimPointer;
                }
            }
            private float? RunSpeedPointer = null;

            public float RunSpeed
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("RunSpeed out of index, rowNum={0}", _rowNum);
                    if (RunSpeedPointer == null) RunSpeedPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)9);
                    return (float)RunSpeedPointer;
                }
            }
            private float? BaseRunSpeedPointer = null;

            public float BaseRunSpeed
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseRunSpeed out of index, rowNum={0}", _rowNum);
                    if (BaseRunSpeedPointer == null) BaseRunSpeedPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)10);
                    return (float)BaseRunSpeedPointer;
                }
            }
            private string[] RunAnimPointer = null;

            public string[] RunAnim
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("RunAnim out of index, rowNum={0}", _rowNum);
                    // String-vector columns become a plain string array through
                    // Ptr2Value.VectorToArray, converted once and kept.
                    if (RunAnimPointer == null) RunAnimPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, (uint)11)));
                    return RunAnimPointer;
                }
            }
            private string[] RunFAnimPointer = null;

            public string[] RunFAnim
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("RunFAnim out of index, rowNum={0}", _rowNum);
                    if (RunFAnimPointer == null) RunFAnimPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, (uint)12)));
                    return RunFAnimPointer;
                }
            }
            private float? BeHitTimePointer = null;

            public float BeHitTime
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BeHitTime out of index, rowNum={0}", _rowNum);
                    if (BeHitTimePointer == null) BeHitTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)13);
                    return (float)BeHitTimePointer;
                }
            }
            private string[] BeHitAnimPointer = null;

            public string[] BeHitAnim
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BeHitAnim out of index, rowNum={0}", _rowNum);
                    if (BeHitAnimPointer == null) BeHitAnimPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, (uint)14)));
                    return BeHitAnimPointer;
                }
            }
            private string StunAnimPointer = null;

            public string StunAnim
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("StunAnim out of index, rowNum={0}", _rowNum);
                    if (StunAnimPointer == null) StunAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint)15);
                    return StunAnimPointer;
                }
            }
            private string[] SingingAnimPointer = null;

            public string[] SingingAnim
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("SingingAnim out of index, rowNum={0}", _rowNum);
                    if (SingingAnimPointer == null) SingingAnimPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, (uint)16)));
                    return SingingAnimPointer;
                }
            }
            private string[] DeadAnimPointer = null;

            public string[] DeadAnim
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("DeadAnim out of index, rowNum={0}", _rowNum);
                    if (DeadAnimPointer == null) DeadAnimPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, (uint)17)));
                    return DeadAnimPointer;
                }
            }
            private MSeqList<float> HugeMonsterCollidersPointer = null;

            public MSeqList<float> HugeMonsterColliders
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("HugeMonsterColliders out of index, rowNum={0}", _rowNum);
                    // Column 27 comes right after column 17 here. Properties pick their column by
                    // the fixed index, so the order of declaration does not matter.
                    if (HugeMonsterCollidersPointer == null) HugeMonsterCollidersPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.FloatSequenceVector(ROGameLibs.RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, (uint)27)));
                    return HugeMonsterCollidersPointer;
                }
            }
            private string BornAnimPointer = null;

            public string BornAnim
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BornAnim out of index, rowNum={0}", _rowNum);
                    if (BornAnimPointer == null) BornAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint)28);
                    return BornAnimPointer;
                }
            }
            private float? BornAnimTimePointer = null;

            public float BornAnimTime
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BornAnimTime out of index, rowNum={0}", _rowNum);
                    if (BornAnimTimePointer == null) BornAnimTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)29);
                    return (float)BornAnimTimePointer;
                }
            }
            private float? BeginFxPointPointer = null;

            public float BeginFxPoint
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BeginFxPoint out of index, rowNum={0}", _rowNum);
                    if (BeginFxPointPointer == null) BeginFxPointPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)30);
                    return (float)BeginFxPointPointer;
                }
            }
            private int? BeginFxIDPointer = null;

            public int BeginFxID
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BeginFxID out of index, rowNum={0}", _rowNum);
                    if (BeginFxIDPointer == null) BeginFxIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)31);
                    return (int)BeginFxIDPointer;
                }
            }
            private float[] RunPercentPointer = null;

            public float[] RunPercent
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("RunPercent out of index, rowNum={0}", _rowNum);
                    // Float-vector column, converted once into a float array and kept.
                    if (RunPercentPointer == null) RunPercentPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, (uint)32)));
                    return RunPercentPointer;
                }
            }
            private string OpenAnimPointer = null;

            public string OpenAnim
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("OpenAnim out of index, rowNum={0}", _rowNum);
                    if (OpenAnimPointer == null) OpenAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint)33);
                    return OpenAnimPointer;
                }
            }
            private int[][] BeHitRulePointer = null;

            public int[][] BeHitRule
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BeHitRule out of index, rowNum={0}", _rowNum);
                    // Nested int-vector column, converted once by Ptr2Value into a jagged int
                    // array and kept.
                    if (BeHitRulePointer == null) BeHitRulePointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.IntVectorVector(ROGameLibs.RowDataProxy.GetValueIntVectorVector(RowDataPtr, (uint)34)));
                    return BeHitRulePointer;
                }
            }
            private bool? IsLoopMoveAudioPointer = null;

            public bool IsLoopMoveAudio
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsLoopMoveAudio out of index, rowNum={0}", _rowNum);
                    if (IsLoopMoveAudioPointer == null) IsLoopMoveAudioPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, (uint)35);
                    return (bool)IsLoopMoveAudioPointer;
                }
            }
            private MSeqList<string> FreeStyleAnimPointer = null;

            public MSeqList<string> FreeStyleAnim
            {
                get
                {
                    if (PresentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("FreeStyleAnim out of index, rowNum={0}", _rowNum);
                    // Reads column 18 even though it is declared last; no property in this class
                    // reads columns 19 to 26.
                    if (FreeStyleAnimPointer == null) FreeStyleAnimPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.StringSequenceVector(ROGameLibs.RowDataProxy.GetValueStringSequenceVector(RowDataPtr, (uint)18)));
                    return FreeStyleAnimPointer;
                }
            }
        }
    }
}
