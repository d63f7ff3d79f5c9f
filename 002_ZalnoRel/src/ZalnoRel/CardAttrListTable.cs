/*
 * Gives cached read access to the rows of the native table named CardAttrListTable through one
 * shared instance. GetByTypeID turns a signed key into a row position with the native proxy and
 * hands it to the indexers. The indexers create each RowData wrapper once and keep it in _rows. A
 * RowData reads its three columns lazily from the native row handle, resolving the name column
 * through the string pool. OnClear discards the wrappers so that they are rebuilt on next access.
 */
namespace ZalnoRel
{
    using System;
    using MoonCommonLib;
    
    public class CardAttrListTable : IMCppTable
    {
        private static readonly CardAttrListTable _singleton = new CardAttrListTable();
        
        private CardAttrListTable.RowData[] _rows = null;
        
        public static CardAttrListTable singleton
        {
            get
            {
                return CardAttrListTable._singleton;
            }
        }
        
        /// <summary>
        /// Runs only when the row cache is missing. Outside game running mode it loads the table
        /// first if needed, then sizes the cache to Size.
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
            this._rows = new CardAttrListTable.RowData[count];
        }
        
        public CardAttrListTable.RowData this[int idx]
        {
            get
            {
                // Negative positions are rejected here, before the cast to uint below.
                if ((idx < 0))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[((uint)(idx))];
            }
        }
        
        public CardAttrListTable.RowData this[uint idx]
        {
            get
            {
                // Valid positions are 0 to Size - 1. For a table of 4 rows, idx 4 is logged and
                // returns null rather than throwing.
                if ((idx < this.Size))
                {
                    if ((this._rows == null))
                    {
                        this.InitRows();
                    }
                    if ((this._rows[((int)(idx))] == null))
                    {
                        this._rows[((int)(idx))] = new CardAttrListTable.RowData(idx, this.tableDataPtr);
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
                return "CardAttrListTable";
            }
        }
        
        public override void OnClear()
        {
            this._rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// Sends a signed int key to the native INT lookup. An empty table returns null without
        /// calling into the native side, and a negative lookup result also gives null.
        /// </summary>
        public CardAttrListTable.RowData GetByTypeID(int key)
        {
            if ((this.Size == 0))
            {
                return null;
            }
            int iRows = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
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
            /// Nullable so a TypeID of 0 is still remembered once read.
            /// </summary>
            private System.Nullable<int> TypeIDPointer = new System.Nullable<int>();

            private string TypeNamePointer = null;

            private System.Nullable<int> CategoryTabPointer = new System.Nullable<int>();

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
            
            public int TypeID
            {
                get
                {
                    // The bounds check logs against the singleton's current Size but does not stop
                    // the read.
                    if ((CardAttrListTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TypeID out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.TypeIDPointer.HasValue == false))
                    {
                        this.TypeIDPointer = new System.Nullable<int>(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0u));
                    }
                    return this.TypeIDPointer.Value;
                }
            }
            
            public string TypeName
            {
                get
                {
                    if ((CardAttrListTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TypeName out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.TypeNamePointer == null))
                    {
                        // Column 1 does not hold text itself but a uint id into the string pool;
                        // the pool lookup turns it into the name.
                        uint stringBuildId = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 1u);
                        // If the pool gives null, nothing is cached and the next read repeats both
                        // lookups.
                        this.TypeNamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringBuildId);
                    }
                    return this.TypeNamePointer;
                }
            }
            
            public int CategoryTab
            {
                get
                {
                    if ((CardAttrListTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CategoryTab out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.CategoryTabPointer.HasValue == false))
                    {
                        // Column 2 is read as an int and cached the same way as TypeID.
                        this.CategoryTabPointer = new System.Nullable<int>(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2u));
                    }
                    return this.CategoryTabPointer.Value;
                }
            }
        }
    }
}
