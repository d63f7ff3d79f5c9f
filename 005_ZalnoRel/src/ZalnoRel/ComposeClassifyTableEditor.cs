/*
 * Gives read-only, lazily cached access to a two-column table named by FileName: an int
 * ComposeClassify key and a pooled string name. One shared instance returns RowData objects by
 * position through two indexers, or by key through GetByComposeClassify, which maps the key to a
 * position first. Each column is read once per RowData and then kept, and OnClear drops every
 * cached row.
 */
using ROGameLibs;
using MoonCommonLib;
using SLua;

namespace ZalnoRel
{
    public class ComposeClassifyTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            private int? ComposeClassifyPointer;
            /// <summary>
            /// Null means not read yet, so a null from the string pool is looked up again on the
            /// next access.
            /// </summary>
            private string ComposeClassifyNamePointer;

            private TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Fetches the row handle once; both getters read through it.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ComposeClassify
            {
                get
                {
                    if (!ComposeClassifyPointer.HasValue)
                    {
                        // Column 0 is the key that GetByComposeClassify searches on.
                        ComposeClassifyPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return ComposeClassifyPointer.Value;
                }

            }

            public string ComposeClassifyName
            {
                get
                {
                    if (ComposeClassifyNamePointer == null)
                    {
                        // Column 1 holds a string pool index, which is resolved to text through
                        // the shared pool.
                        uint tempStringIndex = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ComposeClassifyNamePointer = MSingleton<StringPoolManager>.singleton.GetString(tempStringIndex);
                    }

                    return ComposeClassifyNamePointer;
                }
            }

        }

        #region Singleton
        public static ComposeClassifyTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly ComposeClassifyTableEditor _singleton = new ComposeClassifyTableEditor();
        #endregion
         
        #region Row
        private RowData[] _rows;
        private void InitRows()
        {
            // An array that already exists is kept so that built rows stay cached.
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
                // With Size 4, indexes 0 to 3 are served, and index 4 or above logs an error and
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
		
        public RowData GetByComposeClassify(int key)
        {
            // An empty table returns null without calling the lookup.
            if (Size == 0) return null;
            var idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative lookup result means the key was not found and gives null. Otherwise the
            // position goes through the indexer's bound check.
            if (idx >= 0)
            {
                return this[idx];
            }

            return null;

        }	

        #endregion
         
        public override string FileName => "ComposeClassifyTable";

        public override void OnClear()
        {
            // Clearing the array makes the next access resize it from Size and rebuild its rows.
            _rows = null;

            base.OnClear();
        }
    }
}
