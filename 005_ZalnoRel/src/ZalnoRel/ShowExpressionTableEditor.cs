/*
 * Reads rows of the expression table into RowData objects that fetch ID, ShowType, FxID, PlayTime
 * and Audio from column positions 0 to 4, each on its first get, and keep the values. The outer
 * class holds a row cache that stays null until the first indexer access and is then filled one
 * index at a time. The int indexer rejects negatives and defers to the uint indexer, which checks
 * against Size. GetByID turns a key into a row number through the native lookup before indexing,
 * and OnClear drops the cache.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ShowExpressionTableEditor : IMCppEditorTable
    {
        private static readonly ShowExpressionTableEditor _singleton = new ShowExpressionTableEditor();

        public class RowData
        {
            private System.Nullable<Int32> IDPointer;
            private System.Nullable<Int32> ShowTypePointer;
            private System.Nullable<Int32> FxIDPointer;
            private System.Nullable<float> PlayTimePointer;
            private string AudioPointer = null;
            /// <summary>
            /// Row handle fetched once from the table in the constructor; each column getter reads
            /// through it.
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
                    // The Nullable field is null only before the first read; after that the cast
                    // unwraps the stored value.
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (Int32)IDPointer;
                }
            }

            public Int32 ShowType
            {
                get
                {
                    if (ShowTypePointer == null) ShowTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return (Int32)ShowTypePointer;
                }
            }

            public Int32 FxID
            {
                get
                {
                    // Columns 1 and 2 are read as signed ints and cached like ID.
                    if (FxIDPointer == null) FxIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return (Int32)FxIDPointer;
                }
            }

            public float PlayTime
            {
                get
                {
                    // Column 3 is read as a float; a stored 0.0 still counts as loaded because the
                    // check is on null, not on the value.
                    if (PlayTimePointer == null) PlayTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);
                    return (float)PlayTimePointer;
                }
            }

            public string Audio
            {
                get
                {
                    // Audio is a plain string from column 4; if the read gives null, nothing is
                    // stored and the next get reads again.
                    if (AudioPointer == null) AudioPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
                    return AudioPointer;
                }
            }

        }
        
		public static ShowExpressionTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
        /// <summary>
        /// One entry per table row, created when first indexed and cleared by OnClear.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            // Returning early when the array exists keeps every row already built.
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
                    // Logs and returns null for a negative index rather than letting the uint cast
                    // wrap it.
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
                if (idx >= Size)
                {
                    // With Size 4, index 4 or higher is logged and gives null without allocating
                    // the cache.
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // The RowData for an index is created once and reused until the cache is cleared.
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
                return "ShowExpressionTable";
            }
        }

        public override void OnClear()
        {
            // Rows are discarded first, so the next indexer call starts from an empty cache sized
            // by the current Size.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // An empty table gives null without a native call.
            if (Size == 0)
                return null;
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row from the lookup means the key is absent; otherwise the row goes
            // through the int indexer and its checks.
            if (row >= 0)
            {
                return this[row];
            }
            return null;
        }
    }
}
