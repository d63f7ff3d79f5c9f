/*
 * Gives read-only, typed access to the rows of the unit table held in native table data, fetching
 * each row and each column only when first asked for. The shared singleton owns a sparse array of
 * RowData objects that the uint indexer fills one slot at a time. The int indexer and GetByID both
 * pass their requests to it. Each RowData keeps a handle to its native row and caches every column
 * after its first read. OnClear drops the row array, so the next index call rebuilds it.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TdUnitTable : IMCppTable
    {
        public class RowData
        {
            /// <summary>
            /// Native row handle, fetched once in the constructor; every getter reads its column
            /// from it.
            /// </summary>
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Position of this row in the table; the getters compare it to singleton.Size before
            /// reading.
            /// </summary>
            uint _rowNum = 0;
            /// <summary>
            /// Each cache field starts null, which means the column has not been read yet; the
            /// first getter call fills it and later calls return the stored value.
            /// </summary>
            int? IDPointer;
            string NamePointer;
            string DescPointer;
            MSeqList<int> SummonCostsPointer;
            MSeqList<int> UpgradeCostsPointer;
            string IconAtlasPointer;
            string IconNamePointer;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

             public int ID
                {
                get
                {
                    // The check uses the shared singleton's Size, not the table that created the
                    // row, and it only logs: the column read below still runs.
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 holds the ID; the nullable field keeps the first int read, so a row
                    // read twice goes to the native data only once.
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    return IDPointer.Value;
                }
            }
             public string Name
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    }
                    if (NamePointer == null)
                    {
                        // Name is stored as a uint key into the string pool, not as text, and is
                        // resolved through StringPoolManager. If the pool gives back null, the
                        // field stays null and the next read looks it up again.
                        uint rNamePtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = StringPoolManager.singleton.GetString(rNamePtr);
                    }
                    return NamePointer;
                }
            }
             public string Desc
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Desc out of index, rowNum={0}", _rowNum);
                    }
                    if (DescPointer == null)
                    {
                        // Desc uses the same string-pool lookup as Name, on column 2.
                        uint rDescPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        DescPointer = StringPoolManager.singleton.GetString(rDescPtr);
                    }
                    return DescPointer;
                }
            }
             public MSeqList<int> SummonCosts
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SummonCosts out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 comes back as a native int sequence vector, which is wrapped in
                    // IntSequenceVector and converted to an MSeqList<int>; that list is reused for
                    // every later read.
                    if (SummonCostsPointer == null)
                        SummonCostsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList((new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3))));
                    return SummonCostsPointer;
                }
            }
             public MSeqList<int> UpgradeCosts
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("UpgradeCosts out of index, rowNum={0}", _rowNum);
                    }
                    if (UpgradeCostsPointer == null)
                        UpgradeCostsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList((new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4))));
                    return UpgradeCostsPointer;
                }
            }
             public string IconAtlas
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IconAtlas out of index, rowNum={0}", _rowNum);
                    }
                    // Unlike Name and Desc, the icon columns 5 and 6 are read directly as strings,
                    // with no string-pool step.
                    if (IconAtlasPointer == null) IconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                    return IconAtlasPointer;
                }
            }
             public string IconName
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IconName out of index, rowNum={0}", _rowNum);
                    }
                    if (IconNamePointer == null) IconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
                    return IconNamePointer;
                }
            }
        }
        /// <summary>
        /// One shared instance; RowData getters reach it through singleton for their bounds check.
        /// </summary>
        private static readonly TdUnitTable _singleton = new TdUnitTable();
        public static TdUnitTable singleton { get { return _singleton; } }
        /// <summary>
        /// Sparse row cache that stays null until the first valid index call; each slot stays null
        /// until that row is asked for.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null) return;
            // Outside game-running mode the table may not be loaded yet, so the loader is asked to
            // read the file named by FileName before Size is used to size the array.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            // The array length is Size as read after any load, so every index below Size has a
            // slot.
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Non-negative indexes are cast and passed to the uint indexer. For example, -1
                // logs an error and gives null instead of wrapping to a huge uint.
                if (idx >= 0) return this[(uint)idx];
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // For Size 10, the first call with index 3 creates the array of 10 slots and
                // builds row 3, and a second call returns that same RowData. Index 10 falls
                // through, logs and gives null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "TdUnitTable"; } }
        public override void OnClear()
        {
            // Clearing the array makes the next index call run InitRows again; RowData objects
            // handed out earlier keep their cached values.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // An empty table returns null before the native lookup is asked.
            if (Size == 0) return null;
            // GetRowIDByINT maps the key to a row index. A negative result means no match and
            // gives null; any other result goes through the int indexer and its bounds check.
            int IdxRow = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (IdxRow < 0)
                return null;
            return this[IdxRow];
        }
    }
}
