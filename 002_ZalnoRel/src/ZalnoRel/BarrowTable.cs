/*
 * Serves rows of the BarrowTable data file as RowData objects built on demand over a native table
 * handle. The singleton's indexers allocate a RowData array on first use and fill one slot per
 * requested row. GetById turns a key into a row index through TableDataProxy and then reuses the
 * indexers. OnClear discards the array, and each RowData caches every column after its first read.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BarrowTable : IMCppTable
    {
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}
            private uint _rowNum = 0;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? IdPointer = null;
            /// <summary>
            /// Id
            /// </summary>
            public int Id
            {
                get
                {
                    // Compares against the singleton's Size, not the size of the instance that
                    // built this row. The check only logs, and the column is still read below.
                    if(BarrowTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);

                    // The nullable field is a cache: the first call reads column 0 and stores it,
                    // and later calls return the stored value without another native read.
                    return IdPointer?? (IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0)).Value;
                }
            }

            private string PrefabPointer = null;
            /// <summary>
            /// Prefab
            /// </summary>
            public string Prefab
            {
                get
                {
                    if(BarrowTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Prefab out of index, rowNum={0}", _rowNum);

                    // Reads column 2, since column 1 is not exposed here. A null string from the
                    // read is not cached, so the next call reads again.
                    return PrefabPointer ?? (PrefabPointer = RowDataProxy.GetValueString(RowDataPtr, 2));
                }
            }

            private string IdleAnimPointer = null;
            /// <summary>
            /// IdleAnim
            /// </summary>
            public string IdleAnim
            {
                get
                {
                    if(BarrowTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("IdleAnim out of index, rowNum={0}", _rowNum);

                    return IdleAnimPointer ?? (IdleAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 3));
                }
            }

            private string RunAnimPointer = null;
            /// <summary>
            /// RunAnim
            /// </summary>
            public string RunAnim
            {
                get
                {
                    if(BarrowTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("RunAnim out of index, rowNum={0}", _rowNum);

                    return RunAnimPointer ?? (RunAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 4));
                }
            }
        }

        private RowData[] _rows = null;
        public static BarrowTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly BarrowTable _singleton = new BarrowTable();
        public BarrowTable()
        {
        }

        /// <summary>
        /// Sizes the array from Size at the time of the call and leaves every slot null for the
        /// uint indexer to fill. Outside game running mode, an unloaded file is read first.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null)
                return;

            if(!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Checked before the cast, since a negative int would wrap to a huge uint: -1
                // becomes 4294967295.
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
                // Example: with Size 5, idx 4 returns row 4, built once and then reused, while idx
                // 5 logs the size error and returns null.
                if(idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }

                    if(_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get
            {
                return "BarrowTable";
            }
        }

        public override void OnClear()
        {
            // Dropping the array makes the next indexer call run InitRows again and build new
            // RowData objects against the current table data.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            // A negative index is treated as no row for the key. A non-negative one goes through
            // the int indexer, so repeated lookups share one RowData.
            int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(index >= 0)
            {
                return this[index];
            }
            return null;
        }

    }

}
