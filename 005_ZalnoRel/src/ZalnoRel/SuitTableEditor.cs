/*
 * Gives read access to the SuitTable data through one shared instance. A numeric index or a suit
 * key is turned into a row position, and each position gets one cached RowData wrapper. That
 * wrapper reads a column from the native row handle only when one of its properties is first asked
 * for. The inherited Size and tableDataPtr drive every path. The row cache is sized from Size on
 * first use and dropped by OnClear, so rows read after a reload are rebuilt against the new data.
 * Key lookups go through the int indexer, which forwards to the uint indexer, so all paths share
 * one bounds check and one cache.
 */
namespace ZalnoRel
{
    public class SuitTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created once when the type is first used; every caller of singleton gets this same
        /// object, so the row cache below is shared by all of them.
        /// </summary>
        private static readonly SuitTableEditor _singleton = new SuitTableEditor();
        public static SuitTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// One slot per table row, filled lazily. A null slot means that row has not been wrapped
        /// yet, and a null array means nothing has been read since the last clear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Allocates the cache at the current Size. The early return keeps an existing array and
        /// its cached rows from being thrown away if this is called twice.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;

            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative indexes are logged with the table name and give null; for example, -1 logs
        /// "SuitTable get idx[-1] &lt; 0". Any other value is cast to uint and checked again
        /// against Size by the uint indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }

                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        /// <summary>
        /// Returns the same RowData object for repeated reads of one index until OnClear runs. With
        /// Size 10, index 9 is built on first read and reused after that, while index 10 is logged
        /// and gives null, so callers must check the result.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    // The array is created on the first in-range read rather than at construction,
                    // so its length matches Size as it stands at that moment.
                    if (_rows == null)
                        InitRows();
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }

                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get { return "SuitTable"; }
        }

        /// <summary>
        /// Dropping the cache forces the next read to reallocate at the new Size. RowData objects
        /// that callers already hold are not touched by this and keep the row handle they were
        /// built with.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// An empty table returns null before the proxy is asked. Otherwise the proxy maps the key
        /// to a row position, and a negative position means no row has that key, which gives null.
        /// A found position goes through the indexers, so the row comes from, or is added to, the
        /// shared cache.
        /// </summary>
        public RowData GetBySuitId(uint key)
        {
            if (Size == 0)
                return null;
            int pos = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (pos >= 0)
                return this[pos];
            return null;
        }


        /// <summary>
        /// Wraps one row handle and exposes its columns by fixed column number. Each property reads
        /// its column once, stores the result in its own backing field and returns that field from
        /// then on.
        /// </summary>
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// The row handle is fetched once here; every property below reads from it, passing its
            /// own column number.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


            /// <summary>
            /// Reads column 0. The backing field is a nullable uint so that a stored value of 0
            /// still counts as read; only null means the column has not been fetched.
            /// </summary>
            public uint SuitId
            {
                get
                {
                    if (SuitIdPointer == null)
                    {
                        SuitIdPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return SuitIdPointer.Value;
                }
            }

            private uint? SuitIdPointer;

            /// <summary>
            /// Column 1 holds a uint position into the string pool, not the text itself. The text
            /// is looked up from StringPoolManager on first read and kept.
            /// </summary>
            public string Dec
            {
                get
                {
                    if (DecPointer == null)
                    {
                        uint pos = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        DecPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return DecPointer;
                }
            }

            private string DecPointer;

            /// <summary>
            /// Column 2 is a vector of int vectors, copied into a jagged array on first read. The
            /// cached array itself is returned, so a caller that writes into it changes what every
            /// later reader of this row sees.
            /// </summary>
            public int[][] ComponentID
            {
                get
                {
                    if (ComponentIDPointer == null)
                    {
                        ComponentIDPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.IntVectorVector(ROGameLibs.RowDataProxy.GetValueIntVectorVector(RowDataPtr, 2)));
                    }
                    return ComponentIDPointer;
                }
            }

            private int[][] ComponentIDPointer;

            /// <summary>
            /// Columns 3 through 8 feed TwoBuffid to SevenBuffid in that order. Each is read the
            /// same way, as a vector of string vectors, into a cached jagged array.
            /// </summary>
            public string[][] TwoBuffid
            {
                get
                {
                    if (TwoBuffidPointer == null)
                    {
                        TwoBuffidPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.StringVectorVector(ROGameLibs.RowDataProxy.GetValueStringVectorVector(RowDataPtr, 3)));
                    }
                    return TwoBuffidPointer;
                }
            }

            private string[][] TwoBuffidPointer;

            public string[][] ThreeBuffid
            {
                get
                {
                    if (ThreeBuffidPointer == null)
                    {
                        ThreeBuffidPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.StringVectorVector(ROGameLibs.RowDataProxy.GetValueStringVectorVector(RowDataPtr, 4)));
                    }
                    return ThreeBuffidPointer;
                }
            }

            private string[][] ThreeBuffidPointer;

            public string[][] FourBuffid
            {
                get
                {
                    if (FourBuffidPointer == null)
                    {
                        FourBuffidPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.StringVectorVector(ROGameLibs.RowDataProxy.GetValueStringVectorVector(RowDataPtr, 5)));
                    }
                    return FourBuffidPointer;
                }
            }

            private string[][] FourBuffidPointer;

            public string[][] FiveBuffid
            {
                get
                {
                    if (FiveBuffidPointer == null)
                    {
                        FiveBuffidPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.StringVectorVector(ROGameLibs.RowDataProxy.GetValueStringVectorVector(RowDataPtr, 6)));
                    }
                    return FiveBuffidPointer;
                }
            }

            private string[][] FiveBuffidPointer;

            public string[][] SixBuffid
            {
                get
                {
                    if (SixBuffidPointer == null)
                    {
                        SixBuffidPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.StringVectorVector(ROGameLibs.RowDataProxy.GetValueStringVectorVector(RowDataPtr, 7)));
                    }
                    return SixBuffidPointer;
                }
            }

            private string[][] SixBuffidPointer;

            public string[][] SevenBuffid
            {
                get
                {
                    if (SevenBuffidPointer == null)
                    {
                        SevenBuffidPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.StringVectorVector(ROGameLibs.RowDataProxy.GetValueStringVectorVector(RowDataPtr, 8)));
                    }
                    return SevenBuffidPointer;
                }
            }

            private string[][] SevenBuffidPointer;

            /// <summary>
            /// Columns 9 through 14 feed TwoBuffidDec to SevenBuffidDec in that order. As with Dec,
            /// each column is a string-pool position that is resolved to text on first read.
            /// </summary>
            public string TwoBuffidDec
            {
                get
                {
                    if (TwoBuffidDecPointer == null)
                    {
                        uint pos = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 9);
                        TwoBuffidDecPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return TwoBuffidDecPointer;
                }
            }

            private string TwoBuffidDecPointer;

            public string ThreeBuffidDec
            {
                get
                {
                    if (ThreeBuffidDecPointer == null)
                    {
                        uint pos = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 10);
                        ThreeBuffidDecPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return ThreeBuffidDecPointer;
                }
            }

            private string ThreeBuffidDecPointer;

            public string FourBuffidDec
            {
                get
                {
                    if (FourBuffidDecPointer == null)
                    {
                        uint pos = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 11);
                        FourBuffidDecPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return FourBuffidDecPointer;
                }
            }

            private string FourBuffidDecPointer;

            public string FiveBuffidDec
            {
                get
                {
                    if (FiveBuffidDecPointer == null)
                    {
                        uint pos = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 12);
                        FiveBuffidDecPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return FiveBuffidDecPointer;
                }
            }

            private string FiveBuffidDecPointer;

            public string SixBuffidDec
            {
                get
                {
                    if (SixBuffidDecPointer == null)
                    {
                        uint pos = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 13);
                        SixBuffidDecPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return SixBuffidDecPointer;
                }
            }

            private string SixBuffidDecPointer;

            public string SevenBuffidDec
            {
                get
                {
                    if (SevenBuffidDecPointer == null)
                    {
                        uint pos = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 14);
                        SevenBuffidDecPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return SevenBuffidDecPointer;
                }
            }

            private string SevenBuffidDecPointer;

            /// <summary>
            /// Reads column 15. The nullable backing field lets a 0 read from the row be cached
            /// like any other value.
            /// </summary>
            public int SortId
            {
                get
                {
                    if (SortIdPointer == null)
                    {
                        SortIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15);
                    }
                    return SortIdPointer.Value;
                }
            }

            private int? SortIdPointer;

            /// <summary>
            /// Columns 16 and 17 are flat int vectors copied into arrays. As with the jagged
            /// arrays, the cached array is shared with every caller.
            /// </summary>
            public int[] RecommendSchool
            {
                get
                {
                    if (RecommendSchoolPointer == null)
                    {
                        RecommendSchoolPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 16)));
                    }
                    return RecommendSchoolPointer;
                }
            }

            private int[] RecommendSchoolPointer;

            public int[] ProfessionId
            {
                get
                {
                    if (ProfessionIdPointer == null)
                    {
                        ProfessionIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 17)));
                    }
                    return ProfessionIdPointer;
                }
            }

            private int[] ProfessionIdPointer;

            /// <summary>
            /// Columns 18 and 19 are read as strings straight from the row, unlike Dec and the
            /// BuffidDec columns, which go through the string pool.
            /// </summary>
            public string ItemAtlas
            {
                get
                {
                    if (ItemAtlasPointer == null)
                    {
                        ItemAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 18);
                    }
                    return ItemAtlasPointer;
                }
            }

            private string ItemAtlasPointer;

            public string ItemIcon
            {
                get
                {
                    if (ItemIconPointer == null)
                    {
                        ItemIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 19);
                    }
                    return ItemIconPointer;
                }
            }

            private string ItemIconPointer;

            /// <summary>
            /// Reads column 20, the highest column number this wrapper reads.
            /// </summary>
            public int Level
            {
                get
                {
                    if (LevelPointer == null)
                    {
                        LevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 20);
                    }
                    return LevelPointer.Value;
                }
            }

            private int? LevelPointer;

        }
    }
}
