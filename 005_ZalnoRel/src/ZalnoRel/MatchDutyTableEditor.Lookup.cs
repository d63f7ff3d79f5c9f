/*
 * Serves the match duty table through one shared instance. The two indexers check positions
 * against Size and build each RowData once per position into _rows. GetByID resolves an int key
 * through a dictionary from column 0 values to positions. That dictionary is built in full on its
 * first use and kept until OnClear resets it together with the row cache.
 */
using System.Collections.Generic;

using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public partial class MatchDutyTableEditor : IMCppEditorTable
    {
        static readonly MatchDutyTableEditor _singleton = new MatchDutyTableEditor();
        /// <summary>
        /// InitRows allocates this to Size slots on the first indexed read. Each slot is filled
        /// only when its position is requested.
        /// </summary>
        RowData[] _rows;

        private Dictionary<int, uint> _dictID2Pos;

        public static MatchDutyTableEditor singleton { get { return _singleton; } }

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
                // Negative positions are rejected above, so the cast to uint keeps the value; for
                // example, 2 becomes 2u.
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
                return "MatchDutyTable";
            }
        }
        /// <summary>
        /// Resets the row array and the key dictionary, so neither keeps positions from the
        /// earlier data.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            _dictID2Pos = null;
            base.OnClear();
        }

        #region search_function
        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;

            return DictSearchByID(key);
        }

        RowData DictSearchByID(int key)
        {
            if (null == _dictID2Pos)
            {
                _dictID2Pos = new Dictionary<int, uint>();
                for (uint i = 0, imax = Size; i < imax; ++i)
                {
                    var tempKey = RowDataProxy.GetValueInt(TableDataProxy.GetRow(tableDataPtr, i), 0);
                    // Column 0 values must be unique, because Dictionary.Add throws on a repeated
                    // key.
                    _dictID2Pos.Add(tempKey, i);
                }
            }
            uint pos;
            // A found position came from a loop bounded by Size, so the uint indexer's range check
            // passes while Size is unchanged.
            if (_dictID2Pos.TryGetValue(key, out pos))
                return this[pos];
            return null;
        }
        #endregion
    }
}
