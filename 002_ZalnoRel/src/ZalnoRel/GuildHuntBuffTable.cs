/*
 * Gives typed access to the GuildHuntBuffTable rows held by the native ROGameLibs table. The
 * singleton's indexers check the row index, size the _rows cache on first use and create one
 * RowData per requested row. Each RowData reads its columns lazily and resolves several text
 * columns through StringPoolManager ids. Lookup by BUFFID does not use a native key search.
 * Instead, the first call scans every row once and builds _dictBUFFID2Pos from column 0, and later
 * calls use that map. OnClear resets both the row cache and the map.
 */
using System;
using System.Collections.Generic;
using System.Security;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class GuildHuntBuffTable : IMCppTable
	{
	    /// <summary>
	    /// Reads eleven columns by position, 0 to 10. Name, Effect, NextEffect, Access and
	    /// NextAccess hold a uint string id, while PicAtlas and Pic hold the text itself.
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
                        /// Nullable caches stay null until their column is first read. String
                        /// caches also stay null if the value resolved for them is null, so that
                        /// column is read again on the next access.
                        /// </summary>
                        private int? BUFFIDPointer = null;
                        private string NamePointer = null;
                        private string PicAtlasPointer = null;
                        private string PicPointer = null;
                        private string EffectPointer = null;
                        private string NextEffectPointer = null;
                        private string AccessPointer = null;
                        private string NextAccessPointer = null;
                        private int? TypePointer = null;
                        private int? TimesPointer = null;
                        private int[] ConfigPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // The native row handle is fetched once, and all eleven property reads go through
                // it.
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
public int BUFFID
		        {
		            get
		            {
		                // Compares with the singleton's current Size and only logs; the value is
		                // still read or returned from cache.
		                if (GuildHuntBuffTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("BUFFID out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (BUFFIDPointer == null)
                        BUFFIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
		                return BUFFIDPointer.Value;
		            }
		        }
		         public string Name
		        {
		            get
		            {
		                if (GuildHuntBuffTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (NamePointer == null)
		                {
		                    // The column holds an id into the string pool rather than text. The
		                    // resolved string is what gets cached, so the pool is asked only on
		                    // the first access.
		                    var nameId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
		                    NamePointer = StringPoolManager.singleton.GetString(nameId);
		                }
		                return NamePointer;
		            }
		        }
		         public string PicAtlas
		        {
		            get
		            {
		                if (GuildHuntBuffTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("PicAtlas out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (PicAtlasPointer == null)
                        PicAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
		                return PicAtlasPointer;
		            }
		        }
		         public string Pic
		        {
		            get
		            {
		                if (GuildHuntBuffTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("Pic out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (PicPointer == null)
                        PicPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
		                return PicPointer;
		            }
		        }
		         public string Effect
		        {
		            get
		            {
		                if (GuildHuntBuffTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("Effect out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (EffectPointer == null)
		                {
		                    // Column 4 uses the same string-pool step as Name.
		                    var effectId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 4);
		                    EffectPointer = StringPoolManager.singleton.GetString(effectId);
		                }
		                return EffectPointer;
		            }
		        }
		         public string NextEffect
		        {
		            get
		            {
		                if (GuildHuntBuffTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("NextEffect out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (NextEffectPointer == null)
		                {
		                    var nextEffectId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5);
		                    NextEffectPointer = StringPoolManager.singleton.GetString(nextEffectId);
		                }
		                return NextEffectPointer;
		            }
		        }
		         public string Access
		        {
		            get
		            {
		                if (GuildHuntBuffTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("Access out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (AccessPointer == null)
		                {
		                    // Column 6, resolved through the string pool like the other id
		                    // columns.
		                    var accessId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 6);
		                    AccessPointer = StringPoolManager.singleton.GetString(accessId);
		                }
		                return AccessPointer;
		            }
		        }
		         public string NextAccess
		        {
		            get
		            {
		                if (GuildHuntBuffTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("NextAccess out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (NextAccessPointer == null)
		                {
		                    var nextAccessId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 7);
		                    NextAccessPointer = StringPoolManager.singleton.GetString(nextAccessId);
		                }
		                return NextAccessPointer;
		            }
		        }
		         public int Type
		        {
		            get
		            {
		                if (GuildHuntBuffTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (TypePointer == null)
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
		                return TypePointer.Value;
		            }
		        }
		         public int Times
		        {
		            get
		            {
		                if (GuildHuntBuffTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("Times out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (TimesPointer == null)
                        TimesPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
		                return TimesPointer.Value;
		            }
		        }
		         public int[] Config
		        {
		            get
		            {
		                if (GuildHuntBuffTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("Config out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (ConfigPointer == null)
                        ConfigPointer = ROGameLibs.Ptr2Value.VectorToArray((new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 10))));
		                return ConfigPointer;
		            }
		        }
		        
	    }
	            /// <summary>
	            /// The single shared instance. RowData bound checks and the lookup helpers all work
	            /// against it.
	            /// </summary>
	            private static readonly GuildHuntBuffTable _singleton = new GuildHuntBuffTable();
                public static GuildHuntBuffTable singleton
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
	                // Outside game running mode, an unloaded table is read through MCppTableLoader
	                // first. In running mode the array is sized from the current Size with no load
	                // here.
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
	                    // Rejected before the cast, because (uint)-1 would become 4294967295 and
	                    // fail later with a confusing index.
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
	                    // The range check comes before InitRows, so a bad index never creates the
	                    // cache.
	                    if (idx >= Size)
	                    {
	                        MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
	                        return null;
	                    }
	                    if (_rows == null)
	                    {
	                        InitRows();
	                    }
	                    
                        // One wrapper per row index, created on first request and returned again
                        // afterwards.
                        if (_rows[idx] == null)
                        {
                            _rows[idx] = new RowData(idx, tableDataPtr);
                        }
	                    return _rows[idx];
	                }
	            }
	        public override string FileName 
	        {
	            get { return "GuildHuntBuffTable"; }
	        }
	        /// <summary>
	        /// Clears the row cache and _dictBUFFID2Pos, so both are rebuilt from the new data.
	        /// </summary>
	        public override void OnClear()
	        {
	            _rows = null;
	            _dictBUFFID2Pos = null;
	            base.OnClear();
	        }
	        
                /// <summary>
                /// Maps each BUFFID to its row position. It is null until the first GetByBUFFID
                /// call on a non-empty table, and null again after OnClear.
                /// </summary>
                Dictionary<int, uint> _dictBUFFID2Pos = null;
	            public RowData GetByBUFFID(int key)
	            {
	                // An empty table returns null before the map is built, so no map is ever
	                // created for zero rows.
	                if (Size == 0)
	                {
	                    return null;
	                }
	                
	                return DictSearchByBUFFID(key);
	            }
	            private RowData DictSearchByBUFFID(int key)
	            {
	                uint row;
                    if (_dictBUFFID2Pos == null)
                    {
                        _dictBUFFID2Pos = new Dictionary<int, uint>();
                        // The scan reads column 0 straight from each native row without making
                        // RowData wrappers, so building the map leaves _rows untouched. BUFFIDs
                        // must be unique, because Dictionary.Add throws on a repeated key.
                        for ( uint i = 0, imax = Size; i < imax; ++i ) 
                        {
                            var rd = TableDataProxy.GetRow(tableDataPtr, i);
                            var xBUFFID = RowDataProxy.GetValueInt(rd, 0);
                            _dictBUFFID2Pos.Add(xBUFFID, i);
                        }
                    }
                    
	                // For example, BUFFID 301 at row 0 and 305 at row 1 give the map 301 to 0 and
	                // 305 to 1. GetByBUFFID(305) then returns this[1], while 999 returns null.
	                if (!_dictBUFFID2Pos.TryGetValue(key, out row))
	                {
	                    return null;
	                }
	                // Goes through the uint indexer, so the found row still gets the usual range
	                // check and the shared cached wrapper.
	                return this[row];
	            }
	}
}
