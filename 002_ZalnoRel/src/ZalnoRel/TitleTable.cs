/*
 * Gives typed, cached read access to the rows of the table loaded as TitleTable, through a shared
 * singleton instance. Callers get RowData objects by index or by key through GetByTitleID, and
 * both paths end in the uint indexer. That indexer checks the range, lets InitRows allocate the
 * row array on first use, and builds each RowData once. A RowData reads its six columns lazily
 * from the row handle it fetched when constructed. Most columns are plain ints or strings, but
 * TitleName comes from the string pool by number. OnClear discards the cached rows.
 */
using System;
using MoonCommonLib;
using ROGameLibs;
namespace ZalnoRel
{
    public class TitleTable : IMCppTable
    {
    
        private static readonly TitleTable _singleton = new TitleTable();
    
        public static TitleTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        public class RowData
        {
        
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            /// <summary>
            /// Per-column caches, where null means not read yet. TitleName and Description are
            /// strings, so a null result leaves them to be read again on the next access.
            /// </summary>
            private int? TitleIDPointer = null;
            private string TitleNamePointer = null;
            private int? SortIDPointer = null;
            private int? IndexPointer = null;
            private int? StickersIDPointer = null;
            private string DescriptionPointer = null;
            
        
        
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // Fetching the row handle in the constructor means column reads later use this
                // handle without asking the table again.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        
            public int TitleID
            {
                get
                {
                    // The check logs when _rowNum is not below the table's current Size, but the
                    // getter still reads column 0 and returns it.
                    if(TitleTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TitleID out of index, rowNum={0}", _rowNum);
                    }
                    if(TitleIDPointer == null)
                        TitleIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return TitleIDPointer.Value;
                }
            }
            
            public string TitleName
            {
                get
                {
                    if(TitleTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TitleName out of index, rowNum={0}", _rowNum);
                    }
                    if(TitleNamePointer == null)
                    {
                        // Column 1 stores a number, not text. StringPoolManager resolves it to the
                        // title string, and the resolved string is cached.
                        var _ValueUintNum = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        TitleNamePointer = MSingleton<StringPoolManager>.singleton.GetString(_ValueUintNum);
                    }
                    return TitleNamePointer;
                }
            }
            
            public int SortID
            {
                get
                {
                    if(TitleTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
                    }
                    if(SortIDPointer == null)
                        SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return SortIDPointer.Value;
                }
            }
            
            public int Index
            {
                get
                {
                    if(TitleTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Index out of index, rowNum={0}", _rowNum);
                    }
                    if(IndexPointer == null)
                        IndexPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return IndexPointer.Value;
                }
            }
            
            public int StickersID
            {
                get
                {
                    if(TitleTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("StickersID out of index, rowNum={0}", _rowNum);
                    }
                    if(StickersIDPointer == null)
                        StickersIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return StickersIDPointer.Value;
                }
            }
            
            public string Description
            {
                get
                {
                    if(TitleTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Description out of index, rowNum={0}", _rowNum);
                    }
                    if(DescriptionPointer == null)
                        DescriptionPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                    return DescriptionPointer;
                }
            }
            

            
        }
        
        private           RowData[]  _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;
                
            // Outside game running mode, a table that has not been loaded is read from its file
            // before the array is sized from Size.
            if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
            {
               MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            
            var size = this.Size;
            // Slots stay null until the uint indexer asks for them. Only rows that are accessed
            // get a RowData object.
            _rows = new RowData[size];

        }
        
        public TitleTable.RowData this[int idx]
        {
            get
            {
                // A negative index is logged with the file name and returns null. A valid one is
                // forwarded as uint.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public TitleTable.RowData this[uint idx]
        {
            get
            {
                // For example, with Size 3, idx 3 logs and returns null, while idx 1 creates
                // RowData(1) the first time and returns it again on later calls.
                if (idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new TitleTable.RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get
            {
                return "TitleTable";
            }
        }

        public override void OnClear()
        {
            // Throwing away the array makes the next access allocate a new one and rebuild rows
            // from the current table data.
            _rows = null;
            base.OnClear();
        }
        
        public TitleTable.RowData GetByTitleID(int key)
        {
            // An empty table returns null before any lookup.
            if (this.Size == 0)
                return null;
            // A negative row id from GetRowIDByINT means no row has this key. Otherwise the row is
            // taken through the indexer, so it is created or reused there.
            var rst = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (rst < 0)
                return null;
            else
                return this[rst];
        }
    }
    
}
