/*
 * Provides the tips table's rows as cached RowData wrappers whose columns, including string-pool
 * lookups and vector columns, are read from a proxy row handle on first access. Rows come by
 * position through the indexers or by key through GetByMajorId, which gets a position from the
 * proxy and reuses the int indexer. OnClear discards the wrapper cache so later lookups rebuild
 * it.
 */
using MoonCommonLib;
namespace ZalnoRel
{

    public class GameTipsTableEditor : IMCppEditorTable
    {
        // ------------------------------static fields resource start---------------------
        private static readonly GameTipsTableEditor _singleton = new GameTipsTableEditor();
        public static GameTipsTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        // ------------------------------static fields resource end---------------------

        
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// Key column, read once into a nullable and cached from then on.
            /// </summary>
            private System.Nullable<int> MajorIdPointer;
            public int MajorId { 
                get 
                {
                    if(!MajorIdPointer.HasValue)
                    {
                        MajorIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return (int)MajorIdPointer;
                } 
            }

            private string NamePointer;
            public string Name { 
                get 
                {
                    if(NamePointer == null)
                    {
                        // Column 1 stores a string-pool key; the resolved text is cached rather
                        // than the key.
                        var id = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);                    
                    }
                    return NamePointer;
                } 
            }

            private string[] SystemIconPointer;
            public string[] SystemIcon { 
                get 
                {
                    if(SystemIconPointer == null)
                    {

                        // Column 2's string vector is converted to an array once, and later reads
                        // return that same array object.
                        SystemIconPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 2)));

                    }
                    return SystemIconPointer;
                } 
            }

            private string[] TipsPointer;
            public string[] Tips { 
                get 
                {
                    if(TipsPointer == null)
                    {
                        // Column 3 holds a vector of string-pool keys, converted to a uint array
                        // before each key is resolved.
                        var tipsMidStr = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 3)));
                        TipsPointer = new string[tipsMidStr.Length];           
                        // The result has one entry per key in the same order; keys [a, b] give two
                        // strings. An empty vector yields an empty array, which is non-null and
                        // therefore cached.
                        for(int i=0,imax=tipsMidStr.Length;i<imax;++i)
                        {
                            string tipsMidText = MSingleton<StringPoolManager>.singleton.GetString(tipsMidStr[i]);
                            TipsPointer[i] = tipsMidText;
                        }
                    }
                    return TipsPointer;
                } 
            }

        }
        /// <summary>
        /// Row wrapper cache by position, allocated lazily.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            var size = this.Size; 
            // Slot count comes from Size at the first allocation and stays fixed until OnClear.
            this._rows = new RowData[size];
    
        }

        public RowData this[int idx]
        {
            get
            {
                if(idx < 0)
                {
                    // Negative positions are logged and rejected before being cast to uint.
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
                // Positions at or past Size are logged and return null, so an empty table returns
                // null for every index.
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
                return "GameTipsTable";
            }
        }


        public override void OnClear()
        {
            // Dropping the cache before the base clear lets the next lookup rebuild it from the
            // current table.
            this._rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table or when GetRowIDByINT reports a negative position;
        /// otherwise the row at that position.
        /// </summary>
        public RowData GetByMajorId(int key)
        {
            if (this.Size == 0)
            {
                return null;
            }

            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);

            if (rowIdx >= 0)
             {
                 return this[rowIdx];
             }

             return null;
        }
    }
}
