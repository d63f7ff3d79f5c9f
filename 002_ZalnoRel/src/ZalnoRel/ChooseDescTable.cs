/*
 * Gives lazy, cached access to the rows of the native table ChooseDescTable through one shared
 * instance. The indexers and GetByItemId build the row array on demand through InitRows and create
 * each RowData once. Each row exposes an int ItemId and a Desc string. Desc is stored as an index
 * into a string pool, not as text.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class ChooseDescTable : IMCppTable
    {
        private static readonly ChooseDescTable _singleton = new ChooseDescTable();
        public static ChooseDescTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// A null slot means the row has not been requested; OnClear sets the whole array back to
        /// null.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
                return;
            // Outside game running mode the table file is read here if it is not loaded yet,
            // before Size sets the array length.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint count = Size;
            _rows = new RowData[count];
        }
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            private uint _rowNum = 0;
            /// <summary>
            /// Each field caches one column after its first read; null marks it as not yet read.
            /// </summary>
            private int? ItemIdPointer = null;
            private string DescPointer = null;
            
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ItemId
            {
                get
                {
                    // Only logs when the row number is past Size; the read still happens.
                    if (ChooseDescTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("ItemId out of index, rowNum={0}", _rowNum); 
                    }
                    if (ItemIdPointer == null)
                        ItemIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    return ItemIdPointer.Value;
                }
            }

            public string Desc
            {
                get
                {
                    if (ChooseDescTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("Desc out of index, rowNum={0}", _rowNum); 
                    }
                    if (DescPointer == null)
                    {
					    // Column 1 holds a uint index rather than text; the string pool turns it
					    // into the string, and a null result is looked up again on the next get.
					    uint index = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
					    DescPointer = MSingleton<StringPoolManager>.singleton.GetString(index);
				    }

                    return DescPointer;
                }
            }

        }
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                // Negative indices are refused above, so this cast keeps the value; this[0]
                // becomes this[0u].
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // With Size 3, idx 3 logs and returns null, and idx 0 returns a RowData made once
                // and then reused.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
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

        //FileName gotten this function will readfile from disk
        //the filename should be same as the name of FileName
        public override string FileName
        {
            get
            {
                return "ChooseDescTable";
            }
        }
        public override void OnClear()
        {
            // Callers' existing RowData objects keep their cached ItemId and Desc.
            _rows = null;
            base.OnClear();
        }
        
        public ChooseDescTable.RowData GetByItemId( int key)
        {
            if (Size == 0) { return null; }
            
            // The key is matched against ItemId, column 0; a negative row number means no match,
            // so null is returned.
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, (int)key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[(uint)rowNum];
        }
        
    }

}
