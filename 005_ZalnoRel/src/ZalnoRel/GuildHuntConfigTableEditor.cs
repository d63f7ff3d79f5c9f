/*
 * Exposes the rows of the GuildHuntConfigTable data, held behind a native table handle, as RowData
 * objects built on demand and found by row position or by the integer in column 0. The indexers
 * check bounds against Size, allocate the row cache on first use and wrap each row once. RowData
 * then reads each column and caches it on first access. GetByDifficulty scans every row on its
 * first call to build a Difficulty-to-position dictionary, then resolves through the uint indexer.
 * OnClear drops both caches, so the next access rebuilds them from the current table.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using ROEditorInterface;
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
    public class GuildHuntConfigTableEditor : IMCppEditorTable 
    {
        /// <summary>
        /// Created eagerly when the type is initialised, so callers that go through singleton share
        /// one row cache and one lookup dictionary.
        /// </summary>
        private static readonly GuildHuntConfigTableEditor _singleton = new GuildHuntConfigTableEditor();

        public static GuildHuntConfigTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Slot i holds the wrapper for row i, or null until that row is first requested. The
        /// length is fixed to Size when the array is allocated.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
                return;

            UInt32 size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative indices are logged and yield null instead of wrapping round to a huge uint. For
        /// example, -1 would otherwise become 4294967295.
        /// </summary>
        public RowData this[int idx]
        {
            get 
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Any idx at or above Size falls through to the error log and returns null. When
                // the table is empty, that is every idx.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // Repeated reads of one row return the same RowData, so its cached column
                    // values are shared by all holders of that instance.
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "GuildHuntConfigTable"; } }

        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// Nullable so that a real 0 read from column 0 is still cached. Null means the column
            /// has not been read yet.
            /// </summary>
            private int? DifficultyPointer;
            public int Difficulty
            {
                get
                {
                    if (!DifficultyPointer.HasValue)
                    {
                        DifficultyPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return DifficultyPointer.Value;
                }
            }
            private string AtlasPointer;
            public string Atlas
            {
                get
                {
                    // The null check is the only cache test, so a column read that returns null is
                    // retried on every access.
                    if (AtlasPointer == null)
                    {
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr,1);
                    }
                    return AtlasPointer;
                }
            }
            private string PicPointer;
            public string Pic
            {
                get
                {
                    if (PicPointer == null)
                    {
                        PicPointer = RowDataProxy.GetValueString(RowDataPtr,2);
                    }
                    return PicPointer;
                }
            }
            private string DescriptionPointer;
            public string Description
            {
                get
                {
                    if (DescriptionPointer == null)
                    {
                        // Column 3 holds an unsigned id, not text. StringPoolManager turns it into
                        // the string that gets cached.
                        UInt32 inst_string_ptr = RowDataProxy.GetValueUInt(RowDataPtr,3);
                        DescriptionPointer = MSingleton < StringPoolManager >.singleton.GetString(inst_string_ptr);
                    }
                    return DescriptionPointer;
                }
            }
        }

        public override void OnClear()
        {
            _rows = null;
            // Clearing the dictionary together with the rows stops positions from one load being
            // used against another.
            _dictDifficulty2Pos = null;
            base.OnClear();
        }
        private Dictionary < int, UInt32 > _dictDifficulty2Pos;
        public RowData GetByDifficulty(int key)
        {
            // An empty table returns null without building an empty dictionary.
            if (Size == 0)
                return null;

            return DictSearchByDifficulty(key);
        }

        RowData DictSearchByDifficulty(int key)
        {
            if (_dictDifficulty2Pos == null)
            {
                _dictDifficulty2Pos = new Dictionary < int, UInt32 >();
                UInt32 size = Size;
                // The full scan happens on the first lookup only; later lookups are a single
                // dictionary probe. Dictionary.Add throws ArgumentException if two rows share a
                // column 0 value.
                for (UInt32 i = 0; i < size; ++i)
                {
                    var row = TableDataProxy.GetRow(tableDataPtr, i);
                    int idKey = RowDataProxy.GetValueInt(row,0);
                    _dictDifficulty2Pos.Add(idKey, i);
                }
            }
		
            UInt32 pos;
            // Unknown keys return null. A found position is always below the Size seen when the
            // dictionary was built.
            if (_dictDifficulty2Pos.TryGetValue(key, out pos))
            {
                return this[pos];
            }
            return null;
        }
    }
}
