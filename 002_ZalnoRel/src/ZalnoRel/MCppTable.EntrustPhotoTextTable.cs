/*
 * Gives lazy, cached access to the rows of a natively held table whose columns are a scene id and
 * two pooled strings. The shared singleton owns an array of row wrappers. The array is allocated
 * on the first indexed read, sized from Size at that moment, and filled one slot at a time as rows
 * are requested. GetBySceneId turns a key into a row position through TableDataProxy and then goes
 * through the uint indexer, so a lookup by key and a lookup by position return the same cached
 * wrapper. OnClear drops the array, and the next read rebuilds it.
 */
using System;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class EntrustPhotoTextTable : IMCppTable
    {
        /// <summary>
        /// One slot per table row. The array is null until InitRows runs, and each slot stays null
        /// until that row is first read.
        /// </summary>
        private EntrustPhotoTextTable.RowData[] _rows = null;
        private static readonly EntrustPhotoTextTable _singleton = new EntrustPhotoTextTable( );
        public static EntrustPhotoTextTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        private void InitRows( )
        {
            if (_rows != null)
            {
                return;
            }
            
            // Outside game-running mode, a table that is not loaded yet is read through the loader
            // first, so the Size read just below counts the file's rows.
            if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            
            uint rowSize = this.Size;
            this._rows = new EntrustPhotoTextTable.RowData[rowSize];
        }
        
        public EntrustPhotoTextTable.RowData this[ int idx ]
        {
            get
            {
                // The check has to come before the cast: -1 cast to uint becomes 4294967295 and
                // would only fail later, at the size check, with a misleading message.
                if( idx < 0)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                	return null;
                }
                return this[(uint)idx];
            }
        }
        
        public EntrustPhotoTextTable.RowData this[uint idx ]
        {
            get
            {
                // Out-of-range positions are logged and return null before the cache is touched.
                // With Size 5, idx 5 is rejected and idx 4 is served.
                if (idx >= this.Size)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                	return null;
                }
                
                if (this._rows == null)
                {
                    InitRows();
                }
                
                // Each wrapper is built once. A second read of the same position returns the same
                // object, together with whatever columns it has already cached.
                if (this._rows[idx] == null)
                {
                    this._rows[idx] = new EntrustPhotoTextTable.RowData(idx, this.tableDataPtr);
                }
                
                return this._rows[idx];
            }
        }
        
        public override string FileName 
        { 
            get 
            { 
                return "EntrustPhotoTextTable"; 
            }
        }

        public override void OnClear()
        {
            // Once the array is discarded, wrappers built from the old table data are no longer
            // handed out, and the next indexed read allocates a fresh array.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Wraps one row handle and reads each column from it at most once, keeping the result in a
        /// private field.
        /// </summary>
        public class RowData
        {
            private uint _rowNum = 0;
            private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
            
            /// <summary>
            /// Nullable so that a stored 0 still counts as read. Null is the "not fetched yet"
            /// marker.
            /// </summary>
            private System.Int32? SceneIdPointer = null;
            private System.String SceneNamePointer = null;
            private System.String SceneTextPointer = null;
            
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public System.Int32 SceneId
            {
                get
                {
                    // This only logs. The column read below goes ahead anyway.
                    if (EntrustPhotoTextTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SceneId out of index, rowNum={0}", _rowNum);
                    }
                    if (!SceneIdPointer.HasValue)
                    	SceneIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (System.Int32)SceneIdPointer;
                }
            }
            public System.String SceneName
            {
                get
                {
                    if (EntrustPhotoTextTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SceneName out of index, rowNum={0}", _rowNum);
                    }
                    if (SceneNamePointer == null)
                    {
                        // Column 1 holds an unsigned key into the string pool, not the text
                        // itself, so the name is resolved through StringPoolManager. If the pool
                        // returns null, the lookup runs again on the next read.
                        System.UInt32 key = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        SceneNamePointer = MSingleton< StringPoolManager>.singleton.GetString(key);
                    }
                    return (System.String)SceneNamePointer;
                }
            }
            public System.String SceneText
            {
                get
                {
                    if (EntrustPhotoTextTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SceneText out of index, rowNum={0}", _rowNum);
                    }
                    if (SceneTextPointer == null)
                    {
                        System.UInt32 key = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        SceneTextPointer = MSingleton< StringPoolManager>.singleton.GetString(key);
                    }
                    return (System.String)SceneTextPointer;
                }
            }
        }

        public EntrustPhotoTextTable.RowData GetBySceneId(Int32 key)
        {
            if (this.Size == 0)
            {
                return null;
            }
            // A negative row id means the key is not in the table. An empty table returns null
            // before the native side is asked at all.
            int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (row < 0)
            {
                return null;
            }
            return this[(uint)row];
        }
    }
}
