/*
 * Exposes the rows of EquipEnchantTable through one shared instance. The indexers check a row
 * number, then build and cache one RowData per row on first request, and GetById first turns an
 * int key into a row number through the table proxy. Each RowData holds the row handle it got at
 * construction and loads columns on demand, caching each one. Besides scalar ints and MSeqList
 * columns, it reads two columns as flat int arrays through VectorToArray. OnClear drops the row
 * cache so that later accesses rebuild it.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class EquipEnchantTableEditor : IMCppEditorTable
    {
        private readonly static EquipEnchantTableEditor _singleton = new EquipEnchantTableEditor();
        public static EquipEnchantTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// One slot per row, filled on demand; InitRows allocates it and OnClear clears it.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
                return;

            var size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Example: index -2 logs an error naming EquipEnchantTable and returns null, while index 3
        /// continues as 3u.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Compares against the current Size, so with Size 0 every index fails here and the
                // cache is never allocated.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if(_rows == null)
                {
                    InitRows();
                }

                // Only the first request for a row constructs its wrapper; after that the cached
                // instance is returned.
                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);

                return _rows[idx];
            }
        }

        public override string FileName { get { return "EquipEnchantTable"; } }

        public class RowData 
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr) 
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// Id is column 0 and EnchantId column 1. Both are cached ints whose null backing field
            /// means the column has not been read yet.
            /// </summary>
            private int? IdPointer = null;
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }
            private int? EnchantIdPointer = null;
            public int EnchantId
            {
                get
                {
                    if (EnchantIdPointer == null)
                        EnchantIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return EnchantIdPointer.Value;
                }
            }
            /// <summary>
            /// Each column pairs its proxy getter with the matching wrapper:
            /// GetValueIntSequenceVector goes with IntSequenceVector for this MSeqList column 2,
            /// and GetValueIntVector goes with IntVector for the int-array columns.
            /// </summary>
            private MoonCommonLib.MSeqList<int> PropertyPointer = null;
            public MoonCommonLib.MSeqList<int> Property
            {
                get
                {
                    if (PropertyPointer == null)
                        PropertyPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return PropertyPointer;
                }
            }
            /// <summary>
            /// Column 3. The array is created once and the same array is returned on every read, so
            /// writing into it changes what later readers of this row see.
            /// </summary>
            private int[] BindPropertyPointer = null;
            public int[] BindProperty
            {
                get
                {
                    if (BindPropertyPointer == null)
                        BindPropertyPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    return BindPropertyPointer;
                }
            }
            /// <summary>
            /// Columns 4, 5 and 6 are scalar ints cached the same way as Id.
            /// </summary>
            private int? PropertyDecPointer = null;
            public int PropertyDec
            {
                get
                {
                    if (PropertyDecPointer == null)
                        PropertyDecPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return PropertyDecPointer.Value;
                }
            }
            private int? QualityPointer = null;
            public int Quality
            {
                get
                {
                    if (QualityPointer == null)
                        QualityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return QualityPointer.Value;
                }
            }
            private int? ProPointer = null;
            public int Pro
            {
                get
                {
                    if (ProPointer == null)
                        ProPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return ProPointer.Value;
                }
            }
            /// <summary>
            /// Column 7 is another sequence list; columns 8 to 10 after it are scalar ints.
            /// </summary>
            private MoonCommonLib.MSeqList<int> RandomTypePointer = null;
            public MoonCommonLib.MSeqList<int> RandomType
            {
                get
                {
                    if (RandomTypePointer == null)
                        RandomTypePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7)));
                    return RandomTypePointer;
                }
            }
            private int? SortIdPointer = null;
            public int SortId
            {
                get
                {
                    if (SortIdPointer == null)
                        SortIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return SortIdPointer.Value;
                }
            }
            private int? TypeIdPointer = null;
            public int TypeId
            {
                get
                {
                    if (TypeIdPointer == null)
                        TypeIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
                    return TypeIdPointer.Value;
                }
            }
            private int? TypeScorePointer = null;
            public int TypeScore
            {
                get
                {
                    if (TypeScorePointer == null)
                        TypeScorePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);
                    return TypeScorePointer.Value;
                }
            }
            /// <summary>
            /// Column 11, the last one read, is converted to an int array in the same way as
            /// BindProperty.
            /// </summary>
            private int[] professionPointer = null;
            public int[] profession
            {
                get
                {
                    if (professionPointer == null)
                        professionPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 11)));
                    return professionPointer;
                }
            }
        }

        /// <summary>
        /// Releases the row wrappers before the base clear; the next access reallocates the array
        /// at the Size current then.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// Returns null for an empty table or when the proxy lookup gives a negative row number.
        /// Otherwise it returns the cached or newly built wrapper for that row through the int
        /// indexer.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;
            int rowNum =ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
            {
                return this[rowNum];
            }
            return null;
        }
    }
}
