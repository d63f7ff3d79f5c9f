/*
 * Exposes the border table as RowData objects holding ID, Border and Icon, read by column position
 * 0, 1 and 2 from a native row handle and kept after first read. The outer class keeps a per-row
 * cache that the uint indexer fills on demand after a bounds check against Size. The int indexer
 * rejects negatives, and GetByID resolves a key to a row index before reusing that path. OnClear
 * empties the cache.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ShowBorderTableEditor : IMCppEditorTable
    {
        private static readonly ShowBorderTableEditor _singleton = new ShowBorderTableEditor();

        public class RowData
        {
            private System.Nullable<Int32> IDPointer;
            private string BorderPointer = null;
            private string IconPointer = null;
            /// <summary>
            /// Handle for this row, taken from the table once in the constructor.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public Int32 ID
            {
                get
                {
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (Int32)IDPointer;
                }
            }

            public string Border
            {
                get
                {
                    // Border and Icon are plain strings read directly from the row, not
                    // string-pool ids; a null result is not cached and is read again next time.
                    if (BorderPointer == null) BorderPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    return BorderPointer;
                }
            }

            public string Icon
            {
                get
                {
                    if (IconPointer == null) IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return IconPointer;
                }
            }

        }
        
		public static ShowBorderTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
        /// <summary>
        /// Lazily built per-row cache; its length is fixed by Size when InitRows first runs.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
                return;

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    // A negative index such as -3 logs "ShowBorderTable get idx[-3] < 0" and
                    // returns null.
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[UInt32 idx]
        {
            get
            {
                // Out-of-range indexes return null before any allocation happens.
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
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "ShowBorderTable";
            }
        }

        public override void OnClear()
        {
            // Discarding the cached rows makes the next read build new RowData from the table.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;
            // Only a non-negative row number is used; any other result returns null.
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
            {
                return this[row];
            }
            return null;
        }
    }
}
