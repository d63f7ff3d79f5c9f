/*
 * Gives positional and keyed access to the mall table's rows through one shared instance. Both
 * indexers check a position against Size. They build each RowData on its first request and keep it
 * in _rows, so a position yields the same object until OnClear drops the cache. GetByMajorID
 * builds a map from column 0 values to row positions on its first call. It then resolves each key
 * through the uint indexer. OnClear resets both caches, so they are rebuilt from whatever data is
 * loaded next.
 */
using System.Collections.Generic;

using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public partial class MallTableEditor : IMCppEditorTable
    {
        static readonly MallTableEditor _singleton = new MallTableEditor();
        /// <summary>
        /// Has one slot per row position. It stays null until the first indexed read, and each slot
        /// is filled only when its position is requested.
        /// </summary>
        RowData[] _rows;

        private Dictionary<int, uint> _dictMajorID2Pos;

        public static MallTableEditor singleton { get { return _singleton; } }

        void InitRows()
        {
            // An existing array is kept, so rows already built survive repeated calls. The length
            // is Size at the moment of allocation.
            if (null != _rows)
            {
                return;
            }
            uint len = Size;
            _rows = new RowData[len];
        }

        public partial class RowData
        {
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
                {
                    InitRows();
                }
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
                return "MallTable";
            }
        }
        /// <summary>
        /// Dropping the row array makes the next access rebuild rows from the current native data;
        /// the key dictionary is reset too and is built again on the next lookup.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            _dictMajorID2Pos = null;
            base.OnClear();
        }

        #region search_function
        public RowData GetByMajorID(int key)
        {
            if (Size == 0)
                return null;

            return DictSearchByMajorID(key);
        }

        RowData DictSearchByMajorID(int key)
        {
            if (null == _dictMajorID2Pos)
            {
                _dictMajorID2Pos = new Dictionary<int, uint>();
                for (uint i = 0, imax = Size; i < imax; ++i)
                {
                    var tempKey = RowDataProxy.GetValueInt(TableDataProxy.GetRow(tableDataPtr, i), 0);
                    // Column 0 values must be unique, because Dictionary.Add throws on a repeated
                    // key. For example, if rows 0 and 4 both hold 7, the build stops at row 4.
                    _dictMajorID2Pos.Add(tempKey, i);
                }
            }
            uint pos;
            // The position came from a loop bounded by Size, so it passes the uint indexer's range
            // check while Size is unchanged.
            if (_dictMajorID2Pos.TryGetValue(key, out pos))
                return this[pos];
            return null;
        }
        #endregion
    }
}
