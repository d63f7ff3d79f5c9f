/*
 * Gives read access to the SuperMedalAttrTable data through one shared instance. Rows are wrapped
 * on first access by position and kept in a cache until OnClear. GetById asks the proxy for the
 * row position of an int key and then goes through the int indexer. A missing key or an
 * out-of-range position therefore gives null. Each RowData reads its columns lazily by fixed
 * column number.
 */
namespace ZalnoRel
{
    public class SuperMedalAttrTableEditor : IMCppEditorTable
    {
        private static readonly SuperMedalAttrTableEditor _singleton = new SuperMedalAttrTableEditor();
        public static SuperMedalAttrTableEditor singleton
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
        /// With Size 3, indexes 0 to 2 return one cached wrapper each, while index 3 logs the table
        /// name, index and size and gives null.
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
            get { return "SuperMedalAttrTable"; }
        }

        /// <summary>
        /// Drops the wrapped rows so that the next read reallocates at the current Size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table without calling the proxy. A negative position from
        /// GetRowIDByINT means the key was not found.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
                return this[pos];
            return null;
        }


        /// <summary>
        /// Each property reads its fixed column once and caches it. The nullable int fields let a
        /// stored 0 count as already read.
        /// </summary>
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


            public int Id
            {
                get
                {
                    if (IdPointer == null)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }

            private int? IdPointer;

            public int MedalId
            {
                get
                {
                    if (MedalIdPointer == null)
                    {
                        MedalIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return MedalIdPointer.Value;
                }
            }

            private int? MedalIdPointer;

            /// <summary>
            /// Column 2 comes back as an int sequence and is converted to an MSeq once. The same
            /// MSeq object is returned on every later read.
            /// </summary>
            public MoonCommonLib.MSeq<int> Profession
            {
                get
                {
                    if (ProfessionPointer == null)
                    {
                        ProfessionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    }
                    return ProfessionPointer;
                }
            }

            private MoonCommonLib.MSeq<int> ProfessionPointer;

            /// <summary>
            /// Column 3 is read as a plain string from the row, not through the string pool.
            /// </summary>
            public string BuffId
            {
                get
                {
                    if (BuffIdPointer == null)
                    {
                        BuffIdPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return BuffIdPointer;
                }
            }

            private string BuffIdPointer;

            public int AttrPos
            {
                get
                {
                    if (AttrPosPointer == null)
                    {
                        AttrPosPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return AttrPosPointer.Value;
                }
            }

            private int? AttrPosPointer;

            /// <summary>
            /// Column 5 is a vector of uint string-pool positions, each resolved in order into a
            /// string array of the same length. For example, positions [3, 7] give a two-element
            /// array holding the pool text at 3, then 7. An empty vector gives an empty array,
            /// which is non-null and so is cached as well.
            /// </summary>
            public string[] BuffText
            {
                get
                {
                    if (BuffTextPointer == null)
                    {
                        uint[] items= ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 5)));
                        BuffTextPointer = new string[items.Length];
                        for (int i = 0; i < items.Length; ++i)
                        {
                            string str = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(items[i]);
                            BuffTextPointer[i] = str;
                        }
                    }
                    return BuffTextPointer;
                }
            }

            private string[] BuffTextPointer;

        }
    }
}
