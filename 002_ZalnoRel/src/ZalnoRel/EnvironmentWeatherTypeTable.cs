/*
 * Serves the rows of a loaded native table keyed by an int ID, each holding two name strings and a
 * list of strings. Access goes through the static singleton. The indexer builds the row cache in
 * InitRows on first use and creates each RowData on first request. GetByID maps a key to a row
 * number through that indexer, and OnClear drops the cache so it is rebuilt from the current Size.
 */
namespace ZalnoRel
{
    public class EnvironmentWeatherTypeTable : IMCppTable
    {
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            /// <summary>
            /// A nullable is used so a stored 0 still counts as read; the string and list caches
            /// below use null to mean not yet read.
            /// </summary>
            private int? IDPointer = null;
            private string DayTimeDataNamePointer = null;
            private string LightmapDataNamePointer = null;
            private MoonCommonLib.MSeqList<string> WeatherTypesRefPointer = null;
            public RowData( uint rowNum, ROGameLibs.TableData  tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            ////枚举Id配置
            public int ID
            {
                get
                {
                    // The range check reads the singleton's Size and only logs; the cached or
                    // freshly read value is returned either way.
                    if (!(EnvironmentWeatherTypeTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    if (!IDPointer.HasValue)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IDPointer;
                }
            }
            public string DayTimeDataName
            {
                get
                {
                    if (!(EnvironmentWeatherTypeTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DayTimeDataName out of index, rowNum={0}", _rowNum);
                    // Only a non-null result is kept. If column 1 reads as null, the field stays
                    // null and the next access reads it again.
                    if (DayTimeDataNamePointer == null)
                        DayTimeDataNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    return DayTimeDataNamePointer;
                }
            }
            public string LightmapDataName
            {
                get
                {
                    if (!(EnvironmentWeatherTypeTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("LightmapDataName out of index, rowNum={0}", _rowNum);
                    if (LightmapDataNamePointer == null)
                        LightmapDataNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return LightmapDataNamePointer;
                }
            }
            public MoonCommonLib.MSeqList<string> WeatherTypesRef
            {
                get
                {
                    if (!(EnvironmentWeatherTypeTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("WeatherTypesRef out of index, rowNum={0}", _rowNum);
                    // Column 3 is a native string sequence vector converted once into an MSeqList
                    // of strings, and that same list is returned afterwards.
                    if (WeatherTypesRefPointer == null)
                        WeatherTypesRefPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.StringSequenceVector(ROGameLibs.RowDataProxy.GetValueStringSequenceVector(RowDataPtr, 3)));
                    return WeatherTypesRefPointer;
                }
            }
        }
        public static EnvironmentWeatherTypeTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// One slot per row, null until the row is first requested. The whole array is null before
        /// InitRows and after OnClear.
        /// </summary>
        RowData[] _rows = null;
        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game running mode the table file is read here if it is not yet loaded, so
            // Size below reflects it.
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
                // For example, -5 is logged and gives null. Non-negative values are cast and go to
                // the unsigned indexer.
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
                // Out-of-range indices such as Size itself are logged and give null before the
                // cache is touched.
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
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
                return "EnvironmentWeatherTypeTable";
            }
        }
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        private static readonly EnvironmentWeatherTypeTable _singleton=new EnvironmentWeatherTypeTable();
		public RowData  GetByID(int key)
		{
		    if (Size == 0)
		    {
		        return null;
		    }
		    // The key is looked up as a signed int, matching ID. A negative row id gives null.
		    int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		    if (idx >= 0)
			    return this[idx];
		    else
			    return null;
        }
    }
}
