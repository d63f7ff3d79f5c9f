/*
 * Exposes a natively held table of integer pairs, a type and an audio id, as lazily created,
 * cached row objects behind a shared singleton. Rows are reached by position through the two
 * indexers, or by type through GetByType, which maps the key to a position and then takes the
 * positional path. The wrapper array is sized from Size on first use and discarded by OnClear,
 * after which it is rebuilt on demand.
 */
using System;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class EnvironmentWeatherAudioTable : IMCppTable
    {
        /// <summary>
        /// Cache of row wrappers, indexed by row position and allocated only by InitRows.
        /// </summary>
        private EnvironmentWeatherAudioTable.RowData[] _rows = null;
        private static readonly EnvironmentWeatherAudioTable _singleton = new EnvironmentWeatherAudioTable( );
        public static EnvironmentWeatherAudioTable singleton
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
            
            // ReadFile runs before Size is read so that, outside running mode, the array length
            // matches the loaded table and not an unloaded one.
            if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            
            uint rowSize = this.Size;
            this._rows = new EnvironmentWeatherAudioTable.RowData[rowSize];
        }
        
        public EnvironmentWeatherAudioTable.RowData this[ int idx ]
        {
            get
            {
                // Negatives are rejected here because a negative int cast to uint becomes huge;
                // for example, -2 becomes 4294967294.
                if( idx < 0)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                	return null;
                }
                return this[(uint)idx];
            }
        }
        
        public EnvironmentWeatherAudioTable.RowData this[uint idx ]
        {
            get
            {
                // The bounds test runs before InitRows, so an out-of-range read logs and returns
                // null without allocating the array.
                if (idx >= this.Size)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                	return null;
                }
                
                if (this._rows == null)
                {
                    InitRows();
                }
                
                if (this._rows[idx] == null)
                {
                    // Built lazily and stored, so repeated reads of a row share one wrapper and
                    // its cached columns.
                    this._rows[idx] = new EnvironmentWeatherAudioTable.RowData(idx, this.tableDataPtr);
                }
                
                return this._rows[idx];
            }
        }
        
        public override string FileName 
        { 
            get 
            { 
                return "EnvironmentWeatherAudioTable"; 
            }
        }

        public override void OnClear()
        {
            _rows = null;
            // The wrapper array is dropped before the base clear, so stale wrappers do not outlive
            // the table data they were built from.
            base.OnClear();
        }

        public class RowData
        {
            private uint _rowNum = 0;
            private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
            
            /// <summary>
            /// Null means the column has not been read yet. Once set, the value is served from here
            /// on every later read.
            /// </summary>
            private System.Int32? TypePointer = null;
            private System.Int32? AudioIDPointer = null;
            
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public System.Int32 Type
            {
                get
                {
                    // A logged warning only. The column is read regardless.
                    if (EnvironmentWeatherAudioTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                    }
                    if (!TypePointer.HasValue)
                    	TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (System.Int32)TypePointer;
                }
            }
            public System.Int32 AudioID
            {
                get
                {
                    if (EnvironmentWeatherAudioTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AudioID out of index, rowNum={0}", _rowNum);
                    }
                    if (!AudioIDPointer.HasValue)
                    	AudioIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return (System.Int32)AudioIDPointer;
                }
            }
        }

        public EnvironmentWeatherAudioTable.RowData GetByType(Int32 key)
        {
            if (this.Size == 0)
            {
                return null;
            }
            // TableDataProxy returns the row position for the key, or a negative value when
            // nothing matches, and that case becomes null here.
            int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (row < 0)
            {
                return null;
            }
            return this[(uint)row];
        }
    }
}
