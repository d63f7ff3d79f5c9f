/*
 * Gives cached read access to the native table named CartRemouldTable through one shared instance.
 * GetByCartID maps a signed key to a row position with the native proxy and then uses the
 * indexers. The indexers create one RowData per row on demand and keep it in _rows. A RowData
 * reads its six columns lazily: scalar ints into Nullable fields, column 1 as an int sequence
 * converted to an MSeqList, and column 3 as a string pool id resolved to text. OnClear drops all
 * wrappers so they are rebuilt against the table's current Size.
 */
namespace ZalnoRel
{
    using System;
    using MoonCommonLib;
    
    public class CartRemouldTable : IMCppTable
    {
        private static readonly CartRemouldTable _singleton = new CartRemouldTable();
        
        /// <summary>
        /// Length equals Size at the time InitRows ran; slots are filled one at a time by the uint
        /// indexer.
        /// </summary>
        private CartRemouldTable.RowData[] _rows = null;
        
        public static CartRemouldTable singleton
        {
            get
            {
                return CartRemouldTable._singleton;
            }
        }
        
        /// <summary>
        /// Creates the row cache once. In non-running mode it first reads the table through the
        /// loader if it has not been loaded.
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
            this._rows = new CartRemouldTable.RowData[count];
        }
        
        public CartRemouldTable.RowData this[int idx]
        {
            get
            {
                if ((idx < 0))
                {
                    // Negative positions are logged with the file name and give null.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[((uint)(idx))];
            }
        }
        
        public CartRemouldTable.RowData this[uint idx]
        {
            get
            {
                // Example: with Size 12, positions 0 to 11 return a row, and 12 or more log and
                // return null.
                if ((idx < this.Size))
                {
                    if ((this._rows == null))
                    {
                        this.InitRows();
                    }
                    // Only the first request for a position builds its RowData, so later requests
                    // share its cached column values.
                    if ((this._rows[((int)(idx))] == null))
                    {
                        this._rows[((int)(idx))] = new CartRemouldTable.RowData(idx, this.tableDataPtr);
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
                return "CartRemouldTable";
            }
        }
        
        public override void OnClear()
        {
            // Dropping the array makes InitRows run again on the next access, sizing the cache to
            // the Size at that time.
            this._rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// Returns null when the table is empty or the key is not found; the native lookup reports
        /// a missing key with a negative position.
        /// </summary>
        public CartRemouldTable.RowData GetByCartID(int key)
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
            /// Nullable so a CartID of 0 still counts as read.
            /// </summary>
            private System.Nullable<int> CartIDPointer = new System.Nullable<int>();

            private MoonCommonLib.MSeqList<int> UnlockSkillIDPointer = null;

            private System.Nullable<int> UnlockBaseLvPointer = new System.Nullable<int>();

            private string DescPointer = null;

            private System.Nullable<int> ProfessionIDPointer = new System.Nullable<int>();

            private System.Nullable<int> EntityIDPointer = new System.Nullable<int>();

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
            
            public int CartID
            {
                get
                {
                    // The check logs against the shared singleton's Size but does not block the
                    // read.
                    if ((CartRemouldTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CartID out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.CartIDPointer.HasValue == false))
                    {
                        this.CartIDPointer = new System.Nullable<int>(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0u));
                    }
                    return this.CartIDPointer.Value;
                }
            }
            
            public MoonCommonLib.MSeqList<int> UnlockSkillID
            {
                get
                {
                    if ((CartRemouldTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("UnlockSkillID out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.UnlockSkillIDPointer == null))
                    {
                        // Column 1 is read as an int sequence vector and converted to an MSeqList.
                        // The cached list is returned by reference, so caller changes are visible
                        // to later readers.
                        this.UnlockSkillIDPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 1u)));
                    }
                    return this.UnlockSkillIDPointer;
                }
            }
            
            public int UnlockBaseLv
            {
                get
                {
                    if ((CartRemouldTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("UnlockBaseLv out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.UnlockBaseLvPointer.HasValue == false))
                    {
                        this.UnlockBaseLvPointer = new System.Nullable<int>(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2u));
                    }
                    return this.UnlockBaseLvPointer.Value;
                }
            }
            
            public string Desc
            {
                get
                {
                    if ((CartRemouldTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Desc out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.DescPointer == null))
                    {
                        // Column 3 holds a uint string pool id, which the pool turns into text. A
                        // null result is not cached and is looked up again next time.
                        uint stringBuildId = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 3u);
                        this.DescPointer = MSingleton<StringPoolManager>.singleton.GetString(stringBuildId);
                    }
                    return this.DescPointer;
                }
            }
            
            public int ProfessionID
            {
                get
                {
                    if ((CartRemouldTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProfessionID out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.ProfessionIDPointer.HasValue == false))
                    {
                        this.ProfessionIDPointer = new System.Nullable<int>(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 4u));
                    }
                    return this.ProfessionIDPointer.Value;
                }
            }
            
            public int EntityID
            {
                get
                {
                    if ((CartRemouldTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EntityID out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.EntityIDPointer.HasValue == false))
                    {
                        // Last column, index 5, is read as an int and cached like the others.
                        this.EntityIDPointer = new System.Nullable<int>(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 5u));
                    }
                    return this.EntityIDPointer.Value;
                }
            }
        }
    }
}
