/*
 * Wraps the AttraddRecomTable rows, each a profession string followed by six int columns, as
 * RowData objects created on demand and cached per index. The uint indexer checks the index
 * against Size, calls InitRows the first time to size the cache, and builds RowData lazily. Lookup
 * by profession goes through DictSearchByProfession. On the first lookup it scans every row's
 * column 0 into a dictionary from string to position, and later lookups use only that dictionary.
 * OnClear nulls the row cache and the dictionary together so neither refers to data from before a
 * reload.
 */
namespace ZalnoRel
{
    public class AttraddRecomTable : IMCppTable
    {
        /// <summary>
        /// One row view whose properties fetch column 0 as a string and columns 1 to 6 as ints.
        /// Each value is kept after the first fetch.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Native handle obtained once from GetRow in the constructor.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// This row's index, checked against the live Size in every getter.
            /// </summary>
            private uint _rowNum = 0;
            private string ProfessionPointer = null;
            /// <summary>
            /// Null until STR is first read, then the cached column value.
            /// </summary>
            private System.Nullable<int> STRPointer = null;
            private System.Nullable<int> INTPointer = null;
            private System.Nullable<int> AGIPointer = null;
            private System.Nullable<int> VITPointer = null;
            private System.Nullable<int> DEXPointer = null;
            private System.Nullable<int> LUKPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public string Profession
            {
                get
                {
                    // An out-of-range row only produces an error log. The getter still returns a
                    // value.
                    if (AttraddRecomTable.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Profession out of index, rowNum={0}", _rowNum);
                    if(ProfessionPointer == null)
                        ProfessionPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,0);
                    return ProfessionPointer;
                }
            }
            public int STR
            {
                get
                {
                    if (AttraddRecomTable.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("STR out of index, rowNum={0}", _rowNum);
                    if(STRPointer == null)
                        STRPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,1);
                    return (int)STRPointer;
                }
            }
            public int INT
            {
                get
                {
                    if (AttraddRecomTable.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("INT out of index, rowNum={0}", _rowNum);
                    if(INTPointer == null)
                        INTPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,2);
                    return (int)INTPointer;
                }
            }
            public int AGI
            {
                get
                {
                    if (AttraddRecomTable.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AGI out of index, rowNum={0}", _rowNum);
                    if(AGIPointer == null)
                        AGIPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,3);
                    return (int)AGIPointer;
                }
            }
            /// <summary>
            /// VIT sits in column 4 and DEX in column 5 in this table, the reverse of
            /// AttraddMatchTable.
            /// </summary>
            public int VIT
            {
                get
                {
                    if (AttraddRecomTable.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("VIT out of index, rowNum={0}", _rowNum);
                    if(VITPointer == null)
                        VITPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,4);
                    return (int)VITPointer;
                }
            }
            public int DEX
            {
                get
                {
                    if (AttraddRecomTable.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DEX out of index, rowNum={0}", _rowNum);
                    if(DEXPointer == null)
                        DEXPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,5);
                    return (int)DEXPointer;
                }
            }
            public int LUK
            {
                get
                {
                    if (AttraddRecomTable.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("LUK out of index, rowNum={0}", _rowNum);
                    if(LUKPointer == null)
                        LUKPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,6);
                    return (int)LUKPointer;
                }
            }
        }
        /// <summary>
        /// Lazily filled cache of RowData, one slot per table row.
        /// </summary>
        private AttraddRecomTable.RowData[] _rows = null;

        public static AttraddRecomTable singleton => _singleton;
        /// <summary>
        /// Returns at once if the cache already exists. Otherwise it may load the table file
        /// outside game-running mode, then allocates Size empty slots.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null){
                return;
            }
            if(!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                 MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size; 
            _rows = new AttraddRecomTable.RowData[size];
       }
        /// <summary>
        /// Negative input gives a log entry and null. Otherwise the call continues as the uint
        /// indexer with the same value.
        /// </summary>
        public AttraddRecomTable.RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public AttraddRecomTable.RowData this[uint idx]
        {
            get
            {
                
                // For example, with Size 4, idx 3 returns a row, while idx 4 logs
                // "AttraddRecomTable get idx[4] >= size[4]" and returns null.
                if (idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }
                    // The first request for an index builds its RowData, and later requests reuse
                    // it.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new AttraddRecomTable.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
                
            }
        }
        /// <summary>
        /// The one instance returned by singleton, used by RowData for Size checks.
        /// </summary>
        private static readonly AttraddRecomTable _singleton = new AttraddRecomTable();
        public override string FileName
        {
            get
            {
                return "AttraddRecomTable";
            }
        }
        public override void OnClear()
        {
            
            // Clears the row cache and _dictProfession2Pos, so both are rebuilt after a reload.
            _rows = null;
            _dictProfession2Pos = null;
            base.OnClear();
            
        }
        
        /// <summary>
        /// Returns null for an empty table. Otherwise it delegates to the dictionary search.
        /// </summary>
        public  AttraddRecomTable.RowData GetByProfession(string key)
        {
            if (Size == 0)
                return null;
            
            return DictSearchByProfession(key);
                    
        }
        /// <summary>
        /// Maps a profession string to its row position. It is built on the first search and
        /// cleared by OnClear.
        /// </summary>
        System.Collections.Generic.Dictionary<string, uint> _dictProfession2Pos = null;
        private AttraddRecomTable.RowData DictSearchByProfession(string key)
        {
            uint pos;
            
            if (_dictProfession2Pos == null)
            {
                _dictProfession2Pos = new System.Collections.Generic.Dictionary<string, uint>();
                // Visits rows 0 to count - 1, reading each key without creating RowData objects.
                for (uint i = 0, count = Size; i < count; i++)
                {
                    ROGameLibs.TableDataRowValue rowData = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i);
                    string tmpkey = ROGameLibs.RowDataProxy.GetValueString(rowData, 0);
                    // A profession appearing twice in column 0 makes Add throw, so the column must
                    // be unique.
                    _dictProfession2Pos.Add(tmpkey, i);
                }
            }
            // Returns null for an unknown profession. A null key throws inside TryGetValue.
            if (_dictProfession2Pos.TryGetValue(key, out pos))
            {
                // Resolves the stored position through the uint indexer, which builds the RowData
                // if it is not cached yet.
                return this[pos];
            }
            return null;
        
        }
    }
}
