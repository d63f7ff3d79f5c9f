/*
 * Exposes one natively loaded table as a process-wide singleton whose rows are wrapped only when
 * first asked for. A lookup by key asks the native table for the row position. The indexers then
 * check bounds, allocate the row cache on first use and build each RowData once per position. Each
 * RowData holds a native row handle and reads a column only the first time its property is asked
 * for. OnClear drops the row cache, so later reads rebuild rows from the current table data.
 */
using MoonCommonLib;

namespace ZalnoRel

{
    public class AccessoryTable : IMCppTable
    {
        /// <summary>
        /// Cache of wrapped rows with one slot per table row. It is null until the first indexed
        /// read and again after OnClear, and each slot stays null until that row is asked for.
        /// </summary>
        private RowData[] _rows = null;
        public static AccessoryTable singleton => _singleton;
        private static readonly AccessoryTable _singleton = new AccessoryTable();
        /// <summary>
        /// Outside game-running mode, the file is read here if it is not yet loaded. The array is
        /// sized from Size once and does not change length until OnClear resets it.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            if (MGameContext.singleton.IsGameRunningMode == false)
            {
                if (!IsLoaded)
                {
                    MCppTableLoader.singleton.ReadFile(FileName, true);
                }
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// A negative index, e.g. -1, is logged and gives null. Any other value is passed to the
        /// unsigned indexer, which checks the upper bound.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Valid positions are 0 to Size-1. With Size 3, index 3 logs an error and returns
                // null instead of throwing.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, (int)Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[(int)idx] == null)
                {
                    _rows[(int)idx] = new RowData((uint)idx, this.tableDataPtr);
                }
                return _rows[(int)idx];
            }
        }

         public override string FileName
         {
             get { return "AccessoryTable"; }
         }

         public override void OnClear()
         {
             _rows = null;
             base.OnClear();
         }

        /// <summary>
        /// 根据AccessoryID查询Accessory
        /// </summary>
        public RowData GetByAccessoryID(int key)
        {
            if (Size == 0)
                return null;

            // The native lookup gives the row position for the key, or a negative value when no
            // row matches, which becomes null here.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIdx < 0)
                return null;

            return this[rowIdx];
        }

        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;

            private int? _accessoryID = null;
            private string _accessoryModel = null;
            private int? _accessoryType = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // The row handle is fetched once at construction, and the getters below read
                // columns from it by fixed column number.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private void CheckRow(string field)
            {
                // This only logs; the calling getter still goes on to read the column.
                if (AccessoryTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("{0} out of index, rowNum={1}", field, _rowNum);
                }
            }

            public int AccessoryID
            {
                get
                {
                    CheckRow("AccessoryID");
                    // The nullable field marks whether column 0 has been read; after the first
                    // read, the cached value is returned without calling native code.
                    if (!_accessoryID.HasValue)
                        _accessoryID = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return _accessoryID.Value;
                }
            }

            public string AccessoryModel
            {
                get
                {
                    CheckRow("AccessoryModel");
                    // A null from the native read is not cached, so such a column is read again on
                    // each access.
                    if (_accessoryModel == null)
                        _accessoryModel = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    return _accessoryModel;
                }
            }

            public int AccessoryType
            {
                get
                {
                    CheckRow("AccessoryType");
                    if (!_accessoryType.HasValue)
                        _accessoryType = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return _accessoryType.Value;
                }
            }
        }
    }
 }
