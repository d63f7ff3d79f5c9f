/*
 * Exposes the rows of the AttrDecision table as RowData objects that are built lazily and read
 * their values from native table memory through the ROGameLibs proxies. The uint indexer does most
 * of the work. It checks the index against Size, creates the row array on first use through
 * InitRows, and builds each RowData only when that row is first requested. GetById asks the native
 * side for the position of an int key and then resolves it through the int indexer. Each RowData
 * property caches its column after the first read, and OnClear drops the row array so new RowData
 * objects are built afterwards.
 */
namespace ZalnoRel
{
    public class AttrDecision : IMCppTable
    {
        /// <summary>
        /// Holds one native row handle, fetched once in the constructor. Each property reads a
        /// fixed column: Id 0, ValueNum 1, Snapshot 2, MobAttrCopy 3, TipTemplate 4, TipParaEnum 5
        /// and AttrName 6. The value is kept in a backing field so later reads skip the native
        /// call.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Native row handle from TableDataProxy.GetRow, shared by every column read of this
            /// row.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Row position, used by the getters only to report an out-of-index access.
            /// </summary>
            private uint _rowNum = 0;
            /// <summary>
            /// A null value here means the column has not been read yet. After the first read the
            /// field holds the value for as long as this RowData lives.
            /// </summary>
            private System.Nullable<int> IdPointer = null;
            private System.Nullable<int> ValueNumPointer = null;
            private System.Nullable<int> SnapshotPointer = null;
            private System.Nullable<int> MobAttrCopyPointer = null;
            /// <summary>
            /// String columns use a plain string field, with null as the not-yet-read marker.
            /// </summary>
            private string TipTemplatePointer = null;
            private System.Nullable<int> TipParaEnumPointer = null;
            private string AttrNamePointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            {
                get
                {
                    // If the table's current Size no longer covers this row, an error is logged.
                    // The value is still read, or taken from the cache, and returned.
                    if (AttrDecision.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    if(IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,0);
                    return (int)IdPointer;
                }
            }
            public int ValueNum
            {
                get
                {
                    if (AttrDecision.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ValueNum out of index, rowNum={0}", _rowNum);
                    if(ValueNumPointer == null)
                        ValueNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,1);
                    return (int)ValueNumPointer;
                }
            }
            public int Snapshot
            {
                get
                {
                    if (AttrDecision.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Snapshot out of index, rowNum={0}", _rowNum);
                    if(SnapshotPointer == null)
                        SnapshotPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,2);
                    return (int)SnapshotPointer;
                }
            }
            public int MobAttrCopy
            {
                get
                {
                    if (AttrDecision.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("MobAttrCopy out of index, rowNum={0}", _rowNum);
                    if(MobAttrCopyPointer == null)
                        MobAttrCopyPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,3);
                    return (int)MobAttrCopyPointer;
                }
            }
            public string TipTemplate
            {
                get
                {
                    if (AttrDecision.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("TipTemplate out of index, rowNum={0}", _rowNum);
                    if(TipTemplatePointer == null)
                    {
                        // Column 4 holds a numeric string-pool id, not text. StringPoolManager
                        // turns it into the string, which is then cached like the other columns.
                        uint TipTemplateNum = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 4);
                        TipTemplatePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(TipTemplateNum);
                    }
                    return TipTemplatePointer;
                }
            }
            public int TipParaEnum
            {
                get
                {
                    if (AttrDecision.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("TipParaEnum out of index, rowNum={0}", _rowNum);
                    if(TipParaEnumPointer == null)
                        TipParaEnumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,5);
                    return (int)TipParaEnumPointer;
                }
            }
            public string AttrName
            {
                get
                {
                    if (AttrDecision.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AttrName out of index, rowNum={0}", _rowNum);
                    // AttrName, unlike TipTemplate, is read as a direct string from column 6 with
                    // no pool lookup.
                    if(AttrNamePointer == null)
                        AttrNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,6);
                    return AttrNamePointer;
                }
            }
        }
        /// <summary>
        /// Has one slot per table row, filled on demand by the uint indexer. It is null until
        /// InitRows runs and becomes null again after OnClear.
        /// </summary>
        private AttrDecision.RowData[] _rows = null;

        public static AttrDecision singleton => _singleton;
        /// <summary>
        /// Sizes the row cache to the table's row count. Outside game-running mode, a table that is
        /// not yet loaded is first read through MCppTableLoader. In game-running mode no read is
        /// triggered here.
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
            _rows = new AttrDecision.RowData[size];
       }
        /// <summary>
        /// Negative indices log an error and return null. Other values are forwarded to the uint
        /// indexer, so this[-1] gives null and this[3] behaves like this[3u].
        /// </summary>
        public AttrDecision.RowData this[int idx]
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
        public AttrDecision.RowData this[uint idx]
        {
            get
            {
                
                // Any idx at or beyond Size logs and returns null, which covers every index when
                // the table is empty. Callers must handle a null result.
                if (idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }
                    // Each index gets one RowData that is reused on later calls until OnClear
                    // resets the array.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new AttrDecision.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
                
            }
        }
        /// <summary>
        /// Created when the type initializes. The singleton property returns this one instance, and
        /// the RowData getters use it to check Size.
        /// </summary>
        private static readonly AttrDecision _singleton = new AttrDecision();
        public override string FileName
        {
            get
            {
                return "AttrDecision";
            }
        }
        /// <summary>
        /// Discards the cached RowData objects so that later indexer calls build fresh ones, then
        /// lets the base class clear its own state.
        /// </summary>
        public override void OnClear()
        {
            
            _rows = null;
            base.OnClear();
            
        }
        
        /// <summary>
        /// Returns null for an empty table or when the native lookup gives a negative position. For
        /// example, a lookup result of 5 with Size 10 returns row 5, creating it if needed, while
        /// -1 returns null before the indexer is reached.
        /// </summary>
        public  AttrDecision.RowData GetById(int key)
        {
            if (Size == 0)
                return null;
            int keyIndex = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(keyIndex < 0)
            {
                return null;
            }
            return this[(int)keyIndex];
        
        }
    }
}
