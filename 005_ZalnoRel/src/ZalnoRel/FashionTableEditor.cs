/*
 * Exposes the rows of the table named by FileName as RowData objects whose column values are read
 * through ROGameLibs proxies only when first requested. Callers reach a row by position through
 * the two indexers, or by key through GetByFashionID, which asks the proxy for the row position
 * and then goes through the int indexer. The editor keeps one RowData per row position in a lazily
 * allocated array, so repeated lookups of the same row return the same object with its cached
 * column values. OnClear drops that array so the next access rebuilds it from the current Size and
 * table handle.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class FashionTableEditor : IMCppEditorTable
    {
        // ------------------------------static fields resource start---------------------
        private static readonly FashionTableEditor _singleton = new FashionTableEditor();
        public static FashionTableEditor singleton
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
            /// Handle to one row, fetched once in the constructor; every column getter below reads
            /// from this handle rather than from the table.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// rowNum is the position already range-checked by the uint indexer; the constructor
            /// itself does no bounds check before asking the proxy for the row.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// Value-type columns cache in a nullable that stays empty until the first read, so a
            /// stored 0 is cached like any other value and the proxy is called at most once per
            /// column.
            /// </summary>
            private System.Nullable<int> FashionIDPointer;
            public int FashionID { 
                get 
                {
                    if(!FashionIDPointer.HasValue)
                    {
                        FashionIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return (int)FashionIDPointer;
                } 
            }

            /// <summary>
            /// Reference-type columns use null as the "not yet read" marker; if the proxy returns
            /// null, the column is simply read again on the next access.
            /// </summary>
            private string FashionNamePointer;
            public string FashionName { 
                get 
                {
                    if(FashionNamePointer == null)
                    {
                        // Column 1 holds a numeric key rather than text; the key is resolved
                        // through the shared StringPoolManager and only the resolved string is
                        // cached.
                        var id = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        FashionNamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);                    
                    }
                    return FashionNamePointer;
                } 
            }

            private string FashionModelPointer;
            public string FashionModel { 
                get 
                {
                    if(FashionModelPointer == null)
                    {
                        FashionModelPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                     
                    }
                    return FashionModelPointer;
                } 
            }

            private string FashionFramePointer;
            public string FashionFrame { 
                get 
                {
                    if(FashionFramePointer == null)
                    {
                        FashionFramePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                     
                    }
                    return FashionFramePointer;
                } 
            }

            private string[] ColorationPointer;
            public string[] Coloration { 
                get 
                {
                    if(ColorationPointer == null)
                    {

                        // Column 4 is a string vector: the raw proxy value is wrapped as a
                        // StringVector and converted to a string array once, and later calls
                        // return that same array object, so a change one caller makes to it is
                        // seen by all others.
                        ColorationPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 4)));

                    }
                    return ColorationPointer;
                } 
            }

            private string IdleAnimPointer;
            public string IdleAnim { 
                get 
                {
                    if(IdleAnimPointer == null)
                    {
                        IdleAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                     
                    }
                    return IdleAnimPointer;
                } 
            }

            private string RunAnimPointer;
            public string RunAnim { 
                get 
                {
                    if(RunAnimPointer == null)
                    {
                        RunAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
                     
                    }
                    return RunAnimPointer;
                } 
            }

            private System.Nullable<bool> IsHikaruPointer;
            public bool IsHikaru { 
                get 
                {
                    if(!IsHikaruPointer.HasValue)
                    {
                        // Booleans follow the same nullable pattern, so a cached false is not
                        // mistaken for "not yet read".
                        IsHikaruPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 7);
                    }

                    return (bool)IsHikaruPointer;
                } 
            }

            private System.Nullable<int> ItemQualityPointer;
            public int ItemQuality { 
                get 
                {
                    if(!ItemQualityPointer.HasValue)
                    {
                        ItemQualityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }

                    return (int)ItemQualityPointer;
                } 
            }

            private System.Nullable<int> ItemGradePointer;
            public int ItemGrade { 
                get 
                {
                    if(!ItemGradePointer.HasValue)
                    {
                        ItemGradePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }

                    return (int)ItemGradePointer;
                } 
            }

            private System.Nullable<int> SortIDPointer;
            public int SortID { 
                get 
                {
                    if(!SortIDPointer.HasValue)
                    {
                        // Columns 10 to 15 are read in order by the remaining int getters; each
                        // getter's column index is fixed, so reordering table columns means
                        // updating these numbers.
                        SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);
                    }

                    return (int)SortIDPointer;
                } 
            }

            private System.Nullable<int> AttrLuxuryPointer;
            public int AttrLuxury { 
                get 
                {
                    if(!AttrLuxuryPointer.HasValue)
                    {
                        AttrLuxuryPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
                    }

                    return (int)AttrLuxuryPointer;
                } 
            }

            private System.Nullable<int> AttrMaturityPointer;
            public int AttrMaturity { 
                get 
                {
                    if(!AttrMaturityPointer.HasValue)
                    {
                        AttrMaturityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
                    }

                    return (int)AttrMaturityPointer;
                } 
            }

            private System.Nullable<int> AttrElegancyPointer;
            public int AttrElegancy { 
                get 
                {
                    if(!AttrElegancyPointer.HasValue)
                    {
                        AttrElegancyPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 13);
                    }

                    return (int)AttrElegancyPointer;
                } 
            }

            private System.Nullable<int> AttrRomancePointer;
            public int AttrRomance { 
                get 
                {
                    if(!AttrRomancePointer.HasValue)
                    {
                        AttrRomancePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14);
                    }

                    return (int)AttrRomancePointer;
                } 
            }

            private System.Nullable<int> AttrDarkTonePointer;
            public int AttrDarkTone { 
                get 
                {
                    if(!AttrDarkTonePointer.HasValue)
                    {
                        AttrDarkTonePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15);
                    }

                    return (int)AttrDarkTonePointer;
                } 
            }

        }
        /// <summary>
        /// One slot per row position, each null until that row is first requested; the array itself
        /// stays null until the first in-range indexer call.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Sizes the cache from Size at call time; with Size 5 it creates five empty slots. A
        /// second call keeps the existing array, so only OnClear lets a new Size take effect.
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
        /// Negative positions log an error and return null; non-negative ones are cast to uint and
        /// handled by the uint indexer, so -1 never turns into a huge unsigned index.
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
                // Any index at or past Size, including every index when Size is 0, is logged with
                // the file name, index and size and returns null instead of throwing.
                if (idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }

                // Allocation happens after the range check, so an out-of-range request never
                // creates the cache.
                if (_rows == null)
                {
                    InitRows();
                }

                // The wrapper is built on first access only; two reads of this[3] construct one
                // RowData and return it both times.
                if(this._rows[idx] == null)
                {
                    this._rows[idx] = new RowData(idx, this.tableDataPtr);
                 }

                return this._rows[idx];
            }
        }

        /// <summary>
        /// Table name used in this class's error messages.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "FashionTable";
            }
        }

        public override void OnClear()
        {
            // Clearing _rows before the base clear means the next indexer call rebuilds the cache
            // from the then-current Size and tableDataPtr; RowData objects already handed out keep
            // the row handles they were built with.
            this._rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Finds a row by FashionID. An empty table returns null without calling the proxy;
        /// otherwise GetRowIDByINT yields a row position, and a negative result means no match and
        /// also gives null.
        /// </summary>
        public RowData GetByFashionID(int key)
        {
            if (this.Size == 0)
            {
                return null;
            }

            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);

            if (rowIdx >= 0)
             {
                 // Going through the int indexer means the position returned by the proxy is still
                 // checked against Size.
                 return this[rowIdx];
             }

             return null;
        }
    }
}
