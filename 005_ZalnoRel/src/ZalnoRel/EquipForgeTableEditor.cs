/*
 * Gives one shared, lazily cached view of the rows of EquipForgeTable, reached by row number or by
 * int key through GetById. As in the other editors, the indexers check the row number, create a
 * RowData on first request and store it in _rows. Each RowData reads columns on demand through its
 * row handle. This row type also resolves one column into a string through the string pool, reads
 * a string-vector column into an array and reads one unsigned column.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EquipForgeTableEditor : IMCppEditorTable
    {
        private readonly static EquipForgeTableEditor _singleton = new EquipForgeTableEditor();
        public static EquipForgeTableEditor singleton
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

            var size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative indexes log and return null; other values become uint for the bounds-checked
        /// indexer.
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

        /// <summary>
        /// The bounds check, the lazy array allocation and the per-row wrapper creation run in that
        /// order, so a bad index never allocates anything.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if(_rows == null)
                {
                    InitRows();
                }

                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);

                return _rows[idx];
            }
        }

        public override string FileName { get { return "EquipForgeTable"; } }

        public class RowData 
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr) 
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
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
            /// <summary>
            /// Column 1 holds a uint pool key rather than text; the getter reads the key and asks
            /// StringPoolManager for the string. Because null means not yet loaded, a null result
            /// from the pool is looked up again on the next read.
            /// </summary>
            private string NamePointer = null;
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        var content = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(content);
                    }
                    return NamePointer;
                }
            }
            private int? ForgeLevelPointer = null;
            public int ForgeLevel
            {
                get
                {
                    if (ForgeLevelPointer == null)
                        ForgeLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return ForgeLevelPointer.Value;
                }
            }
            private MoonCommonLib.MSeqList<int> ForgeMaterialsPointer = null;
            public MoonCommonLib.MSeqList<int> ForgeMaterials
            {
                get
                {
                    if (ForgeMaterialsPointer == null)
                        ForgeMaterialsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                    return ForgeMaterialsPointer;
                }
            }
            private int? SortIdPointer = null;
            public int SortId
            {
                get
                {
                    if (SortIdPointer == null)
                        SortIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return SortIdPointer.Value;
                }
            }
            /// <summary>
            /// Column 5 is a string vector copied into a string array once; the same array is then
            /// returned on each read.
            /// </summary>
            private string[] ForgePreviewPointer = null;
            public string[] ForgePreview
            {
                get
                {
                    if (ForgePreviewPointer == null)
                        ForgePreviewPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 5)));
                    return ForgePreviewPointer;
                }
            }
            /// <summary>
            /// Column 6 is read unsigned, so ShowLevel is uint while the other scalar columns here
            /// are int.
            /// </summary>
            private uint? ShowLevelPointer = null;
            public uint ShowLevel
            {
                get
                {
                    if (ShowLevelPointer == null)
                        ShowLevelPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 6);
                    return ShowLevelPointer.Value;
                }
            }
            private int? TypePointer = null;
            public int Type
            {
                get
                {
                    if (TypePointer == null)
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return TypePointer.Value;
                }
            }
        }

        /// <summary>
        /// Clears the wrapper cache before the base clear; the array is reallocated on the next
        /// indexer call.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// An empty table gives null without a lookup, and a negative row number from the proxy
        /// means no match. Otherwise the row comes from the int indexer, which still rejects a row
        /// number that is not below Size.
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
