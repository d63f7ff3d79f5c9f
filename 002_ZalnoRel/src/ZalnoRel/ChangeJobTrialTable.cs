/*
 * Gives cached read access to the native table named ChangeJobTrialTable through one shared
 * instance. GetByProfessionId passes an unsigned key to the native UINT lookup. A found position
 * goes through the indexers, which create each RowData once and keep it in _rows. Each RowData
 * holds two unsigned columns, read from the native row on first access and cached.
 */
namespace ZalnoRel
{
    using System;
    using MoonCommonLib;
    
    public class ChangeJobTrialTable : IMCppTable
    {
        private static readonly ChangeJobTrialTable _singleton = new ChangeJobTrialTable();
        
        private ChangeJobTrialTable.RowData[] _rows = null;
        
        public static ChangeJobTrialTable singleton
        {
            get
            {
                return ChangeJobTrialTable._singleton;
            }
        }
        
        /// <summary>
        /// Builds the row cache only when it is missing. In non-running mode it makes sure the
        /// table file has been read before sizing the cache.
        /// </summary>
        private void InitRows()
        {
            if ((this._rows != null))
            {
                return;
            }
            if (((MSingleton<MGameContext>.singleton.IsGameRunningMode == false) 
                        && (this.IsLoaded == false)))
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            uint count = this.Size;
            this._rows = new ChangeJobTrialTable.RowData[count];
        }
        
        public ChangeJobTrialTable.RowData this[int idx]
        {
            get
            {
                // Guards the cast below: negative input is logged and returns null.
                if ((idx < 0))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[((uint)(idx))];
            }
        }
        
        public ChangeJobTrialTable.RowData this[uint idx]
        {
            get
            {
                // Positions from 0 to Size - 1 are valid. Others are logged and give null, so
                // callers have to handle null.
                if ((idx < this.Size))
                {
                    if ((this._rows == null))
                    {
                        this.InitRows();
                    }
                    if ((this._rows[((int)(idx))] == null))
                    {
                        this._rows[((int)(idx))] = new ChangeJobTrialTable.RowData(idx, this.tableDataPtr);
                    }
                    return this._rows[((int)(idx))];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                return null;
            }
        }
        
        public override string FileName
        {
            get
            {
                return "ChangeJobTrialTable";
            }
        }
        
        public override void OnClear()
        {
            // Forgetting the cached rows makes the next access rebuild the cache from the current
            // table.
            this._rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// Uses the UINT form of the native lookup because the key is unsigned. An empty table or a
        /// negative lookup result gives null.
        /// </summary>
        public ChangeJobTrialTable.RowData GetByProfessionId(uint key)
        {
            if ((this.Size == 0))
            {
                return null;
            }
            int iRows = ROGameLibs.TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);
            if ((iRows >= 0))
            {
                return this[iRows];
            }
            return null;
        }
        
        public class RowData
        {
            private uint _rowNum = 0;

            /// <summary>
            /// Nullable so a stored 0 is still recognised as already read.
            /// </summary>
            private System.Nullable<uint> ProfessionIdPointer = new System.Nullable<uint>();

            private System.Nullable<uint> BuffIdPointer = new System.Nullable<uint>();

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            
            public uint ProfessionId
            {
                get
                {
                    // Only logs when the row is out of range for the current Size; the value is
                    // still read.
                    if ((ChangeJobTrialTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProfessionId out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.ProfessionIdPointer.HasValue == false))
                    {
                        this.ProfessionIdPointer = new System.Nullable<uint>(ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 0u));
                    }
                    return this.ProfessionIdPointer.Value;
                }
            }
            
            public uint BuffId
            {
                get
                {
                    if ((ChangeJobTrialTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BuffId out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.BuffIdPointer.HasValue == false))
                    {
                        // Column 1 is read as uint and cached the same way as ProfessionId.
                        this.BuffIdPointer = new System.Nullable<uint>(ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 1u));
                    }
                    return this.BuffIdPointer.Value;
                }
            }
        }
    }
}
