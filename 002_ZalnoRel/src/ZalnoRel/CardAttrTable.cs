/*
 * Gives cached read access to the native table named CardAttrTable through one shared instance.
 * GetByID maps a signed key to a row position and goes through the indexers, which build and keep
 * one RowData per row in _rows. Each RowData reads an int from column 0 and an int vector from
 * column 1 on first use, and returns the stored value afterwards.
 */
namespace ZalnoRel
{
    using System;
    using MoonCommonLib;
    
    public class CardAttrTable : IMCppTable
    {
        private static readonly CardAttrTable _singleton = new CardAttrTable();
        
        private CardAttrTable.RowData[] _rows = null;
        
        public static CardAttrTable singleton
        {
            get
            {
                return CardAttrTable._singleton;
            }
        }
        
        /// <summary>
        /// Creates the row cache on first use. When not in game running mode and not yet loaded, it
        /// reads the table through the loader first.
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
            this._rows = new CardAttrTable.RowData[count];
        }
        
        public CardAttrTable.RowData this[int idx]
        {
            get
            {
                if ((idx < 0))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                // idx is zero or more here, so the cast keeps its value.
                return this[((uint)(idx))];
            }
        }
        
        public CardAttrTable.RowData this[uint idx]
        {
            get
            {
                if ((idx < this.Size))
                {
                    if ((this._rows == null))
                    {
                        this.InitRows();
                    }
                    // Fills the slot only once; later calls return the same wrapper.
                    if ((this._rows[((int)(idx))] == null))
                    {
                        this._rows[((int)(idx))] = new CardAttrTable.RowData(idx, this.tableDataPtr);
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
                return "CardAttrTable";
            }
        }
        
        public override void OnClear()
        {
            // After this, RowData objects created before the clear are no longer returned by the
            // indexers, though callers may still hold them.
            this._rows = null;
            base.OnClear();
        }
        
        public CardAttrTable.RowData GetByID(int key)
        {
            if ((this.Size == 0))
            {
                return null;
            }
            // The native lookup returns the row position for the key, or a negative value when the
            // table has no such key.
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

            private System.Nullable<int> IDPointer = new System.Nullable<int>();

            private int[] TypeIDPointer = null;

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
            
            public int ID
            {
                get
                {
                    // Only logs when the row number is at or past the current Size; the value is
                    // still read.
                    if ((CardAttrTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.IDPointer.HasValue == false))
                    {
                        this.IDPointer = new System.Nullable<int>(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0u));
                    }
                    return this.IDPointer.Value;
                }
            }
            
            public int[] TypeID
            {
                get
                {
                    if ((CardAttrTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TypeID out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.TypeIDPointer == null))
                    {
                        // Converted to an int array once. The same array is returned on each later
                        // read, so edits by a caller persist in the cache.
                        this.TypeIDPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 1u)));
                    }
                    return this.TypeIDPointer;
                }
            }
        }
    }
}
