/*
 * Gives typed, lazily cached access to the rows of a native table holding an int ID, an int
 * sequence and a name kept in a shared string pool. Callers go through the singleton. They fetch
 * rows by position with the indexers, or by ID with GetByID, which asks the native table for the
 * row position of a key. Row wrappers are made on first use and dropped by OnClear.
 */
namespace ZalnoRel
{
    using ROGameLibs;
    using MoonCommonLib;
    
    public class TemperatureRangeTable : IMCppTable
    {
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            private int? IDPointer;
            private MSeq<int> RangePointer = null;
            private string NamePointer = null;
     
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int ID
            {
                get
                {
                if(TemperatureRangeTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                }
                    // The index check above only logs, and the value is still read. HasValue keeps
                    // a stored 0 from being read again.
                    if (!IDPointer.HasValue)IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }
            public MSeq<int> Range
            {
                get
                {
                if(TemperatureRangeTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Range out of index, rowNum={0}", _rowNum);
                }
                    // Column 1 is a native int sequence that is wrapped and converted to an MSeq
                    // once. Later calls return that same MSeq instance.
                    if (RangePointer == null)RangePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    return RangePointer;
                }
            }
            public string Name
            {
                get
                {
                if(TemperatureRangeTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                }
                    // Column 2 stores a uint offset rather than text. The string is looked up in
                    // the StringPoolManager on first access and kept.
                    if (NamePointer == null)
                    {
                        uint NameOffset = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(NameOffset);
                    }
                    return NamePointer;
                }
            }
        }
        
        
        public static TemperatureRangeTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        private RowData[] _rows = null;

        /// <summary>
        /// Reads the table file first when not in game running mode and not yet loaded, then sizes
        /// the slot array from Size.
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
                if(idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }
                
                if(_rows == null)
                {
                    InitRows();
                }
                
                // There is one wrapper per row index, created on first request and reused until
                // OnClear.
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
                return "TemperatureRangeTable";
            }
        }
        
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        private static readonly TemperatureRangeTable _singleton = new TemperatureRangeTable();
        
        public RowData GetByID(int key)
        {
            // An empty table returns null without querying the native table.
            if(this.Size == 0)return default(RowData);
            // A negative result means no row holds the key, and null is returned. Otherwise the
            // index goes through the int indexer, e.g. a result of 4 returns this[4].
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr,key);
            if (idx >= 0)
            {
                return this[idx];
            }

            return default(RowData);
        }
        
    }
}
