/*
 * Gives read access to the TdOrderTable held in native table data, with each row exposed as a
 * RowData built the first time it is indexed. The uint indexer bound-checks against Size, creates
 * the row cache on first use and keeps one wrapper per row, and the int indexer forwards to it
 * after rejecting negatives. GetByID resolves an integer key through the native lookup. Row
 * properties cache their column values after the first read, and OnClear drops the row cache so
 * that it is rebuilt later.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TdOrderTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One slot per row, allocated from Size on first access. A null slot means the row has not
        /// been wrapped yet.
        /// </summary>
        private RowData[] _rows;

        public static TdOrderTableEditor singleton
        {
            get { return _singleton; } 
        }


        /// <summary>
        /// Does nothing once the cache exists, so wrappers built earlier survive repeated calls.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            var count = Size;
            _rows = new RowData[count];
        }

        /// <summary>
        /// Logs and returns null for negative values, so they are never cast to a huge unsigned
        /// index.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx >= 0)
                {
                    return this[(uint)idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        /// <summary>
        /// With Size 2, index 1 returns its wrapper, while index 2 is logged along with the size
        /// and gives null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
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
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get { return "TdOrderTable"; }
        }
        /// <summary>
        /// The cache is rebuilt from the then-current Size on the next indexer call.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table without a native call, and also returns null when the
        /// lookup reports a negative position.
        /// </summary>
        public RowData GetByID(
            int key
            )
        {
            if (Size == 0)
            {
                return null;
            }
            var index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (index >= 0)
            {
                return this[index];
            }
            return null;
        }

        private static readonly TdOrderTableEditor _singleton = new TdOrderTableEditor();

        /// <summary>
        /// Holds one native row handle. The properties are declared in a different order from their
        /// columns: BuffId reads column 4, Type column 5, CoolDown column 6, Desc column 7 and Cost
        /// column 8.
        /// </summary>
        public class RowData
        {
            private int? IDPointer;
            private string NamePointer;
            private string IconAtlasPointer;
            private string IconNamePointer;
            private int[] BuffIdPointer;
            private int? CoolDownPointer;
            private string DescPointer;
            private int? TypePointer;
            private int? CostPointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }

            /// <summary>
            /// Column 1 stores a string id, not text, and the text is fetched from
            /// StringPoolManager once and cached. Desc works the same way with column 7.
            /// </summary>
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        var stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return NamePointer;
                }
            }

            /// <summary>
            /// IconAtlas and IconName read plain strings directly from columns 2 and 3, without
            /// going through the string pool.
            /// </summary>
            public string IconAtlas
            {
                get
                {
                    if (IconAtlasPointer == null)
                    {
                        IconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return IconAtlasPointer;
                }
            }

            public string IconName
            {
                get
                {
                    if (IconNamePointer == null)
                    {
                        IconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return IconNamePointer;
                }
            }

            /// <summary>
            /// Column 4 is an integer vector that is copied into an int array on first read. Later
            /// reads return that same array.
            /// </summary>
            public int[] BuffId
            {
                get
                {
                    if (BuffIdPointer == null)
                    {
                        BuffIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                    }
                    return BuffIdPointer;
                }
            }

            public int CoolDown
            {
                get
                {
                    if (!CoolDownPointer.HasValue)
                    {
                        CoolDownPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return CoolDownPointer.Value;
                }
            }

            public string Desc
            {
                get
                {
                    if (DescPointer == null)
                    {
                        var stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 7);
                        DescPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return DescPointer;
                }
            }

            public int Type
            {
                get
                {
                    if (!TypePointer.HasValue)
                    {
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return TypePointer.Value;
                }
            }

            public int Cost
            {
                get
                {
                    if (!CostPointer.HasValue)
                    {
                        CostPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return CostPointer.Value;
                }
            }
        }
    }
}
