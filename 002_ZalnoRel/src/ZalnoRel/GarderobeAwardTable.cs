/*
 * Exposes the rows of the GarderobeAwardTable data through one shared instance and reads each cell
 * from the native table only when it is first asked for. The indexers check the row number,
 * allocate the row cache on first use through InitRows, and wrap each row once in a RowData that
 * holds the row handle. Each RowData property fetches its column by fixed position and keeps the
 * value in a field, so later reads skip the native call. GetByID maps a key to a row number and
 * goes through the same indexer. OnClear drops the cache so the rows are rebuilt afterwards.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class GarderobeAwardTable : IMCppTable
    {
        /// <summary>
        /// Created once when the type initializes; every lookup shares this instance and its row
        /// cache.
        /// </summary>
        private static readonly GarderobeAwardTable _singleton = new GarderobeAwardTable();

        public static GarderobeAwardTable singleton => _singleton;

        public class RowData
        {
            /// <summary>
            /// The row handle is fetched once in the constructor, and every property reads its
            /// cells through it.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
    
            /// <summary>
            /// These nullable backing fields use null to mean "not read yet"; after its first read
            /// each one holds one column value.
            /// </summary>
            private int? IDPointer = null;
            private int? PointPointer = null;
            private int? AwardIdPointer = null;
            private string AtlasPointer = null;
            private string IconPointer = null;
            private string ColorPointer = null;
            private string ListAtlasPointer = null;
            private string[] ListIconPointer = null;
            private MSeqList<int> AddAttrPointer = null;
            private string NumberColorPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int ID { get
            {
                // Compares against the table's current Size, which can differ from the Size when
                // this row was built. The check only logs, and the read below still runs.
                if (GarderobeAwardTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                }
                
                // Column 0. Once it is filled, the value is never read again for this RowData
                // instance.
                if (IDPointer == null)
                    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)0);
    
                return (int)IDPointer;
            }}
            
            public int Point { get
            {
                if (GarderobeAwardTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Point out of index, rowNum={0}", _rowNum);
                }
                
                if (PointPointer == null)
                    PointPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)1);
    
                return (int)PointPointer;
            }}
            
            public int AwardId { get
            {
                if (GarderobeAwardTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("AwardId out of index, rowNum={0}", _rowNum);
                }
                
                if (AwardIdPointer == null)
                    AwardIdPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)2);
    
                return (int)AwardIdPointer;
            }}

            public string Atlas
            {
                get
                {
                    if (GarderobeAwardTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
                    }

                    // A string column is cached only when the read returns non-null, so a null
                    // result is fetched again on every access.
                    if (AtlasPointer == null)
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, (uint) 3);

                    return AtlasPointer;
                }
            }

            public string Icon
            {
                get
                {
                    if (GarderobeAwardTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
                    }

                    if (IconPointer == null)
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, (uint) 4);

                    return IconPointer;
                }
            }

            public string Color
            {
                get
                {
                    if (GarderobeAwardTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Color out of index, rowNum={0}", _rowNum);
                    }

                    if (ColorPointer == null)
                        ColorPointer = RowDataProxy.GetValueString(RowDataPtr, (uint) 5);

                    return ColorPointer;
                }
            }

            public string ListAtlas
            {
                get
                {
                    if (GarderobeAwardTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ListAtlas out of index, rowNum={0}", _rowNum);
                    }

                    if (ListAtlasPointer == null)
                        ListAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, (uint) 6);

                    return ListAtlasPointer;
                }
            }

            public string[] ListIcon
            {
                get
                {
                    if (GarderobeAwardTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ListIcon out of index, rowNum={0}", _rowNum);
                    }

                    // Column 7 holds a list of strings. It is wrapped in StringVector, turned into
                    // a managed array by Ptr2Value.VectorToArray, and that array is returned on
                    // later reads.
                    if (ListIconPointer == null)
                        ListIconPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, (uint) 7)));
                    return ListIconPointer;
                }
            }

            public MSeqList<int> AddAttr
            {
                get
                {
                    if (GarderobeAwardTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AddAttr out of index, rowNum={0}", _rowNum);
                    }

                    // Column 8 holds a sequence of int sequences, which is converted to
                    // MSeqList<int> once and kept.
                    if (AddAttrPointer == null)
                        AddAttrPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint) 8)));
                    return AddAttrPointer;
                }
            }

            public string NumberColor
            {
                get
                {
                    if (GarderobeAwardTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NumberColor out of index, rowNum={0}", _rowNum);
                    }

                    if (NumberColorPointer == null)
                        NumberColorPointer = RowDataProxy.GetValueString(RowDataPtr, (uint) 9);

                    return NumberColorPointer;
                }
            }

        }

        /// <summary>
        /// Row cache indexed by row number. It is null until InitRows runs and again after OnClear,
        /// and each slot stays null until that row is first requested.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game-running mode the table may not be loaded yet, so the file is read first
            // and Size below counts its rows.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }
            uint count = Size;
            // The array length stays at the Size seen here until OnClear sets _rows back to null.
            _rows = new RowData[count];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indices are rejected before the uint cast, which would otherwise turn
                // -1 into 4294967295.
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
                // The bounds check comes first. With Size 10, idx 10 logs and returns null. idx 3
                // allocates the 10-slot cache on the first call, builds RowData for row 3, and
                // returns that same instance on later calls.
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
        public override string FileName { get { return "GarderobeAwardTable"; } }

        public override void OnClear()
        {
            // Dropping the cache before the base clear makes the next indexer call allocate a
            // fresh array and new RowData objects.
            _rows = null;
            base.OnClear();
        }
        public RowData GetByID(int key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0)
            {
                return null;
            }

            // Maps the int key to a row number; a negative result means there is no match, and
            // null is returned.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID < 0)
            {
                return null;
            }

            // Goes through the int indexer, so the same bounds check and row caching apply.
            return this[rowID];
        }
    }
}
