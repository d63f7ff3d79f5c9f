/*
 * Gives cached read access to the native table named CarryItemTable through one shared instance.
 * Rows are reached by position through the two indexers, or by a signed key through GetByID, which
 * converts the key into a position using the native proxy. Each position gets one RowData, created
 * on first request and kept in _rows until OnClear. A RowData reads its eight columns from the
 * native row handle only when a property is first read. It mixes two kinds of text columns: Name
 * goes through the string pool, while Prefab and the three animation columns are read as strings
 * straight from the row.
 */
namespace ZalnoRel
{
    using System;
    using MoonCommonLib;
    
    public class CarryItemTable : IMCppTable
    {
        private static readonly CarryItemTable _singleton = new CarryItemTable();
        
        /// <summary>
        /// Null until the first valid index access, and again after OnClear.
        /// </summary>
        private CarryItemTable.RowData[] _rows = null;
        
        public static CarryItemTable singleton
        {
            get
            {
                return CarryItemTable._singleton;
            }
        }
        
        /// <summary>
        /// Returns at once if the cache already exists. Otherwise it loads the table when outside
        /// game running mode and not loaded, then allocates one null slot per row.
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
            this._rows = new CarryItemTable.RowData[count];
        }
        
        public CarryItemTable.RowData this[int idx]
        {
            get
            {
                // Rejects negative input before the uint cast. A cast of -5 would otherwise wrap
                // to 4294967291 and only fail later at the Size check.
                if ((idx < 0))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[((uint)(idx))];
            }
        }
        
        public CarryItemTable.RowData this[uint idx]
        {
            get
            {
                // Row positions must be below Size. Anything else is logged with the file name and
                // size and gives null, so callers must check the result.
                if ((idx < this.Size))
                {
                    if ((this._rows == null))
                    {
                        this.InitRows();
                    }
                    if ((this._rows[((int)(idx))] == null))
                    {
                        this._rows[((int)(idx))] = new CarryItemTable.RowData(idx, this.tableDataPtr);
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
                // This name is what the loader reads and what appears in index errors.
                return "CarryItemTable";
            }
        }
        
        public override void OnClear()
        {
            // Releasing the wrappers also releases their cached column values, so the next read
            // fetches fresh data.
            this._rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// Returns null for an empty table or an unknown key. A found row goes through the int
        /// indexer and is cached there.
        /// </summary>
        public CarryItemTable.RowData GetByID(int key)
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
        
        /// <summary>
        /// Caches one native row. Each property checks bounds, then reads its column by a fixed
        /// index from 0 to 7 on first use.
        /// </summary>
        public class RowData
        {
            private uint _rowNum = 0;

            /// <summary>
            /// Scalar columns use Nullable so a stored 0 is still treated as already read.
            /// </summary>
            private System.Nullable<int> IDPointer = new System.Nullable<int>();

            /// <summary>
            /// Text columns use null as the not-yet-read marker, so a null from the source is
            /// fetched again on every access.
            /// </summary>
            private string NamePointer = null;

            private string PrefabPointer = null;

            private string IdleAnimPointer = null;

            private string RunAnimPointer = null;

            private System.Nullable<int> TypePointer = new System.Nullable<int>();

            private System.Nullable<int> ItemPosPointer = new System.Nullable<int>();

            private string BeHitAnimPointer = null;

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
                    // Bounds problems are only logged; execution continues to the read.
                    if ((CarryItemTable.singleton.Size <= this._rowNum))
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
            
            public string Name
            {
                get
                {
                    if ((CarryItemTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.NamePointer == null))
                    {
                        // Column 1 stores a uint string pool id, not text; the pool resolves it to
                        // the name.
                        uint stringBuildId = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 1u);
                        this.NamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringBuildId);
                    }
                    return this.NamePointer;
                }
            }
            
            public string Prefab
            {
                get
                {
                    if ((CarryItemTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Prefab out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.PrefabPointer == null))
                    {
                        // Prefab and the animation columns are read directly as strings, without
                        // the string pool.
                        this.PrefabPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 2u);
                    }
                    return this.PrefabPointer;
                }
            }
            
            public string IdleAnim
            {
                get
                {
                    if ((CarryItemTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IdleAnim out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.IdleAnimPointer == null))
                    {
                        this.IdleAnimPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 3u);
                    }
                    return this.IdleAnimPointer;
                }
            }
            
            public string RunAnim
            {
                get
                {
                    if ((CarryItemTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("RunAnim out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.RunAnimPointer == null))
                    {
                        this.RunAnimPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 4u);
                    }
                    return this.RunAnimPointer;
                }
            }
            
            public int Type
            {
                get
                {
                    if ((CarryItemTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.TypePointer.HasValue == false))
                    {
                        this.TypePointer = new System.Nullable<int>(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 5u));
                    }
                    return this.TypePointer.Value;
                }
            }
            
            public int ItemPos
            {
                get
                {
                    if ((CarryItemTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemPos out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.ItemPosPointer.HasValue == false))
                    {
                        // Column 6 is an int, cached like ID and Type.
                        this.ItemPosPointer = new System.Nullable<int>(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 6u));
                    }
                    return this.ItemPosPointer.Value;
                }
            }
            
            public string BeHitAnim
            {
                get
                {
                    if ((CarryItemTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BeHitAnim out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.BeHitAnimPointer == null))
                    {
                        // Last column, index 7, is read as a direct string like Prefab.
                        this.BeHitAnimPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 7u);
                    }
                    return this.BeHitAnimPointer;
                }
            }
        }
    }
}
