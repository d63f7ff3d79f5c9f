/*
 * Gives access to the AttraddMatchTable rows as RowData objects. Each row holds a profession
 * string in column 0 and six int values in columns 1 to 6, built lazily and cached. Rows are
 * reached through the uint indexer, which checks bounds against Size, allocates the cache through
 * InitRows on first use and creates each RowData on demand. GetByProfession finds a row by its
 * profession string through a dictionary from string to position. DictSearchByProfession builds
 * that dictionary on its first call by scanning all rows, then resolves the position through the
 * indexer. OnClear resets both the row cache and the dictionary.
 */
namespace ZalnoRel
{
    public class AttraddMatchTable : IMCppTable
    {
        /// <summary>
        /// Wraps one native row. Properties read column 0 as a string and columns 1 to 6 as ints in
        /// the order STR, INT, AGI, DEX, VIT, LUK. Each value is cached after its first read.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Row position, used only for the out-of-index check in each getter.
            /// </summary>
            private uint _rowNum = 0;
            /// <summary>
            /// Null means the column has not been fetched yet. After the first fetch the value
            /// stays cached for this RowData.
            /// </summary>
            private string ProfessionPointer = null;
            private System.Nullable<int> STRPointer = null;
            private System.Nullable<int> INTPointer = null;
            private System.Nullable<int> AGIPointer = null;
            private System.Nullable<int> DEXPointer = null;
            private System.Nullable<int> VITPointer = null;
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
                    // If the current Size does not cover this row, an error is logged. The read
                    // still goes ahead.
                    if (AttraddMatchTable.singleton.Size <= _rowNum)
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
                    if (AttraddMatchTable.singleton.Size <= _rowNum)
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
                    if (AttraddMatchTable.singleton.Size <= _rowNum)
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
                    if (AttraddMatchTable.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AGI out of index, rowNum={0}", _rowNum);
                    if(AGIPointer == null)
                        AGIPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,3);
                    return (int)AGIPointer;
                }
            }
            /// <summary>
            /// In this table DEX is column 4 and VIT is column 5. AttraddRecomTable stores them the
            /// other way round, so column indices cannot be copied between the two classes.
            /// </summary>
            public int DEX
            {
                get
                {
                    if (AttraddMatchTable.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DEX out of index, rowNum={0}", _rowNum);
                    if(DEXPointer == null)
                        DEXPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,4);
                    return (int)DEXPointer;
                }
            }
            public int VIT
            {
                get
                {
                    if (AttraddMatchTable.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("VIT out of index, rowNum={0}", _rowNum);
                    if(VITPointer == null)
                        VITPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,5);
                    return (int)VITPointer;
                }
            }
            public int LUK
            {
                get
                {
                    if (AttraddMatchTable.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("LUK out of index, rowNum={0}", _rowNum);
                    if(LUKPointer == null)
                        LUKPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,6);
                    return (int)LUKPointer;
                }
            }
        }
        /// <summary>
        /// Row cache indexed by position. It is allocated by InitRows and filled one slot at a time
        /// by the uint indexer.
        /// </summary>
        private AttraddMatchTable.RowData[] _rows = null;

        public static AttraddMatchTable singleton => _singleton;
        /// <summary>
        /// Allocates the cache with Size slots. When not in game-running mode and the table is not
        /// loaded, the table file is read first so that Size reflects it.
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
            _rows = new AttraddMatchTable.RowData[size];
       }
        /// <summary>
        /// A negative index is logged and returns null. Any other value is cast and passed to the
        /// uint indexer.
        /// </summary>
        public AttraddMatchTable.RowData this[int idx]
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
        public AttraddMatchTable.RowData this[uint idx]
        {
            get
            {
                
                // An index at or beyond Size logs and returns null, so an empty table never
                // returns a row.
                if (idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }
                    // Builds the RowData for this index only on first request and returns the same
                    // object afterwards.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new AttraddMatchTable.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
                
            }
        }
        /// <summary>
        /// Single shared instance. RowData getters reach Size through the singleton property.
        /// </summary>
        private static readonly AttraddMatchTable _singleton = new AttraddMatchTable();
        public override string FileName
        {
            get
            {
                return "AttraddMatchTable";
            }
        }
        public override void OnClear()
        {
            
            // Drops cached rows so the next access rebuilds them. The profession dictionary is also
            // reset so it is rebuilt from the reloaded table.
            _rows = null;
            _dictProfession2Pos = null;
            base.OnClear();
            
        }
        
        /// <summary>
        /// An empty table returns null without building the profession dictionary.
        /// </summary>
        public  AttraddMatchTable.RowData GetByProfession(string key)
        {
            if (Size == 0)
                return null;
            
            return DictSearchByProfession(key);
                    
        }
        /// <summary>
        /// Maps each profession string in column 0 to its row position. It is null until the first
        /// profession lookup and reset by OnClear.
        /// </summary>
        System.Collections.Generic.Dictionary<string, uint> _dictProfession2Pos = null;
        /// <summary>
        /// Builds the map by scanning all rows on first use, then answers each lookup with one
        /// dictionary probe.
        /// </summary>
        private AttraddMatchTable.RowData DictSearchByProfession(string key)
        {
            uint pos;
            
            if (_dictProfession2Pos == null)
            {
                _dictProfession2Pos = new System.Collections.Generic.Dictionary<string, uint>();
                // Size is read once into count before the scan starts.
                for (uint i = 0, count = Size; i < count; i++)
                {
                    // Reads the key straight from native row data instead of going through the
                    // indexer, so building the map creates no RowData objects.
                    ROGameLibs.TableDataRowValue rowData = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i);
                    string tmpkey = ROGameLibs.RowDataProxy.GetValueString(rowData, 0);
                    // Dictionary.Add throws on a repeated key, so each profession must appear at
                    // most once in column 0.
                    _dictProfession2Pos.Add(tmpkey, i);
                }
            }
            // A profession not in the table returns null. A null key makes TryGetValue throw
            // ArgumentNullException.
            if (_dictProfession2Pos.TryGetValue(key, out pos))
            {
                // pos is below the Size read during the scan, so while the table is unchanged the
                // uint indexer returns the cached or newly built row.
                return this[pos];
            }
            return null;
        
        }
    }
}
