/*
 * Exposes the TdManaDropAmountTable data through one shared instance, with lookups by row index or
 * by a string ID. Each RowData reads its three columns on demand: a text ID, an int minimum and an
 * int sequence, each cached after its first read. GetByID asks the native table for the row that
 * matches the string key and returns that row through the uint indexer, so both kinds of lookup
 * share one row cache. OnClear clears that cache.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TdManaDropAmountTable : IMCppTable
    {
        public class RowData
       {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set;}
            private uint _rowNum = 0;
            /// <summary>
            /// The ID column is text, so this field uses null rather than a nullable int to mean
            /// "not read yet".
            /// </summary>
            private string IDPointer = null;
            private int? MinManaPointer = null;
            private MSeq<int> ManaDropAmountPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr) 
            {
                _rowNum = rowNum; RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public string ID
            {
                get
                {
                        // This only logs when the row number reaches the table's Size; it does not
                        // stop the read.
                        if(TdManaDropAmountTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                        }            
                        // If GetValueString returns null, the field stays null and column 0 is
                        // read again on the next call.
                        if(IDPointer == null)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0);
                        return IDPointer;
                }
            }
            public int MinMana
            {
                get
                {
                        if(TdManaDropAmountTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("MinMana out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 1 is read once and then served from the nullable field.
                        if(MinManaPointer == null)
                        MinManaPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                        return MinManaPointer.Value;
                }
            }
            public MSeq<int> ManaDropAmount
            {
                get
                {
                        if(TdManaDropAmountTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("ManaDropAmount out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 2 is converted from an int sequence into an MSeq<int>, which is
                        // then shared by every caller.
                        if(ManaDropAmountPointer == null)
                        ManaDropAmountPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                        return ManaDropAmountPointer;
                }
            }
   }

        private TdManaDropAmountTable.RowData[] _rows = null;

        public static TdManaDropAmountTable singleton
        {
            get { return _singleton; }
        }

        private void InitRows()
        {
            if (_rows != null) return;
            // The file is read here only when the game is not in running mode and the table has
            // not been loaded.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            var size = Size;
            _rows = new TdManaDropAmountTable.RowData[size];
        }

        public TdManaDropAmountTable.RowData this[int idx]
        {
            get 
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Non-negative values keep their value when cast, so they share the uint indexer's
                // checks.
                return this[(uint)idx];
            }
        }
        public TdManaDropAmountTable.RowData this[uint idx]
        {
            get
            {
                // With Size 2, index 1 returns a row, while index 2 is logged and returns null.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // Each slot is filled at most once until OnClear replaces the array.
                    if (_rows[idx] == null)
                        _rows[idx] = new TdManaDropAmountTable.RowData(idx, tableDataPtr);

                    return _rows[idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }
        public override string FileName { get { return "TdManaDropAmountTable"; } }
        public override void OnClear()
        {
            // Every RowData and its cached values are dropped; the next lookup builds new ones.
            _rows = null;
            base.OnClear();
        }
        private static readonly TdManaDropAmountTable _singleton = new TdManaDropAmountTable();

        /// <summary>
        /// Data access by ID
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public TdManaDropAmountTable.RowData GetByID(string key)
        {
            // An empty table yields null before the native string lookup.
            if (Size == 0) return null;
            // The row is found by matching the string key rather than an int; a negative row index
            // means no match.
            var rowId = ROGameLibs.TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if (rowId < 0)
                return null;
            // The shared indexer applies the range check and returns the cached RowData for that
            // row.
            return this[rowId];
        }

    }
}
