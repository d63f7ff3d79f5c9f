/*
 * Gives typed access to the GuildHuntConfigTable rows held by the native ROGameLibs table:
 * difficulty, atlas and picture names, and a description resolved from the string pool. The
 * singleton's indexers check the index, lazily size the _rows cache and create one RowData per
 * requested row. GetByDifficulty builds _dictDifficulty2Pos on its first call by scanning column 0
 * of every row, then answers later lookups from that map. OnClear drops both caches so they are
 * rebuilt after a reload.
 */
using System.Collections.Generic;
using System.Security;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class GuildHuntConfigTable : IMCppTable
	{
	    /// <summary>
	    /// Reads columns by position: 0 is Difficulty as an int, 1 and 2 are direct strings, and 3
	    /// is a string-pool id for Description.
	    /// </summary>
	    public class RowData
	    {
	        private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
	        private uint _rowNum = 0;
	                    
                        private int? DifficultyPointer = null;
                        private string AtlasPointer = null;
                        private string PicPointer = null;
                        private string DescriptionPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
public int Difficulty
		        {
		            get
		            {
		                // Only logs when the row is past the singleton's Size; the read or cached
		                // value is still returned.
		                if (GuildHuntConfigTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("Difficulty out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (DifficultyPointer == null)
                        DifficultyPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
		                return DifficultyPointer.Value;
		            }
		        }
		         public string Atlas
		        {
		            get
		            {
		                if (GuildHuntConfigTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (AtlasPointer == null)
                        AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
		                return AtlasPointer;
		            }
		        }
		         public string Pic
		        {
		            get
		            {
		                if (GuildHuntConfigTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("Pic out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (PicPointer == null)
                        PicPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
		                return PicPointer;
		            }
		        }
		         public string Description
		        {
		            get
		            {
		                if (GuildHuntConfigTable.singleton.Size <= _rowNum)
		                {
		                    MDebug.singleton.AddErrorLogF("Description out of index, rowNum={0}", _rowNum);
		                }
		                
		                if (DescriptionPointer == null)
		                {
		                    // Column 3 stores a uint id. StringPoolManager turns it into text, and
		                    // that text is cached on the wrapper.
		                    var descriptionId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
		                    DescriptionPointer = StringPoolManager.singleton.GetString(descriptionId);
		                }
		                return DescriptionPointer;
		            }
		        }
		        
	    }
	            private static readonly GuildHuntConfigTable _singleton = new GuildHuntConfigTable();
                public static GuildHuntConfigTable singleton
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
	                // Loads the file through MCppTableLoader only outside game running mode and
	                // only when it is not loaded yet. The array length is the Size at this moment.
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
	                    // Checked first, because casting a negative int to uint would wrap it to a
	                    // huge index.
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
	                    
                        // Each row index gets one wrapper, reused until OnClear.
                        if (_rows[idx] == null)
                        {
                            _rows[idx] = new RowData(idx, tableDataPtr);
                        }
	                    return _rows[idx];
	                }
	            }
	        public override string FileName 
	        {
	            get { return "GuildHuntConfigTable"; }
	        }
	        /// <summary>
	        /// Resets the row cache and the difficulty-to-position map.
	        /// </summary>
	        public override void OnClear()
	        {
	            _rows = null;
	            _dictDifficulty2Pos = null;
	            base.OnClear();
	        }
	        
                /// <summary>
                /// Maps each Difficulty value to its row position. It is built on the first lookup
                /// and reset to null by OnClear.
                /// </summary>
                Dictionary<int, uint> _dictDifficulty2Pos = null;
	            public RowData GetByDifficulty(int key)
	            {
	                // With zero rows the lookup returns null and the map is never built.
	                if (Size == 0)
	                {
	                    return null;
	                }
	                
	                return DictSearchByDifficulty(key);
	            }
	            private RowData DictSearchByDifficulty(int key)
	            {
	                uint row;
                    if (_dictDifficulty2Pos == null)
                    {
                        _dictDifficulty2Pos = new Dictionary<int, uint>();
                        // Scans every native row once, reading column 0 directly. Difficulty
                        // values must be unique, because Dictionary.Add throws on a duplicate.
                        for ( uint i = 0, imax = Size; i < imax; ++i ) 
                        {
                            var rd = TableDataProxy.GetRow(tableDataPtr, i);
                            var xDifficulty = RowDataProxy.GetValueInt(rd, 0);
                            _dictDifficulty2Pos.Add(xDifficulty, i);
                        }
                    }
                    
	                // For example, difficulties 1, 2 and 3 at rows 0 to 2 make GetByDifficulty(2)
	                // return this[1], while difficulty 4 returns null.
	                if (!_dictDifficulty2Pos.TryGetValue(key, out row))
	                {
	                    return null;
	                }
	                return this[row];
	            }
	}
}
