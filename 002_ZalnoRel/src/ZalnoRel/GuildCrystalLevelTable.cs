/*
 * Exposes the rows of the GuildCrystalLevelTable data file, held by the native ROGameLibs table
 * layer, as typed C# objects. Callers go through the shared singleton. Its indexers check the row
 * index, create the _rows cache on first use and build one RowData per row the first time that row
 * is asked for. GetByCrystalLevelId turns a key into a row index with the native lookup and then
 * uses the same indexer. Each RowData fetches its native row handle once and caches every column
 * value on first read, until OnClear throws the whole cache away.
 */
using System.Security;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class GuildCrystalLevelTable : IMCppTable
	{
	    /// <summary>
	    /// Wraps one native row. Properties map to fixed column positions 0 to 7, and each value is
	    /// read from the native row at most once per wrapper.
	    /// </summary>
	    public class RowData
	    {
	        private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
	        private uint _rowNum = 0;
	                    
                        /// <summary>
                        /// A null cache field means the column has not been read yet. After the
                        /// first read the value is kept until OnClear discards this wrapper.
                        /// </summary>
                        private int? CrystalLevelIdPointer = null;
                        private int? CrystalIdPointer = null;
                        private int? CrystalLevelPointer = null;
                        private MoonCommonLib.MSeqList<int> CrystalBonusesPointer = null;
                        private long? CrystalExpSpendPointer = null;
                        private int? UpgradeCondition1ValuePointer = null;
                        private int? UpgradeCondition2ValuePointer = null;
                        private bool? isMaxLevelPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // The row handle is taken once here, so every later property read goes to the row
                // as it was when the wrapper was made.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
public int CrystalLevelId
		        {
		            get
		            {
		                // The bound check compares against the singleton's current Size and only
		                // logs. The property still reads or returns its cached value: with Size
		                // 10, a wrapper for row 12 logs the error and then reads column 0 anyway.
		                if (GuildCrystalLevelTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("CrystalLevelId out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (CrystalLevelIdPointer == null)
                        CrystalLevelIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
		                return CrystalLevelIdPointer.Value;
		            }
		        }
		         public int CrystalId
		        {
		            get
		            {
		                if (GuildCrystalLevelTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("CrystalId out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (CrystalIdPointer == null)
                        CrystalIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
		                return CrystalIdPointer.Value;
		            }
		        }
		         public int CrystalLevel
		        {
		            get
		            {
		                if (GuildCrystalLevelTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("CrystalLevel out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (CrystalLevelPointer == null)
                        CrystalLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
		                return CrystalLevelPointer.Value;
		            }
		        }
		         public MoonCommonLib.MSeqList<int> CrystalBonuses
		        {
		            get
		            {
		                if (GuildCrystalLevelTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("CrystalBonuses out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (CrystalBonusesPointer == null)
                        CrystalBonusesPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList((new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3))));
		                return CrystalBonusesPointer;
		            }
		        }
		         public long CrystalExpSpend
		        {
		            get
		            {
		                if (GuildCrystalLevelTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("CrystalExpSpend out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (CrystalExpSpendPointer == null)
                        CrystalExpSpendPointer = ROGameLibs.RowDataProxy.GetValueLong(RowDataPtr, 4);
		                return CrystalExpSpendPointer.Value;
		            }
		        }
		         public int UpgradeCondition1Value
		        {
		            get
		            {
		                if (GuildCrystalLevelTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("UpgradeCondition1Value out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (UpgradeCondition1ValuePointer == null)
                        UpgradeCondition1ValuePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
		                return UpgradeCondition1ValuePointer.Value;
		            }
		        }
		         public int UpgradeCondition2Value
		        {
		            get
		            {
		                if (GuildCrystalLevelTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("UpgradeCondition2Value out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (UpgradeCondition2ValuePointer == null)
                        UpgradeCondition2ValuePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
		                return UpgradeCondition2ValuePointer.Value;
		            }
		        }
		         public bool isMaxLevel
		        {
		            get
		            {
		                if (GuildCrystalLevelTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("isMaxLevel out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (isMaxLevelPointer == null)
                        isMaxLevelPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 7);
		                return isMaxLevelPointer.Value;
		            }
		        }
		        
	    }
	            /// <summary>
	            /// Created once during type initialisation. The RowData bound checks read Size from
	            /// this instance.
	            /// </summary>
	            private static readonly GuildCrystalLevelTable _singleton = new GuildCrystalLevelTable();
                public static GuildCrystalLevelTable singleton
                {
                    get
                    {
                        return _singleton;
                    }
                }
	            /// <summary>
	            /// Stays null until the first indexer call. InitRows then gives it one slot per
	            /// row, and each slot is filled only when its row is requested.
	            /// </summary>
	            private RowData[] _rows = null;
	            private void InitRows()
	            {
	                if (_rows != null)
	                {
	                    return;
	                }
	                // Outside game running mode, a table that is not loaded yet is read through
	                // MCppTableLoader before the array is sized. In running mode no load happens
	                // here, and the array simply takes whatever Size reports.
	                if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
	                {
	                    MCppTableLoader.singleton.ReadFile(FileName, true);
	                }
	                
	                var size = Size;
	                _rows = new RowData[size];
	            }
	            public RowData this[int idx]
	            {
	                get
	                {
	                    // Negative indexes are rejected before the cast, because the cast wraps
	                    // round. For example, -1 would become 4294967295 and would only fail later
	                    // against Size, with a less telling message.
	                    if (idx < 0)
	                    {
	                        MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
	                        return null;
	                    }
	                    return this[(uint) idx];
	                }
	            }
	            public RowData this[uint idx]
	            {
	                get
	                {
	                    // The range check runs before InitRows, so an out-of-range request returns
	                    // null without creating the cache.
	                    if (idx >= Size)
	                    {
	                        MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
	                        return null;
	                    }
	                    if (_rows == null)
	                    {
	                        InitRows();
	                    }
	                    
                        // Each row gets exactly one wrapper, and later calls for the same index
                        // return that object along with its cached values.
                        if (_rows[idx] == null)
                        {
                            _rows[idx] = new RowData(idx, tableDataPtr);
                        }
	                    return _rows[idx];
	                }
	            }
	        public override string FileName 
	        {
	            get { return "GuildCrystalLevelTable"; }
	        }
	        public override void OnClear()
	        {
	            // Dropping the array discards all wrappers and their cached values, so the next
	            // indexer call sizes a new array and takes fresh row handles.
	            _rows = null;
	            base.OnClear();
	        }
	        
	                public RowData GetByCrystalLevelId(int key)
	                {
	                    // An empty table returns null without calling the native lookup.
	                    if (Size == 0)
	                    {
	                        return null;
	                    }
	                    
	                    // The native lookup maps the key to a row position and reports no match
	                    // with a negative result. For example, key 5 stored at row 2 returns
	                    // this[2], while an unknown key returns null.
	                    var i = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
	                            if (i < 0)
	                    {
	                        return null;
	                    }
	                    return this[i];
	                }
	                
	}
}
