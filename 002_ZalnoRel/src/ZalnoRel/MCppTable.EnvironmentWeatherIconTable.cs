/*
 * Gives cached access to a natively held table keyed by weather type, where each row also carries
 * a name and an icon sprite string. A shared singleton holds an array of row wrappers that is
 * allocated on the first indexed read and filled row by row as positions are requested.
 * GetByWeatherType finds the position for a key and reuses the uint indexer, so every path returns
 * the same wrapper for a row. Name and IconSprite are read differently: Name is a key into
 * StringPoolManager, while IconSprite is a string stored in the row itself.
 */
using System;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class EnvironmentWeatherIconTable : IMCppTable
    {
        /// <summary>
        /// Cache of wrappers by row position. It stays null until InitRows, and OnClear resets it
        /// to null.
        /// </summary>
        private EnvironmentWeatherIconTable.RowData[] _rows = null;
        private static readonly EnvironmentWeatherIconTable _singleton = new EnvironmentWeatherIconTable( );
        public static EnvironmentWeatherIconTable singleton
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
            
            // If the game is not in running mode and the table is not loaded, the loader reads it
            // first so that Size reflects the file.
            if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            
            uint rowSize = this.Size;
            this._rows = new EnvironmentWeatherIconTable.RowData[rowSize];
        }
        
        public EnvironmentWeatherIconTable.RowData this[ int idx ]
        {
            get
            {
                // Negatives are caught here because the uint cast would wrap them to very large
                // values, such as -1 to 4294967295.
                if( idx < 0)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                	return null;
                }
                return this[(uint)idx];
            }
        }
        
        public EnvironmentWeatherIconTable.RowData this[uint idx ]
        {
            get
            {
                // Valid positions run from 0 to Size-1. Anything else logs the size and returns
                // null before the cache is allocated.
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
                    // Once built, a row's wrapper is reused, so its cached columns persist until
                    // OnClear.
                    this._rows[idx] = new EnvironmentWeatherIconTable.RowData(idx, this.tableDataPtr);
                }
                
                return this._rows[idx];
            }
        }
        
        public override string FileName 
        { 
            get 
            { 
                return "EnvironmentWeatherIconTable"; 
            }
        }

        public override void OnClear()
        {
            // Clearing the array before the base clear keeps wrappers tied to the old data from
            // being handed out again.
            _rows = null;
            base.OnClear();
        }

        public class RowData
        {
            private uint _rowNum = 0;
            private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
            
            /// <summary>
            /// Nullable storage lets a weather type of 0 be cached. Null means not yet read.
            /// </summary>
            private System.Int32? WeatherTypePointer = null;
            private System.String NamePointer = null;
            private System.String IconSpritePointer = null;
            
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public System.Int32 WeatherType
            {
                get
                {
                    // Logging only; the column read is not skipped.
                    if (EnvironmentWeatherIconTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeatherType out of index, rowNum={0}", _rowNum);
                    }
                    if (!WeatherTypePointer.HasValue)
                    	WeatherTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (System.Int32)WeatherTypePointer;
                }
            }
            public System.String Name
            {
                get
                {
                    if (EnvironmentWeatherIconTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    }
                    if (NamePointer == null)
                    {
                        // Column 1 is an unsigned pool key. The name comes from StringPoolManager,
                        // and a null result is looked up again on the next access.
                        System.UInt32 key = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton< StringPoolManager>.singleton.GetString(key);
                    }
                    return (System.String)NamePointer;
                }
            }
            public System.String IconSprite
            {
                get
                {
                    if (EnvironmentWeatherIconTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IconSprite out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 is read directly as a string, with no pool lookup.
                    if (IconSpritePointer == null)
                    	IconSpritePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return (System.String)IconSpritePointer;
                }
            }
        }

        public EnvironmentWeatherIconTable.RowData GetByWeatherType(Int32 key)
        {
            if (this.Size == 0)
            {
                return null;
            }
            // A negative row id means no row has this weather type, so null is returned.
            int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (row < 0)
            {
                return null;
            }
            return this[(uint)row];
        }
    }
}
