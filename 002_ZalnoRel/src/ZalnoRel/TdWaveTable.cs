/*
 * Exposes the rows of the wave table, each with five integer columns, from native table data
 * through a shared singleton. The uint indexer creates the row array and each RowData on first
 * access. The int indexer and GetByID validate their input and pass it to that indexer. Each
 * RowData reads a column from its native row once and caches it in a nullable field, and OnClear
 * resets the row array so rows are rebuilt on the next access.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TdWaveTable : IMCppTable
    {
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Row position, used only for the bounds check and the error text in the getters.
            /// </summary>
            uint _rowNum = 0;
            /// <summary>
            /// A null value marks a column not yet read; once it has a value, later reads skip the
            /// native call.
            /// </summary>
            int? IDPointer;
            int? DungeonIDPointer;
            int? WavePointer;
            int? ItemDropPercentagePointer;
            int? RatingIDPointer;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // The native row handle is looked up once here, from the table pointer and this
                // row number.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
           {
                get
                {
                    // This only logs when the row number is at or past singleton.Size; the getter
                    // then reads and returns the column anyway.
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    return IDPointer.Value;
                }
            }
            public int DungeonID
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DungeonID out of index, rowNum={0}", _rowNum);
                    }
                    // Columns are read by position: ID 0, DungeonID 1, Wave 2, ItemDropPercentage
                    // 3, RatingID 4. Reordering the table's columns changes what each getter
                    // returns.
                    if (DungeonIDPointer == null) DungeonIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);

                    return DungeonIDPointer.Value;
                }
            }
            public int Wave
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Wave out of index, rowNum={0}", _rowNum);
                    }
                    if (WavePointer == null) WavePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);

                    return WavePointer.Value;
                }
            }
            public int ItemDropPercentage
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ItemDropPercentage out of index, rowNum={0}", _rowNum);
                    }
                    if (ItemDropPercentagePointer == null) ItemDropPercentagePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);

                    return ItemDropPercentagePointer.Value;
                }
            }
            public int RatingID
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("RatingID out of index, rowNum={0}", _rowNum);
                    }
                    if (RatingIDPointer == null) RatingIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);

                    return RatingIDPointer.Value;
                }
            }
        }
        private static readonly TdWaveTable _singleton = new TdWaveTable();
        public static TdWaveTable singleton { get { return _singleton; } }
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null) return;
            // When the game is not in running mode and the table is not loaded, the file is read
            // through MCppTableLoader before Size sizes the array.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indexes are rejected here, because casting them to uint would produce a
                // large value instead.
                if (idx >= 0) return this[(uint)idx];
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Only indexes below Size reach the cache. The first such call creates the array,
                // and each slot holds one RowData that is reused for later calls.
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

        public override string FileName { get { return "TdWaveTable"; } }
        public override void OnClear()
        {
            // Drops every cached RowData before the base class clears its own state; the next
            // index call starts again from InitRows.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            if (Size == 0) return null;
            // A negative row index from the native lookup means the ID is absent and gives null;
            // otherwise the row comes through the int indexer.
            int IdxRow = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (IdxRow < 0)
                return null;
            return this[IdxRow];
        }
    }
}
