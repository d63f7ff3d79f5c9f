/*
 * Presents a natively held weather-mode table as lazily built, cached row wrappers behind a shared
 * singleton. Each row holds a mode id, a sequence list of integers and a weather type id. The uint
 * indexer checks bounds, allocates the wrapper array from Size on first use and creates each row's
 * wrapper once; the int indexer and GetByModeID both funnel into it. Inside a wrapper, each column
 * is fetched from the row handle on first access and served from a field after that. OnClear drops
 * the array so a later read rebuilds it.
 */
using System;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class EnvironmentWeatherModeTable : IMCppTable
    {
        /// <summary>
        /// Row wrappers by position. The array is allocated by InitRows and discarded by OnClear.
        /// </summary>
        private EnvironmentWeatherModeTable.RowData[] _rows = null;
        private static readonly EnvironmentWeatherModeTable _singleton = new EnvironmentWeatherModeTable( );
        public static EnvironmentWeatherModeTable singleton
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
            
            // Loading happens before Size is read, so outside running mode the array length
            // matches the loaded table.
            if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            
            uint rowSize = this.Size;
            this._rows = new EnvironmentWeatherModeTable.RowData[rowSize];
        }
        
        public EnvironmentWeatherModeTable.RowData this[ int idx ]
        {
            get
            {
                // Negative indices are refused, since casting them to uint would wrap them, for
                // example -1 to 4294967295.
                if( idx < 0)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                	return null;
                }
                return this[(uint)idx];
            }
        }
        
        public EnvironmentWeatherModeTable.RowData this[uint idx ]
        {
            get
            {
                // The bounds check comes before the lazy allocation, so an invalid position logs
                // and returns null without building anything.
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
                    // The wrapper is created on demand and cached, so repeated reads return the
                    // same object.
                    this._rows[idx] = new EnvironmentWeatherModeTable.RowData(idx, this.tableDataPtr);
                }
                
                return this._rows[idx];
            }
        }
        
        public override string FileName 
        { 
            get 
            { 
                return "EnvironmentWeatherModeTable"; 
            }
        }

        public override void OnClear()
        {
            // Resetting the cache means wrappers from before the clear are never returned again.
            _rows = null;
            base.OnClear();
        }

        public class RowData
        {
            private uint _rowNum = 0;
            private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
            
            /// <summary>
            /// Null is the unread marker, which lets a mode id of 0 be cached like any other value.
            /// </summary>
            private System.Int32? ModeIDPointer = null;
            private MSeqList<System.Int32> DurationAndWeatherTypePointer = null;
            private System.Int32? WeatherTypeIDPointer = null;
            
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public System.Int32 ModeID
            {
                get
                {
                    // This only writes an error log, and the read proceeds.
                    if (EnvironmentWeatherModeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ModeID out of index, rowNum={0}", _rowNum);
                    }
                    if (!ModeIDPointer.HasValue)
                    	ModeIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (System.Int32)ModeIDPointer;
                }
            }
            public MSeqList<System.Int32> DurationAndWeatherType
            {
                get
                {
                    if (EnvironmentWeatherModeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DurationAndWeatherType out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 is a native int sequence vector, converted once to an MSeqList. The
                    // same list object is then returned to every caller.
                    if (DurationAndWeatherTypePointer == null)
                        DurationAndWeatherTypePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return DurationAndWeatherTypePointer;
                }
            }
            public System.Int32 WeatherTypeID
            {
                get
                {
                    if (EnvironmentWeatherModeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeatherTypeID out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 is a plain int read by position and cached after the first access.
                    if (!WeatherTypeIDPointer.HasValue)
                    	WeatherTypeIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return (System.Int32)WeatherTypeIDPointer;
                }
            }
        }

        public EnvironmentWeatherModeTable.RowData GetByModeID(Int32 key)
        {
            if (this.Size == 0)
            {
                return null;
            }
            // The key is resolved to a row position, and a negative result means no such mode id.
            int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (row < 0)
            {
                return null;
            }
            return this[(uint)row];
        }
    }
}
