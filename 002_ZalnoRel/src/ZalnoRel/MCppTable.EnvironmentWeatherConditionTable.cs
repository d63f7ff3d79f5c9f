/*
 * Serves the rows of a natively held weather-condition table through a shared singleton. Each row
 * holds an id, three integer lists, three integer actions and a float chance, all read lazily. The
 * singleton keeps an array of row wrappers that is created on the first indexed read and filled
 * per row on demand, and each wrapper then fetches every column at most once. GetByID converts an
 * id into a row position and reuses the uint indexer, so lookups by id and by position yield the
 * same wrapper. OnClear discards the array, and the next read sizes a new one from the current
 * Size.
 */
using System;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class EnvironmentWeatherConditionTable : IMCppTable
    {
        /// <summary>
        /// Its length equals Size at the moment InitRows ran. Slots are filled only when a row is
        /// asked for.
        /// </summary>
        private EnvironmentWeatherConditionTable.RowData[] _rows = null;
        private static readonly EnvironmentWeatherConditionTable _singleton = new EnvironmentWeatherConditionTable( );
        public static EnvironmentWeatherConditionTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        private void InitRows( )
        {
            // This guard prevents a second allocation, which would throw away wrappers that
            // already cache column values.
            if (_rows != null)
            {
                return;
            }
            
            // When not in game-running mode, an unloaded table is loaded first so that Size counts
            // its rows.
            if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            
            uint rowSize = this.Size;
            this._rows = new EnvironmentWeatherConditionTable.RowData[rowSize];
        }
        
        public EnvironmentWeatherConditionTable.RowData this[ int idx ]
        {
            get
            {
                // A negative int is refused before the cast to uint, which would otherwise turn -1
                // into 4294967295.
                if( idx < 0)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                	return null;
                }
                return this[(uint)idx];
            }
        }
        
        public EnvironmentWeatherConditionTable.RowData this[uint idx ]
        {
            get
            {
                // Rows 0 to Size-1 are valid. With Size 3, idx 3 logs the size and returns null,
                // and the array is not allocated.
                if (idx >= this.Size)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                	return null;
                }
                
                if (this._rows == null)
                {
                    InitRows();
                }
                
                // Each row's wrapper is created on its first request and reused afterwards.
                if (this._rows[idx] == null)
                {
                    this._rows[idx] = new EnvironmentWeatherConditionTable.RowData(idx, this.tableDataPtr);
                }
                
                return this._rows[idx];
            }
        }
        
        public override string FileName 
        { 
            get 
            { 
                return "EnvironmentWeatherConditionTable"; 
            }
        }

        public override void OnClear()
        {
            // Dropping the cache first means the next indexed read re-runs InitRows against
            // whatever the base class holds after clearing.
            _rows = null;
            base.OnClear();
        }

        public class RowData
        {
            /// <summary>
            /// The row's position, used only by the out-of-index check in each getter.
            /// </summary>
            private uint _rowNum = 0;
            private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
            
            /// <summary>
            /// Scalar columns use nullable storage so that a real 0 is cached like any other value.
            /// </summary>
            private System.Int32? IDPointer = null;
            /// <summary>
            /// Array columns use null as their unread marker. The cached array itself is returned
            /// to callers, so a change one caller makes to it is seen by every later reader of this
            /// row.
            /// </summary>
            private System.Int32[] WeatherTypePointer = null;
            private System.Int32[] TemperaturePointer = null;
            private System.Int32[] PeriodTypePointer = null;
            private System.Int32? StartActionPointer = null;
            private System.Int32? HoldActionPointer = null;
            private System.Int32? EndActionPointer = null;
            private System.Single? ChancePointer = null;
            
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public System.Int32 ID
            {
                get
                {
                    // This only logs. The read below still happens.
                    if (EnvironmentWeatherConditionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    if (!IDPointer.HasValue)
                    	IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (System.Int32)IDPointer;
                }
            }
            public System.Int32[] WeatherType
            {
                get
                {
                    if (EnvironmentWeatherConditionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeatherType out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 arrives as a native int vector. It is wrapped in IntVector and
                    // converted into a managed array once by Ptr2Value.VectorToArray.
                    if (WeatherTypePointer == null)
                        WeatherTypePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    return WeatherTypePointer;
                }
            }
            public System.Int32[] Temperature
            {
                get
                {
                    if (EnvironmentWeatherConditionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Temperature out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 is read the same way as column 1, and its array is cached and
                    // shared.
                    if (TemperaturePointer == null)
                        TemperaturePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
                    return TemperaturePointer;
                }
            }
            public System.Int32[] PeriodType
            {
                get
                {
                    if (EnvironmentWeatherConditionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("PeriodType out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 is the third list column and follows the same convert-once path.
                    if (PeriodTypePointer == null)
                        PeriodTypePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    return PeriodTypePointer;
                }
            }
            public System.Int32 StartAction
            {
                get
                {
                    if (EnvironmentWeatherConditionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("StartAction out of index, rowNum={0}", _rowNum);
                    }
                    // Columns 4 to 6 are plain ints read by their position in the row.
                    if (!StartActionPointer.HasValue)
                    	StartActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return (System.Int32)StartActionPointer;
                }
            }
            public System.Int32 HoldAction
            {
                get
                {
                    if (EnvironmentWeatherConditionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HoldAction out of index, rowNum={0}", _rowNum);
                    }
                    if (!HoldActionPointer.HasValue)
                    	HoldActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return (System.Int32)HoldActionPointer;
                }
            }
            public System.Int32 EndAction
            {
                get
                {
                    if (EnvironmentWeatherConditionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EndAction out of index, rowNum={0}", _rowNum);
                    }
                    if (!EndActionPointer.HasValue)
                    	EndActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return (System.Int32)EndActionPointer;
                }
            }
            public System.Single Chance
            {
                get
                {
                    if (EnvironmentWeatherConditionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Chance out of index, rowNum={0}", _rowNum);
                    }
                    // Column 7 is the only float column in this row and is read with
                    // GetValueFloat.
                    if (!ChancePointer.HasValue)
                    	ChancePointer = RowDataProxy.GetValueFloat(RowDataPtr, 7);
                    return (System.Single)ChancePointer;
                }
            }
        }

        public EnvironmentWeatherConditionTable.RowData GetByID(Int32 key)
        {
            if (this.Size == 0)
            {
                return null;
            }
            // A negative result means no row has this id, so null is returned; a match is served
            // through the cached positional path.
            int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (row < 0)
            {
                return null;
            }
            return this[(uint)row];
        }
    }
}
