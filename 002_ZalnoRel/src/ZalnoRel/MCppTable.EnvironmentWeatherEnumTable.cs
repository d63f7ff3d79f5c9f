/*
 * Reads a natively held table whose rows pair an integer id with a sequence list of integers, and
 * hands them out as cached wrapper objects through a shared singleton. Access by position goes
 * first through the int indexer, which screens out negatives, and then into the uint indexer. The
 * uint indexer bounds-checks, allocates the wrapper array on first use and builds each row's
 * wrapper once. GetById maps an id to a position and takes the same path. OnClear empties the
 * cache so it is rebuilt from the current table.
 */
using System;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class EnvironmentWeatherEnumTable : IMCppTable
    {
        private EnvironmentWeatherEnumTable.RowData[] _rows = null;
        private static readonly EnvironmentWeatherEnumTable _singleton = new EnvironmentWeatherEnumTable( );
        public static EnvironmentWeatherEnumTable singleton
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
            
            // Outside running mode, an unloaded table is read before Size is taken, so the array
            // is sized to the loaded rows.
            if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            
            uint rowSize = this.Size;
            this._rows = new EnvironmentWeatherEnumTable.RowData[rowSize];
        }
        
        public EnvironmentWeatherEnumTable.RowData this[ int idx ]
        {
            get
            {
                // The check has to run before the uint cast, since -1 cast to uint becomes
                // 4294967295.
                if( idx < 0)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                	return null;
                }
                return this[(uint)idx];
            }
        }
        
        public EnvironmentWeatherEnumTable.RowData this[uint idx ]
        {
            get
            {
                // Out-of-range positions log and return null without touching the cache.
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
                    // The wrapper is created once per row and then shared by every caller.
                    this._rows[idx] = new EnvironmentWeatherEnumTable.RowData(idx, this.tableDataPtr);
                }
                
                return this._rows[idx];
            }
        }
        
        public override string FileName 
        { 
            get 
            { 
                return "EnvironmentWeatherEnumTable"; 
            }
        }

        public override void OnClear()
        {
            // Forgetting the wrappers here forces the next read to rebuild the array from the
            // current Size.
            _rows = null;
            base.OnClear();
        }

        public class RowData
        {
            private uint _rowNum = 0;
            private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
            
            /// <summary>
            /// Null marks the id as not yet read, so a stored 0 is still cached.
            /// </summary>
            private System.Int32? IdPointer = null;
            private MSeqList<System.Int32> ElementChargePointer = null;
            
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public System.Int32 Id
            {
                get
                {
                    if (EnvironmentWeatherEnumTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    if (!IdPointer.HasValue)
                    	IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (System.Int32)IdPointer;
                }
            }
            public MSeqList<System.Int32> ElementCharge
            {
                get
                {
                    if (EnvironmentWeatherEnumTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ElementCharge out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 is a native sequence vector. It is wrapped as IntSequenceVector and
                    // converted once by Ptr2Value.SequenceVectorToMSeqList, and the same MSeqList
                    // instance is returned on every later read.
                    if (ElementChargePointer == null)
                        ElementChargePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return ElementChargePointer;
                }
            }
        }

        public EnvironmentWeatherEnumTable.RowData GetById(Int32 key)
        {
            if (this.Size == 0)
            {
                return null;
            }
            // A negative row means the id is absent, and an empty table returns null before the
            // native lookup.
            int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (row < 0)
            {
                return null;
            }
            return this[(uint)row];
        }
    }
}
