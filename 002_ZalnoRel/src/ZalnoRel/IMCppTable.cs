/*
 * Defines the shared base for config tables backed by native data, plus one concrete table built
 * on it. The base resolves the native table by FileName on first use, registers itself with the
 * loader, caches the row count, and resets both on OnClear. The subclass adds a singleton, a
 * row-wrapper cache built lazily, an int-key lookup through the native table, and cached
 * per-column access. Its own OnClear drops its wrappers before calling the base.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public abstract class IMCppTable
    {
        /// <summary>
        /// Null until the first successful lookup, and null again after OnClear; IsLoaded reads
        /// this field directly.
        /// </summary>
        private TableData _tableDataPtr = null;

        protected TableData tableDataPtr
        {
            get
            {
                // Each time the pointer is null, including after OnClear, the table registers
                // itself under FileName before looking up the data.
                if (null == _tableDataPtr)
                {
                    //! 注册回调，用于热更新
                    MCppTableLoader.singleton.RegistTableSingleton(FileName, this);

                    _tableDataPtr = TableDataMgrProxy.GetDataByName(FileName);
                    if (null == _tableDataPtr)
                    {
                        // Outside game running mode, a missing table is read from file and looked
                        // up once more. In game running mode the absence is only logged and null
                        // is returned.
                        if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
                        {
                            MCppTableLoader.singleton.ReadFile(FileName, true);
                            _tableDataPtr = TableDataMgrProxy.GetDataByName(FileName);
                            if (null == _tableDataPtr)
                                MDebug.singleton.AddErrorLogF("{0} tableDataPtr don't exist", FileName);
                        }
                        else
                            MDebug.singleton.AddErrorLogF("{0} tableDataPtr don't exist", FileName);
                    }
                }
                return _tableDataPtr;
            }
        }

        /// <summary>
        /// A separate flag is used because 0 is a real size: an empty table caches 0, and the
        /// native size call is not repeated.
        /// </summary>
        private bool _isInitSize = false;
        private uint _tableDataSize = 0;
        public uint Size
        {
            get
            {
                if(!_isInitSize)
                {
                    // Going through tableDataPtr loads the table if needed, so the first Size read
                    // may read the file.
                    _tableDataSize = TableDataProxy.Size(tableDataPtr);
                    _isInitSize = true;
                }
                return _tableDataSize;
            }
        }

        public ulong HashValue
        {
            get
            {
                // Checks the field without triggering a load, so an unloaded table reports 0
                // instead of being loaded for its hash.
                if (IsLoaded)
                    return TableDataProxy.GetDataHashValue(tableDataPtr);
                return 0;
            }
        }

        public ulong HashTime
        {
            get
            {
                if (IsLoaded)
                    return TableDataProxy.GetDataHashTime(tableDataPtr);
                return 0;
            }
        }

        public abstract string FileName { get; }

        /// <summary>
        /// Reports only whether the pointer has been resolved; reading it never loads anything.
        /// </summary>
        public bool IsLoaded
        {
            get
            {
                return null != _tableDataPtr;
            }
        }

        /// <summary>
        /// Subclasses clear their own row caches and then call this, so the next access re-resolves
        /// the pointer and re-reads the size.
        /// </summary>
        public virtual void OnClear()
        {
            _isInitSize = false;
            _tableDataPtr = null;
            _tableDataSize = 0;
        }
    }

    public class ItemAchieveBlackList : IMCppTable
    {
        private static readonly ItemAchieveBlackList _singleton = new ItemAchieveBlackList();
        public static ItemAchieveBlackList singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Row wrappers indexed by row number. The array is given Size slots on the first in-range
        /// access and is dropped by OnClear.
        /// </summary>
        RowData[] _rows = null;

        void InitRows()
        {
            if (null != _rows)
                return;
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
                MCppTableLoader.singleton.ReadFile(FileName, true);
            uint size = Size;
            _rows = new RowData[size];
            return;
        }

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
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows)
                    InitRows();
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "ItemAchieveBlackList";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByItemID(int key)
        {
            if (Size == 0)
                return null;
            // Finds the row by its int key in the native table; a negative result means no match
            // and gives null.
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
                return this[row];
            return null;
        }

        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0; 
            int? ItemIDPointer = null;
            int[] ItemBlackListPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr )
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int ItemID
            {
                get
                {
                    if (ItemAchieveBlackList.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("ItemID out of index, rowNum={0}", _rowNum);
                    if (!ItemIDPointer.HasValue)
                        ItemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return ItemIDPointer.Value;
                }
            }
            public int[] ItemBlackList
            {
                get
                {
                    if (ItemAchieveBlackList.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("ItemBlackList out of index, rowNum={0}", _rowNum);
                    // Column 1 is an int vector copied into an array once; that same array is
                    // returned on every later read.
                    if (null == ItemBlackListPointer)
                        ItemBlackListPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    return ItemBlackListPointer;
                }
            }
        }
    }
}
