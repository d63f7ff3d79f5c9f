/*
 * Gives typed, lazily cached access to the rows of the table named by FileName through one shared
 * instance. Callers reach a row by position through the indexers or by key through GetByID, which
 * turns the key into a position with TableDataProxy and then uses the same indexer. Each RowData
 * is built once per position and kept in _rows until OnClear discards the cache.
 */
using System;
using System.Text;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class BigPicTipTableEditor : IMCppEditorTable
    {

        private static readonly BigPicTipTableEditor _singleton = new BigPicTipTableEditor();

        public static BigPicTipTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// One slot per row, each null until first requested; the array itself is allocated on the
        /// first indexer call.
        /// </summary>
        private RowData[] _rows;
		
        private void InitRows()
        {
            if (_rows != null )
            return;
            // The length is fixed to Size at this moment; after OnClear the next access allocates
            // a fresh array.
            uint size = Size;
            _rows = new RowData[size];
        }
		
        public RowData this[int idx]
        {
            get
            {
                // Rejected here because casting a negative value to uint would produce a huge
                // index.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
                    return null;
                }
                return this[(uint)idx];
            }

        }
		
        public RowData this[uint idx]
        {
            get
            {
                // Example: with Size 4, index 4 logs and returns null, while index 2 builds
                // RowData for row 2, stores it, and returns that same object on later calls; with
                // Size 0 every index fails.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
					InitRows();
					
                var result = _rows[idx];
                if (result == null)
                {
                    result = new RowData(idx, tableDataPtr);
                    _rows[idx] = result;
                }
                return result;
            }
        
        }

        public override string FileName
        {
            get
            {
                return "BigPicTipTable";
            }
        }

        public override void OnClear()
        {
            // Cleared first so no RowData built from the earlier table data is returned after the
            // base clear.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(uint key)
        {
            if (Size == 0)
            return null;

			int row = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            // A negative row from the lookup is treated as no match.
            if (row >= 0)
            {
                return this[row];
            }
            return null;
        }

        public class RowData
        {

            System.Nullable<uint> IDPointer;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public uint ID
            {
                get
                {
                    // Every RowData getter reads its column from the underlying row once, keeps it
                    // in the nullable field, and returns the stored value afterwards.
                    if(IDPointer == null)
					{
						IDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr,0);
					}
                    return IDPointer.Value;
                }

            }

            string[] AtlasesPointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public string[] Atlases
            {
                get
                {
                    if(AtlasesPointer == null)
					{
						AtlasesPointer = ROGameLibs.Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr,1)));
					}
                    return AtlasesPointer;
                }

            }

            string[] IconsPointer;

            public string[] Icons
            {
                get
                {
                    if(IconsPointer == null)
					{
						IconsPointer = ROGameLibs.Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr,2)));
					}
                    return IconsPointer;
                }

            }

            string[] TipsPointer;

            public string[] Tips
            {
                get
                {
                    if(TipsPointer == null)
					{
						// Column 3 holds string-pool keys, not text; each is resolved through
						// StringPoolManager in order, so keys [7, 9] become a two-element array of
						// their pooled strings.
						uint[] intern_Tips = ROGameLibs.Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr,3)));
						TipsPointer = new string[intern_Tips.Length];
						for (int i = 0; i < intern_Tips.Length; i ++)
						{
						    string extern_Tips = MSingleton<StringPoolManager>.singleton.GetString(intern_Tips[i]);
						     TipsPointer[i] = extern_Tips;
						}
					}
                    return TipsPointer;
                }

            }
        }
    }
}
