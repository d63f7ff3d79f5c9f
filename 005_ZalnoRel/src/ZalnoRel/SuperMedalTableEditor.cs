/*
 * Gives read access to SuperMedalTable rows through one shared instance. A uint medal key goes to
 * the proxy for a row position. The int and uint indexers bound-check that position before
 * returning a RowData that is created on first access and then cached. Each RowData reads its
 * columns lazily by column number, turning string-pool positions into text, native vectors into
 * arrays and int sequence vectors into MSeqList values. OnClear drops the row cache so that it is
 * rebuilt on the next read.
 */
namespace ZalnoRel
{
    public class SuperMedalTableEditor : IMCppEditorTable
    {
        private static readonly SuperMedalTableEditor _singleton = new SuperMedalTableEditor();
        public static SuperMedalTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
                return;

            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// A negative index is logged and gives null; any other value is checked against Size by
        /// the uint indexer.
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
        /// In-range indexes return one cached RowData per row. With Size 4, index 4 is logged with
        /// the table name and size and gives null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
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
            get { return "SuperMedalTable"; }
        }

        /// <summary>
        /// Clearing the cache makes the next read reallocate at the Size then current.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// The key is passed as a uint to GetRowIDByUINT. An empty table or a negative result gives
        /// null, and a found position is read through the shared cache.
        /// </summary>
        public RowData GetByMedalId(uint key)
        {
            if (Size == 0)
                return null;
            int pos = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (pos >= 0)
                return this[pos];
            return null;
        }


        /// <summary>
        /// Wraps one row handle. Each property fetches its fixed column on first read and returns
        /// the stored result afterwards.
        /// </summary>
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


            /// <summary>
            /// Reads column 0 and caches it in a nullable uint, so a value of 0 is not read again.
            /// </summary>
            public uint MedalId
            {
                get
                {
                    if (MedalIdPointer == null)
                    {
                        MedalIdPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return MedalIdPointer.Value;
                }
            }

            private uint? MedalIdPointer;

            /// <summary>
            /// Columns 1 and 2 hold string-pool positions. The text is fetched from
            /// StringPoolManager on first read.
            /// </summary>
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        uint pos = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return NamePointer;
                }
            }

            private string NamePointer;

            public string Dec
            {
                get
                {
                    if (DecPointer == null)
                    {
                        uint pos = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        DecPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return DecPointer;
                }
            }

            private string DecPointer;

            /// <summary>
            /// Reads column 3; the nullable field caches a 0 like any other value.
            /// </summary>
            public int MaxLv
            {
                get
                {
                    if (MaxLvPointer == null)
                    {
                        MaxLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return MaxLvPointer.Value;
                }
            }

            private int? MaxLvPointer;

            /// <summary>
            /// Column 4 is copied into a jagged int array once. Callers get the cached array
            /// itself, so writes to it show up for later readers.
            /// </summary>
            public int[][] Activition
            {
                get
                {
                    if (ActivitionPointer == null)
                    {
                        ActivitionPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.IntVectorVector(ROGameLibs.RowDataProxy.GetValueIntVectorVector(RowDataPtr, 4)));
                    }
                    return ActivitionPointer;
                }
            }

            private int[][] ActivitionPointer;

            /// <summary>
            /// Column 5 is a uint vector of string-pool positions, resolved element by element into
            /// a string array of the same length and order.
            /// </summary>
            public string[] ActivitionDec
            {
                get
                {
                    if (ActivitionDecPointer == null)
                    {
                        uint[] items= ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 5)));
                        ActivitionDecPointer = new string[items.Length];
                        for (int i = 0; i < items.Length; ++i)
                        {
                            string str = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(items[i]);
                            ActivitionDecPointer[i] = str;
                        }
                    }
                    return ActivitionDecPointer;
                }
            }

            private string[] ActivitionDecPointer;

            /// <summary>
            /// Columns 6, 7 and 8 are int sequence vectors converted into MSeqList values for
            /// ActiviteConsume, RebornConsume and Consume, in that order. Each list is built once
            /// per row.
            /// </summary>
            public MoonCommonLib.MSeqList<int> ActiviteConsume
            {
                get
                {
                    if (ActiviteConsumePointer == null)
                    {
                        ActiviteConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
                    }
                    return ActiviteConsumePointer;
                }
            }

            private MoonCommonLib.MSeqList<int> ActiviteConsumePointer;

            public MoonCommonLib.MSeqList<int> RebornConsume
            {
                get
                {
                    if (RebornConsumePointer == null)
                    {
                        RebornConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7)));
                    }
                    return RebornConsumePointer;
                }
            }

            private MoonCommonLib.MSeqList<int> RebornConsumePointer;

            public MoonCommonLib.MSeqList<int> Consume
            {
                get
                {
                    if (ConsumePointer == null)
                    {
                        ConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 8)));
                    }
                    return ConsumePointer;
                }
            }

            private MoonCommonLib.MSeqList<int> ConsumePointer;

            /// <summary>
            /// Columns 9 and 10 are read as plain strings straight from the row, without the string
            /// pool.
            /// </summary>
            public string Atlas
            {
                get
                {
                    if (AtlasPointer == null)
                    {
                        AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9);
                    }
                    return AtlasPointer;
                }
            }

            private string AtlasPointer;

            public string Spt
            {
                get
                {
                    if (SptPointer == null)
                    {
                        SptPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 10);
                    }
                    return SptPointer;
                }
            }

            private string SptPointer;

        }
    }
}
