/*
 * Gives lazily cached access to a two-column native table of setting strings and value strings.
 * Rows come from the singleton by position, or by setting string, which GetBySetting passes to the
 * native string key lookup. Each row reads its strings on first access. OnClear drops the cached
 * wrappers.
 */
namespace ZalnoRel
{
    using ROGameLibs;
    using MoonCommonLib;
    
    public class ThemePartyTable : IMCppTable
    {
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            private string SettingPointer = null;
            private string ValuePointer = null;
     
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public string Setting
            {
                get
                {
                // Logs only when the row index is out of range, and the read still happens.
                if(ThemePartyTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Setting out of index, rowNum={0}", _rowNum);
                }
                    // Column 0 is read once and kept. A null read is not cached and is retried on
                    // the next access, and column 1 below works the same way.
                    if (SettingPointer == null)SettingPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0);
                    return SettingPointer;
                }
            }
            public string Value
            {
                get
                {
                if(ThemePartyTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Value out of index, rowNum={0}", _rowNum);
                }
                    if (ValuePointer == null)ValuePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    return ValuePointer;
                }
            }
        }
        
        
        public static ThemePartyTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        private RowData[] _rows = null;

        /// <summary>
        /// Loads the file by FileName outside game running mode when it is not yet loaded, then
        /// sizes the slot array from Size.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null)
                return;
            if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint rowNum = this.Size;
            _rows = new RowData[rowNum];
        }
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }
        
        public RowData this[uint idx]
        {
            get
            {
                // Indexes at or past Size log and return null, e.g. index 2 in a 2-row table.
                if(idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }
                
                if(_rows == null)
                {
                    InitRows();
                }
                
                // A wrapper is created on first request and reused until OnClear.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "ThemePartyTable";
            }
        }
        
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        private static readonly ThemePartyTable _singleton = new ThemePartyTable();
        
        public RowData GetBySetting(string key)
        {
            // An empty table returns null without a native call.
            if(this.Size == 0)return default(RowData);
            // The string key lookup returns a row index, or a negative number when no row matches.
            // A match goes through the int indexer, so a found row is cached like any other.
            int idx = ROGameLibs.TableDataProxy.GetRowIDBySTRING(this.tableDataPtr,key);
            if (idx >= 0)
            {
                return this[idx];
            }

            return default(RowData);
        }
        
    }
}
