/*
 * Provides shared, lazily read access to GiftPackageTable rows. Indexers check the row number,
 * allocate the row cache on first use through InitRows, and wrap each row once in RowData. RowData
 * properties pull single cells by fixed column position and cache them. Values come as ints, plain
 * strings, a name stored as a string-pool index, and lists of int sequences. GetByMajorID maps an
 * int key to a row number and reuses the indexer; OnClear discards the cache so rows are rebuilt.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class GiftPackageTable : IMCppTable
    {
        private static readonly GiftPackageTable _singleton = new GiftPackageTable();

        public static GiftPackageTable singleton => _singleton;

        public class RowData
        {
            /// <summary>
            /// Handle to this row in the native table, taken once when the RowData is built.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
    
            /// <summary>
            /// Each pointer field caches one column; null means it has not been read yet.
            /// </summary>
            private int? MajorIDPointer = null;
            private int? AwardIDPointer = null;
            private int? SequenceIdPointer = null;
            private string GiftPackageNamePointer = null;
            private int? PackageShowPointer = null;
            private string GiftPackageAtlasPointer = null;
            private string GiftPackageIconPointer = null;
            private MSeqList<int> ValuePointer = null;
            private int? TabPointer = null;
            private int? BuyLimitConditionPointer = null;
            private MSeqList<int> CostPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int MajorID { get
            {
                // Checks against the table's current Size, which can differ from the Size when
                // this row was created. It only logs, and the read proceeds.
                if (GiftPackageTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("MajorID out of index, rowNum={0}", _rowNum);
                }
                
                // Column 0. A value of 0 is still cached, since only null triggers a read.
                if (MajorIDPointer == null)
                    MajorIDPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)0);
    
                return (int)MajorIDPointer;
            }}
            
            public int AwardID { get
            {
                if (GiftPackageTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("AwardID out of index, rowNum={0}", _rowNum);
                }
                
                if (AwardIDPointer == null)
                    AwardIDPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)1);
    
                return (int)AwardIDPointer;
            }}
            
            public int SequenceId { get
            {
                if (GiftPackageTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("SequenceId out of index, rowNum={0}", _rowNum);
                }
                
                if (SequenceIdPointer == null)
                    SequenceIdPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)2);
    
                return (int)SequenceIdPointer;
            }}

            public string GiftPackageName
            {
                get
                {
                    if (GiftPackageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("GiftPackageName out of index, rowNum={0}", _rowNum);
                    }

                    // Column 3 holds a uint string-pool index. The name is looked up in
                    // StringPoolManager once and the resulting string is kept, unless the lookup
                    // returns null.
                    if (GiftPackageNamePointer == null)
                    {
                        uint strIdx = RowDataProxy.GetValueUInt(RowDataPtr, (uint) 3);
                        GiftPackageNamePointer = MSingleton<StringPoolManager>.singleton.GetString(strIdx);
                    }

                    return GiftPackageNamePointer;
                }
            }
            
            public int PackageShow { get
            {
                if (GiftPackageTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("PackageShow out of index, rowNum={0}", _rowNum);
                }
                
                if (PackageShowPointer == null)
                    PackageShowPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)4);
    
                return (int)PackageShowPointer;
            }}
            
            public string GiftPackageAtlas { get
            {
                if (GiftPackageTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("GiftPackageAtlas out of index, rowNum={0}", _rowNum);
                }
                
                // Column 5, a plain string cell. It is cached only once non-null, so a null cell
                // is read again each time.
                if (GiftPackageAtlasPointer == null)
                    GiftPackageAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)5);
    
                return (string)GiftPackageAtlasPointer;
            }}
            
            public string GiftPackageIcon { get
            {
                if (GiftPackageTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("GiftPackageIcon out of index, rowNum={0}", _rowNum);
                }
                
                if (GiftPackageIconPointer == null)
                    GiftPackageIconPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)6);
    
                return (string)GiftPackageIconPointer;
            }}
            
            public MSeqList<int> Value { get
            {
                if (GiftPackageTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Value out of index, rowNum={0}", _rowNum);
                }
                
                // Column 7, a list of int sequences, converted to MSeqList<int> on first access.
                if (ValuePointer == null)
                    ValuePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)7)));
                return ValuePointer;
            }}
            
            public int Tab { get
            {
                if (GiftPackageTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Tab out of index, rowNum={0}", _rowNum);
                }
                
                if (TabPointer == null)
                    TabPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)8);
    
                return (int)TabPointer;
            }}
            
            public int BuyLimitCondition { get
            {
                if (GiftPackageTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("BuyLimitCondition out of index, rowNum={0}", _rowNum);
                }
                
                if (BuyLimitConditionPointer == null)
                    BuyLimitConditionPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)9);
    
                return (int)BuyLimitConditionPointer;
            }}
            
            public MSeqList<int> Cost { get
            {
                if (GiftPackageTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Cost out of index, rowNum={0}", _rowNum);
                }
                
                // Reads column 11; no property here reads column 10.
                if (CostPointer == null)
                    CostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)11)));
                return CostPointer;
            }}
        }

        /// <summary>
        /// Row cache. It is null until the first indexer call after construction or OnClear, and
        /// its slots fill as rows are requested.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // When not in game-running mode and the table is not loaded, the file is read here so
            // Size reflects its rows before the array is sized.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }
            uint count = Size;
            // The length stays at this Size until OnClear resets _rows.
            _rows = new RowData[count];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index logs and returns null instead of letting the uint cast wrap it
                // to a huge value.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint) idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // The bounds check comes before any allocation. For example, with Size 6, idx 6
                // logs and returns null, while idx 5 builds and caches RowData for row 5.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName { get { return "GiftPackageTable"; } }

        public override void OnClear()
        {
            // Clearing the cache before base.OnClear means the next lookup allocates new rows.
            _rows = null;
            base.OnClear();
        }
        public RowData GetByMajorID(int key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0)
            {
                return null;
            }

            // Resolves the int key through the native lookup. A negative row ID means no row has
            // that key, and null is returned.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID < 0)
            {
                return null;
            }

            // Uses the int indexer, so the returned RowData is the same cached instance that
            // indexing by that row gives.
            return this[rowID];
        }
    }
}
