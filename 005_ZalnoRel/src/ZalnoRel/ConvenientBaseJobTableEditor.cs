/*
 * Gives read-only, lazily cached access to a two-column int table named by FileName: BaseLv and
 * JobLv per row. One shared instance returns RowData objects by position through two indexers, or
 * by BaseLv key through GetByBaseLv, which maps the key to a row position before using the same
 * indexer. Each column is read once per RowData and then kept, and OnClear drops the whole row
 * cache.
 */
using ROGameLibs;
using MoonCommonLib;
using SLua;

namespace ZalnoRel
{
    public class ConvenientBaseJobTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// Both fields stay empty until their property is first read, so each column is read
            /// from the row at most once.
            /// </summary>
            private int? BaseLvPointer;
            private int? JobLvPointer;

            private TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Gets the row handle once; both getters read through it.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int BaseLv
            {
                get
                {
                    if (!BaseLvPointer.HasValue)
                    {
                        // Column 0 is the key that GetByBaseLv searches on.
                        BaseLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return BaseLvPointer.Value;
                }

            }

            public int JobLv
            {
                get
                {
                    if (!JobLvPointer.HasValue)
                    {
                        JobLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }

                    return JobLvPointer.Value;
                }

            }

        }

        #region Singleton
        public static ConvenientBaseJobTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly ConvenientBaseJobTableEditor _singleton = new ConvenientBaseJobTableEditor();
        #endregion
         
        #region Row
        private RowData[] _rows;
        private void InitRows()
        {
            // Keeps an existing array so that cached rows survive.
            if (_rows != null) return;

            var _size = Size;
            _rows = new RowData[_size];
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
                // Only indexes of 0 or more get here, so the cast to uint keeps the value.
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // With Size 2, indexes 0 and 1 are served, and anything larger logs an error and
                // returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    // Each row object is built on first request and reused after that.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }

        }
		
        public RowData GetByBaseLv(int key)
        {
            // An empty table returns null without calling the lookup.
            if (Size == 0) return null;
            var idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative result means the BaseLv key was not found and gives null. Otherwise the
            // position passes through the indexer's bound check.
            if (idx >= 0)
            {
                return this[idx];
            }

            return null;

        }	

        #endregion
         
        public override string FileName => "ConvenientBaseJobTable";

        public override void OnClear()
        {
            // Dropping the array makes the next access rebuild it from the Size present after
            // clearing.
            _rows = null;

            base.OnClear();
        }
    }
}
