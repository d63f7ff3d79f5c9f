/*
 * Serves the fish table's rows as lazily built RowData wrappers that read each column from a proxy
 * row handle once and cache it. Rows are reached by position through the indexers, or by unsigned
 * key through GetByID, which asks the proxy for a position and reuses the int indexer for the
 * range check. OnClear drops the cache so it is rebuilt from the current Size.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class FishTableEditor : IMCppEditorTable
    {
        // ------------------------------static fields resource start---------------------
        private static readonly FishTableEditor _singleton = new FishTableEditor();
        public static FishTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        // ------------------------------static fields resource end---------------------

        
        public class RowData
        {
            /// <summary>
            /// Row handle obtained once; the getters read columns 0, 2, 3 and 4 through it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// The key column is read as an unsigned int, which matches the unsigned lookup in
            /// GetByID.
            /// </summary>
            private System.Nullable<uint> IDPointer;
            public uint ID { 
                get 
                {
                    if(!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }

                    return (uint)IDPointer;
                } 
            }

            /// <summary>
            /// Column 1 is not read by this wrapper; Grade starts at column 2.
            /// </summary>
            private System.Nullable<int> GradePointer;
            public int Grade { 
                get 
                {
                    if(!GradePointer.HasValue)
                    {
                        GradePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }

                    return (int)GradePointer;
                } 
            }

            private System.Nullable<int> MaxSizePointer;
            public int MaxSize { 
                get 
                {
                    if(!MaxSizePointer.HasValue)
                    {
                        MaxSizePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }

                    return (int)MaxSizePointer;
                } 
            }

            private System.Nullable<int> MinSizePointer;
            public int MinSize { 
                get 
                {
                    if(!MinSizePointer.HasValue)
                    {
                        MinSizePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }

                    return (int)MinSizePointer;
                } 
            }

        }
        /// <summary>
        /// Per-position wrapper cache, allocated on the first in-range lookup.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            var size = this.Size; 
            // With Size 3, for example, three empty slots are created; an existing array is never
            // resized here.
            this._rows = new RowData[size];
    
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indexes are logged and return null before the uint cast.
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null; 
                }
                return this[(uint) idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Indexes at or past Size are logged and return null, which covers every index
                // when the table is empty.
                if (idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                if(this._rows[idx] == null)
                {
                    this._rows[idx] = new RowData(idx, this.tableDataPtr);
                 }

                return this._rows[idx];
            }
        }


        public override string FileName
        {
            get
            {
                return "FishTable";
            }
        }


        public override void OnClear()
        {
            // Clearing the cache first means the next lookup sizes it from the current table.
            this._rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table or when GetRowIDByUINT gives a negative position;
        /// otherwise returns the row at that position through the int indexer, which checks it
        /// against Size again.
        /// </summary>
        public RowData GetByID(uint key)
        {
            if (this.Size == 0)
            {
                return null;
            }

            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);

            if (rowIdx >= 0)
             {
                 return this[rowIdx];
             }

             return null;
        }
    }
}
