/*
 * Gives read access to the theme table's rows through cached RowData wrappers, each reading its
 * columns from a proxy row handle on first use. Position lookups go through the uint indexer,
 * which range-checks against Size, lazily creates the row cache and builds each wrapper once;
 * GetByID turns a key into a position with the proxy and reuses the indexers. OnClear discards the
 * cache so it is rebuilt on the next lookup.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class FashionThemeTableEditor : IMCppEditorTable
    {
        // ------------------------------static fields resource start---------------------
        private static readonly FashionThemeTableEditor _singleton = new FashionThemeTableEditor();
        public static FashionThemeTableEditor singleton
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
            /// Row handle obtained once from the table; the getters read every column through it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// Nullable backing field: empty means column 0 has not been read yet, so the proxy is
            /// queried at most once.
            /// </summary>
            private System.Nullable<int> IDPointer;
            public int ID { 
                get 
                {
                    if(!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return (int)IDPointer;
                } 
            }

            private string NamePointer;
            public string Name { 
                get 
                {
                    if(NamePointer == null)
                    {
                        // The name column holds a string-pool key; GetString turns it into display
                        // text, which is what gets cached.
                        var id = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);                    
                    }
                    return NamePointer;
                } 
            }

            private System.Nullable<int> WeightLuxuryPointer;
            public int WeightLuxury { 
                get 
                {
                    if(!WeightLuxuryPointer.HasValue)
                    {
                        WeightLuxuryPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }

                    return (int)WeightLuxuryPointer;
                } 
            }

            private System.Nullable<int> WeightMaturityPointer;
            public int WeightMaturity { 
                get 
                {
                    if(!WeightMaturityPointer.HasValue)
                    {
                        WeightMaturityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }

                    return (int)WeightMaturityPointer;
                } 
            }

            private System.Nullable<int> WeightElegancyPointer;
            public int WeightElegancy { 
                get 
                {
                    if(!WeightElegancyPointer.HasValue)
                    {
                        WeightElegancyPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }

                    return (int)WeightElegancyPointer;
                } 
            }

            private System.Nullable<int> WeightRomancePointer;
            public int WeightRomance { 
                get 
                {
                    if(!WeightRomancePointer.HasValue)
                    {
                        WeightRomancePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }

                    return (int)WeightRomancePointer;
                } 
            }

            /// <summary>
            /// Column 6 is read with the string getter, unlike the int weight columns before it, so
            /// callers receive this value as text.
            /// </summary>
            private string WeightDarkTonePointer;
            public string WeightDarkTone { 
                get 
                {
                    if(WeightDarkTonePointer == null)
                    {
                        WeightDarkTonePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
                     
                    }
                    return WeightDarkTonePointer;
                } 
            }

            /// <summary>
            /// Column 7 follows the same read-once nullable pattern as the weight columns.
            /// </summary>
            private System.Nullable<int> HighestScorePointer;
            public int HighestScore { 
                get 
                {
                    if(!HighestScorePointer.HasValue)
                    {
                        HighestScorePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }

                    return (int)HighestScorePointer;
                } 
            }

        }
        /// <summary>
        /// Lazily allocated cache with one RowData slot per row position.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Allocates Size empty slots only if no array exists yet; an existing array is kept
        /// whatever the current Size is.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            var size = this.Size; 
            this._rows = new RowData[size];
    
        }

        /// <summary>
        /// Negative positions are logged and yield null; others are cast to uint and forwarded.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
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
                // Positions at or beyond Size are logged and return null, so an empty table
                // rejects every index.
                if (idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // A slot is filled the first time its position is read; later reads return the
                // same wrapper.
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
                return "FashionThemeTable";
            }
        }

        public override void OnClear()
        {
            // Resetting the cache first lets the next lookup size it again from the current table.
            this._rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Key lookup: returns null for an empty table or when GetRowIDByINT reports a negative
        /// position, otherwise the row at that position.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (this.Size == 0)
            {
                return null;
            }

            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);

            if (rowIdx >= 0)
             {
                 // Uses the int indexer, so the proxy's position is bounds-checked again.
                 return this[rowIdx];
             }

             return null;
        }
    }
}
