/*
 * Exposes the rows of the GuildCrystalTable data file as typed objects: a crystal id plus name and
 * icon strings, read from the native ROGameLibs table. The singleton's indexers validate the row
 * index, create the _rows cache on first use and build one RowData per requested row.
 * GetByCrystalId resolves a key to a row index through the native lookup and then uses the same
 * indexer. Row values are read lazily per column and cached, and OnClear discards the whole cache.
 */
using System.Security;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class GuildCrystalTable : IMCppTable
	{
	    /// <summary>
	    /// Columns are read by position. Column 0 is the int id, and columns 1 to 3 are strings
	    /// read directly from the row, not through a string pool.
	    /// </summary>
	    public class RowData
	    {
	        private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
	        private uint _rowNum = 0;
	                    
                        private int? CrystalIdPointer = null;
                        /// <summary>
                        /// The string caches use null to mean "not read yet". If the native read
                        /// itself returns null, the field stays null and the column is read again
                        /// on every access.
                        /// </summary>
                        private string CrystalNamePointer = null;
                        private string CrystalIconAltasPointer = null;
                        private string CrystalIconNamePointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
public int CrystalId
		        {
		            get
		            {
		                // This only logs when the row lies past the singleton's Size; the read
		                // below still happens.
		                if (GuildCrystalTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("CrystalId out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (CrystalIdPointer == null)
                        CrystalIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
		                return CrystalIdPointer.Value;
		            }
		        }
		         public string CrystalName
		        {
		            get
		            {
		                if (GuildCrystalTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("CrystalName out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (CrystalNamePointer == null)
                        CrystalNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
		                return CrystalNamePointer;
		            }
		        }
		         public string CrystalIconAltas
		        {
		            get
		            {
		                if (GuildCrystalTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("CrystalIconAltas out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (CrystalIconAltasPointer == null)
                        CrystalIconAltasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
		                return CrystalIconAltasPointer;
		            }
		        }
		         public string CrystalIconName
		        {
		            get
		            {
		                if (GuildCrystalTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("CrystalIconName out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (CrystalIconNamePointer == null)
                        CrystalIconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
		                return CrystalIconNamePointer;
		            }
		        }
		        
	    }
	            /// <summary>
	            /// The single shared instance, created at type initialisation, whose Size every
	            /// RowData check reads.
	            /// </summary>
	            private static readonly GuildCrystalTable _singleton = new GuildCrystalTable();
                public static GuildCrystalTable singleton
                {
                    get
                    {
                        return _singleton;
                    }
                }
	            private RowData[] _rows = null;
	            private void InitRows()
	            {
	                if (_rows != null)
	                {
	                    return;
	                }
	                // The file is read here only outside game running mode, and only if the table
	                // is not already loaded. The array length is whatever Size is at this moment.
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
	                    // Checked before the cast, since (uint)-1 is 4294967295 and would reach
	                    // the range check with a misleading index.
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
	                    if (idx >= Size)
	                    {
	                        MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
	                        return null;
	                    }
	                    if (_rows == null)
	                    {
	                        InitRows();
	                    }
	                    
                        // Wrappers are created lazily, one per index, and reused until OnClear.
                        if (_rows[idx] == null)
                        {
                            _rows[idx] = new RowData(idx, tableDataPtr);
                        }
	                    return _rows[idx];
	                }
	            }
	        public override string FileName 
	        {
	            get { return "GuildCrystalTable"; }
	        }
	        public override void OnClear()
	        {
	            // Nulling the array makes the next indexer call rebuild it, so no wrapper keeps a
	            // row handle from before the clear.
	            _rows = null;
	            base.OnClear();
	        }
	        
	                public RowData GetByCrystalId(int key)
	                {
	                    // An empty table short-circuits to null without a native lookup.
	                    if (Size == 0)
	                    {
	                        return null;
	                    }
	                    
	                    // A negative row id means the key is absent. For example, CrystalId 7
	                    // stored at row 0 gives this[0], while an unknown id gives null.
	                    var i = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
	                            if (i < 0)
	                    {
	                        return null;
	                    }
	                    return this[i];
	                }
	                
	}
}
