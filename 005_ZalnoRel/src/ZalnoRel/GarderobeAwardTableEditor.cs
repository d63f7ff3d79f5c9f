/*
 * Exposes the award table's rows as RowData wrappers that read scalar, string, string-vector and
 * int-sequence columns from a proxy row handle the first time each is requested and cache the
 * converted values. Position lookups use the uint indexer, which checks Size, allocates the cache
 * lazily and builds each wrapper once, and GetByID maps a key to a position through the proxy
 * before reusing the indexers. OnClear drops the cache so it is rebuilt from the current table.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class GarderobeAwardTableEditor : IMCppEditorTable
    {
        // ------------------------------static fields resource start---------------------
        private static readonly GarderobeAwardTableEditor _singleton = new GarderobeAwardTableEditor();
        public static GarderobeAwardTableEditor singleton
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
            /// Handle for one row, obtained once in the constructor and used by every getter.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// The first three columns are ints cached in nullables, so each is read from the proxy
            /// at most once.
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

            private System.Nullable<int> PointPointer;
            public int Point { 
                get 
                {
                    if(!PointPointer.HasValue)
                    {
                        PointPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }

                    return (int)PointPointer;
                } 
            }

            private System.Nullable<int> AwardIdPointer;
            public int AwardId { 
                get 
                {
                    if(!AwardIdPointer.HasValue)
                    {
                        AwardIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }

                    return (int)AwardIdPointer;
                } 
            }

            private string AtlasPointer;
            public string Atlas { 
                get 
                {
                    if(AtlasPointer == null)
                    {
                        // String columns use null as the "not read" marker; a null from the proxy
                        // is fetched again on the next access.
                        AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                     
                    }
                    return AtlasPointer;
                } 
            }

            private string IconPointer;
            public string Icon { 
                get 
                {
                    if(IconPointer == null)
                    {
                        IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
                     
                    }
                    return IconPointer;
                } 
            }

            private string ColorPointer;
            public string Color { 
                get 
                {
                    if(ColorPointer == null)
                    {
                        ColorPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                     
                    }
                    return ColorPointer;
                } 
            }

            private string ListAtlasPointer;
            public string ListAtlas { 
                get 
                {
                    if(ListAtlasPointer == null)
                    {
                        ListAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
                     
                    }
                    return ListAtlasPointer;
                } 
            }

            private string[] ListIconPointer;
            public string[] ListIcon { 
                get 
                {
                    if(ListIconPointer == null)
                    {

                        // Column 7 is a string vector converted to an array once; callers all
                        // share that array object.
                        ListIconPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 7)));

                    }
                    return ListIconPointer;
                } 
            }

            private MSeqList<int> AddAttrPointer;
            public MSeqList<int> AddAttr { 
                get 
                {
                    if(AddAttrPointer == null)
                    {

                        // Column 8 is an int sequence vector, wrapped and converted to an
                        // MSeqList<int> once, with the same list object returned on later reads.
                        AddAttrPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 8)));

                    }
                    return AddAttrPointer;
                } 
            }

            private string NumberColorPointer;
            public string NumberColor { 
                get 
                {
                    if(NumberColorPointer == null)
                    {
                        // Column 9 is the last column this wrapper reads.
                        NumberColorPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9);
                     
                    }
                    return NumberColorPointer;
                } 
            }

        }
        /// <summary>
        /// Lazily allocated cache holding one wrapper per row position.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            // An existing array is kept as is, so a change in Size only takes effect after
            // OnClear.
            if (_rows != null)
            {
                return;
            }

            var size = this.Size; 
            this._rows = new RowData[size];
    
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indexes are logged and return null; others are cast to uint and
                // forwarded.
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
                // Indexes at or past Size are logged and return null; with Size 0 every lookup
                // ends here.
                if (idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // A wrapper is created only on the first read of its position; later reads reuse
                // it along with its cached columns.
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
                return "GarderobeAwardTable";
            }
        }

        public override void OnClear()
        {
            // Cache reset comes before the base clear so the next lookup allocates slots for the
            // current table.
            this._rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table or when GetRowIDByINT yields a negative position;
        /// otherwise the row at that position.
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
                 // The position from the proxy goes through the int indexer and is checked against
                 // Size once more.
                 return this[rowIdx];
             }

             return null;
        }
    }
}
