/*
 * Gives indexed and keyed access to StallExpandTable rows, each holding a count and a cost read
 * from columns 0 and 1. The uint indexer creates rows lazily into a cache that InitRows allocates
 * and OnClear drops, and each field is read from native storage once and then kept.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class StallExpandTable : IMCppTable
    {
        public class RowData
        {
            public RowData(UInt32 rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            UInt32 _rowNum = 0;

            Int32? countPointer = null;
            public Int32 count
            {
                get
                {
                    // Logs when this row number is not below the singleton's Size, but still reads
                    // the cell.
                    if (StallExpandTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("count out of index, rowNum={0}", this._rowNum);
                    }

                    if (countPointer == null) countPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);

                    return countPointer.Value;
                }

            }
            
            Int32? costPointer = null;
            public Int32 cost
            {
                get
                {
                    if (StallExpandTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("cost out of index, rowNum={0}", this._rowNum);
                    }

                    if (costPointer == null) costPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1);

                    return costPointer.Value;
                }

            }
            
        }


        private static readonly StallExpandTable _singleton = new StallExpandTable();
        public static StallExpandTable singleton
        {
            get { return _singleton; }
        }

        RowData[] _rows = null;

        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // The file is loaded here only outside game-running mode and only when the table is
            // not already loaded.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = this.Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                // Negative indexes were rejected above, so this cast cannot wrap into a huge uint.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                    return null;      
                }
                if (_rows == null)
                {
                    InitRows();
                }
                
                // Each RowData is created once per slot and reused until OnClear.
                if (_rows[idx] == null)
                {                    
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }


                return _rows[idx];
            }
        }

        public override string FileName
        {
            get { return "StallExpandTable"; }
        }

        public override void OnClear()
        {
            // After this, the next indexer call reallocates the cache and builds new RowData
            // objects; rows handed out earlier keep their own handles.
            _rows = null;
            
            base.OnClear();
        }

        /// <summary>
        /// The native table resolves the key; null is returned for an empty table or a negative
        /// position, and otherwise the row at that position is returned through the indexer.
        /// </summary>
        public RowData GetBycount(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            var pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
            {
                return this[pos];
            }
            return null;
        }

    }
}
