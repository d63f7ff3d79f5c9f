/*
 * Serves the map table through one shared instance. Both indexers check a position against Size
 * and cache a lazily built RowData per position. GetBySceneId asks the native table for the row
 * whose int key matches, and treats a negative result as no match. No key dictionary is kept here,
 * so OnClear only drops the row cache.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public partial class MapTableEditor : IMCppEditorTable
    {
        static readonly MapTableEditor _singleton = new MapTableEditor();
        RowData[] _rows;

        public static MapTableEditor singleton { get { return _singleton; } }

        void InitRows()
        {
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
                return "MapTable";
            }
        }
        /// <summary>
        /// Dropping _rows makes the next indexed read allocate a new array sized to the current
        /// Size and build fresh rows. Row objects already handed out keep their cached values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #region search_function
        public RowData GetBySceneId(int key)
        {
            if (Size == 0)
                return null;
            int rowIndex = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // Any negative row index means the key was not found. A found index passes through the
            // int indexer, which still checks it against Size.
            if (rowIndex >= 0)
                return this[rowIndex];
            return null;
        }
        #endregion
    }
}
