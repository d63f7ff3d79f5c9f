/*
 * Exposes the BlackCurtainContentTable data file as RowData objects created on first request. The
 * singleton's indexers allocate the row array lazily and cache each built row. GetById maps an int
 * key to a row index through TableDataProxy. Unlike plain string columns, Content is stored as a
 * uint id that is resolved through StringPoolManager. Every column is read once per RowData and
 * cached until OnClear drops the rows.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BlackCurtainContentTable : IMCppTable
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
            public int Id
            {
                get
                {
                    // Logs when the row number is not below the singleton's Size; the read below
                    // still happens.
                    if(BlackCurtainContentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);

                    return IdPointer?? (IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0)).Value;
                }
            }

            private string ContentPointer = null;
            public string Content
            {
                get
                {
                    if(BlackCurtainContentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Content out of index, rowNum={0}", _rowNum);
                    // The pooled string is resolved only on first access. A null result leaves the
                    // field null, so the pool is asked again on the next call.
                    if (null == ContentPointer)
                    {
                        // Column 1 holds a uint string-pool id rather than the text, and GetString
                        // turns that id into the string.
                        uint f = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ContentPointer = MSingleton<StringPoolManager>.singleton.GetString(f);
                    }
                    return ContentPointer;
                }
            }

            private int? CVPointer = null;
            public int CV
            {
                get
                {
                    if(BlackCurtainContentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("CV out of index, rowNum={0}", _rowNum);

                    return CVPointer?? (CVPointer = RowDataProxy.GetValueInt(RowDataPtr, 2)).Value;
                }
            }

            private float? TimePointer = null;
            public float Time
            {
                get
                {
                    if(BlackCurtainContentTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Time out of index, rowNum={0}", _rowNum);

                    // Column 3 is read as a float and cached like the int columns.
                    return TimePointer?? (TimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 3)).Value;
                }
            }

        }

        private RowData[] _rows = null;
        public static BlackCurtainContentTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly BlackCurtainContentTable _singleton = new BlackCurtainContentTable();
        public BlackCurtainContentTable()
        {
        }

        private void InitRows()
        {
            if(_rows != null)
                return;

            // Outside game running mode, loads an unloaded file before sizing the array.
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
                // Rejects negatives before the uint cast, where -1 would become 4294967295.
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
                // Example: with Size 2, idx 1 builds row 1 once and reuses it, while idx 2 logs
                // the size error and returns null.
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
                return "BlackCurtainContentTable";
            }
        }

        public override void OnClear()
        {
            // Clearing the array makes later lookups rebuild rows from scratch and resolve Content
            // strings again.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            // A negative row index from the proxy returns null; otherwise the cached row from the
            // int indexer is returned.
            int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(index >= 0)
            {
                return this[index];
            }
            return null;
        }

    }

}
