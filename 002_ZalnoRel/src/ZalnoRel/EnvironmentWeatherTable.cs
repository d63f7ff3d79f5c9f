/*
 * Serves the rows of a loaded native table, each keyed by an unsigned scene id and holding four
 * integer sequences named for times of day. Callers go through the static singleton and either
 * index by row number or call GetBySceneID, which turns a key into a row number and then uses the
 * same indexer. The indexer allocates the row cache through InitRows on first use, builds each
 * RowData only when that row is first requested, and keeps it until OnClear. Each RowData reads a
 * column only on its first access and returns the stored value afterwards.
 */
namespace ZalnoRel
{
    public class EnvironmentWeatherTable : IMCppTable
    {
        public class RowData
        {
            /// <summary>
            /// Native handle to this row, fetched once in the constructor and used by every column
            /// read below.
            /// </summary>
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            public const int MODE_PARAM_INT_MODE_ID = 0, MODE_PARAM_INT_PROB = 1; // a period entry is a (mode id, probability) pair
            /// <summary>
            /// A nullable is used so a stored 0 still counts as read; only a missing value makes
            /// the getter go back to the row.
            /// </summary>
            private uint? SceneIDPointer = null;
            private MoonCommonLib.MSeqList<int> MorningPointer = null;
            private MoonCommonLib.MSeqList<int> AfternoonPointer = null;
            private MoonCommonLib.MSeqList<int> EveningPointer = null;
            private MoonCommonLib.MSeqList<int> LateNightPointer = null;
            public RowData( uint rowNum, ROGameLibs.TableData  tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            ////配置id
            public uint SceneID
            {
                get
                {
                    // The range check compares rowNum against the shared singleton's Size and only
                    // logs, so the column is still returned. For example, rowNum 7 with Size 5
                    // logs on every call and then returns the value.
                    if (!(EnvironmentWeatherTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("SceneID out of index, rowNum={0}", _rowNum);
                    if (!SceneIDPointer.HasValue)
                        SceneIDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    return (uint)SceneIDPointer;
                }
            }
            public MoonCommonLib.MSeqList<int> Morning
            {
                get
                {
                    if (!(EnvironmentWeatherTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Morning out of index, rowNum={0}", _rowNum);
                    // Column 1 comes back as a native int sequence vector. It is wrapped and
                    // converted once to an MSeqList, and the same list instance is returned on
                    // every later call.
                    if (MorningPointer == null)
                        MorningPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return MorningPointer;
                }
            }
            public MoonCommonLib.MSeqList<int> Afternoon
            {
                get
                {
                    if (!(EnvironmentWeatherTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Afternoon out of index, rowNum={0}", _rowNum);
                    if (AfternoonPointer == null)
                        AfternoonPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return AfternoonPointer;
                }
            }
            public MoonCommonLib.MSeqList<int> Evening
            {
                get
                {
                    if (!(EnvironmentWeatherTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Evening out of index, rowNum={0}", _rowNum);
                    if (EveningPointer == null)
                        EveningPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                    return EveningPointer;
                }
            }
            public MoonCommonLib.MSeqList<int> LateNight
            {
                get
                {
                    if (!(EnvironmentWeatherTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("LateNight out of index, rowNum={0}", _rowNum);
                    // Columns 1 to 4 hold Morning, Afternoon, Evening and LateNight in that order,
                    // so a change to the table layout must update these indices.
                    if (LateNightPointer == null)
                        LateNightPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    return LateNightPointer;
                }
            }
        }
        public static EnvironmentWeatherTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Row cache indexed by row number. It is null before InitRows and after OnClear, and each
        /// slot stays null until that row is first requested.
        /// </summary>
        RowData[] _rows = null;
        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game running mode the table may not be loaded yet, so it is read here before
            // Size is taken. In game running mode nothing is loaded from here.
            if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size;
            _rows = new RowData[size];
            return;
        }
        public RowData this[int idx]
        {
            get
            {
                // Negative indices are logged and give null, so -1 never reaches the cache. Any
                // other value is cast to uint and handled by the unsigned indexer, which also
                // returns null for an index at or past Size, such as 5 when Size is 5.
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx );
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Returning the cached row keeps a single RowData per row, so its column caches
                // are shared by every caller.
                if (_rows[idx] != null)
                {
                    return _rows[idx];
                }
                RowData rowData = new RowData(idx, tableDataPtr);
                _rows[idx] = rowData;
                return rowData;
            }
        }
        public override string FileName
        {
            get
            {
                return "EnvironmentWeatherTable";
            }
        }
        public override void OnClear()
        {
            // Clearing the cache makes the next indexer call reallocate it with whatever Size is
            // current then.
            _rows = null;
            base.OnClear();
        }
        private static readonly EnvironmentWeatherTable _singleton=new EnvironmentWeatherTable();
		public RowData  GetBySceneID(uint key)
		{
		    if (Size == 0)
		    {
		        return null;
		    }
		    int idx = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
		    // A negative row id from the lookup is treated as no match and gives null. Otherwise
		    // the row comes from the indexer and is cached there.
		    if (idx >= 0)
			    return this[idx];
		    else
			    return null;
        }
    }
}
