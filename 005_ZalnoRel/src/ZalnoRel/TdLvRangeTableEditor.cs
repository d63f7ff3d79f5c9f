/*
 * Gives read access to the TdLvRangeTable held in native table data, with each row exposed as a
 * lazily built RowData. The indexers check the row number against Size and cache one wrapper per
 * row. GetByType passes an integer key to the native row lookup and returns the row at the
 * resulting position. Row properties read their column on first use and keep the result, and
 * OnClear drops the row cache.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TdLvRangeTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache with Size slots, allocated on first indexer access.
        /// </summary>
        private RowData[] _rows;

        public static TdLvRangeTableEditor singleton
        {
            get { return _singleton; } 
        }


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
        /// A negative index is logged and gives null. Otherwise the uint indexer does the work.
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
        /// With Size 4, indices 0 through 3 return cached wrappers, and 4 or more is logged along
        /// with the size and gives null.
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
            get { return "TdLvRangeTable"; }
        }
        /// <summary>
        /// Resets the cache so that it is reallocated on the next access.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// The key is resolved by the native integer-key lookup, the same call the other editors
        /// use in GetByID. It returns null for an empty table or when that lookup gives a negative
        /// position.
        /// </summary>
        public RowData GetByType(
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

        private static readonly TdLvRangeTableEditor _singleton = new TdLvRangeTableEditor();

        /// <summary>
        /// Holds one native row handle. Its six fields cache columns 0 to 5 after their first read.
        /// </summary>
        public class RowData
        {
            private int? IDPointer;
            private int? TypePointer;
            private string LevelImageNamePointer;
            private string LevelDescPointer;
            private MSeqList<int> DungeonsPointer;
            private string LevelImageAtlasPointer;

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

            public int Type
            {
                get
                {
                    if (!TypePointer.HasValue)
                    {
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return TypePointer.Value;
                }
            }

            public string LevelImageName
            {
                get
                {
                    if (LevelImageNamePointer == null)
                    {
                        LevelImageNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return LevelImageNamePointer;
                }
            }

            /// <summary>
            /// Column 3 is a string id that is resolved through StringPoolManager. LevelImageName
            /// and LevelImageAtlas, by contrast, read their text directly from columns 2 and 5.
            /// </summary>
            public string LevelDesc
            {
                get
                {
                    if (LevelDescPointer == null)
                    {
                        var stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        LevelDescPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return LevelDescPointer;
                }
            }

            /// <summary>
            /// Column 4 is a vector of integer sequences, converted once into an MSeqList with one
            /// entry per sequence.
            /// </summary>
            public MSeqList<int> Dungeons
            {
                get
                {
                    if (DungeonsPointer == null)
                    {
                        DungeonsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    }
                    return DungeonsPointer;
                }
            }

            public string LevelImageAtlas
            {
                get
                {
                    if (LevelImageAtlasPointer == null)
                    {
                        LevelImageAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                    }
                    return LevelImageAtlasPointer;
                }
            }
        }
    }
}
