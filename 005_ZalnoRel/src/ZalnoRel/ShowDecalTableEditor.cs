/*
 * Lets code read the decal table row by row, with each RowData pulling ID, Decal, Atlas and Icon
 * from column positions 0 to 3 on first access and keeping them. The outer class builds RowData
 * lazily in an array indexed by row number, sized from Size on first use. Both indexers and
 * GetByID share the uint indexer's bounds check, and OnClear resets the cache so later reads start
 * over.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ShowDecalTableEditor : IMCppEditorTable
    {
        private static readonly ShowDecalTableEditor _singleton = new ShowDecalTableEditor();

        public class RowData
        {
            private System.Nullable<Int32> IDPointer;
            private string DecalPointer = null;
            private string AtlasPointer = null;
            private string IconPointer = null;
            /// <summary>
            /// Native row handle set once per RowData; the getters never go back to the table.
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
                    // The Nullable field acts as a loaded flag, so an ID of 0 is still read only
                    // once.
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (Int32)IDPointer;
                }
            }

            public string Decal
            {
                get
                {
                    // Decal, Atlas and Icon are three separate string columns, each cached on its
                    // own, so reading one does not load the others.
                    if (DecalPointer == null) DecalPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    return DecalPointer;
                }
            }

            public string Atlas
            {
                get
                {
                    if (AtlasPointer == null) AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return AtlasPointer;
                }
            }

            public string Icon
            {
                get
                {
                    if (IconPointer == null) IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    return IconPointer;
                }
            }

        }
        
		public static ShowDecalTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
        /// <summary>
        /// Null until the first indexer access, then one slot per row, each filled on demand.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            // The guard keeps the existing array and its built rows intact on later calls.
            if (_rows != null)
                return;

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indexes are logged with the table name and give null, so the uint cast
                // below only ever sees values of 0 or more.
                if (idx < 0)
                {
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
                // The check is done against Size on every call, so with Size 0 every index is
                // rejected.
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
                    // Row construction is deferred to the first read of that index.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "ShowDecalTable";
            }
        }

        public override void OnClear()
        {
            // After this, the next read allocates a fresh array using Size at that time.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // Skips the native key lookup entirely when the table has no rows.
            if (Size == 0)
                return null;
            // The table's INT lookup maps the key to a row position; a negative position is
            // treated as not found.
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
            {
                return this[row];
            }
            return null;
        }
    }
}
