/*
 * Gives read access to a loaded native table whose rows carry an integer id and a text entry, by
 * position or by id. The indexers build a RowData the first time a row is requested and keep it in
 * an array sized from Size, so later reads reuse that object and the columns it already read.
 * GetById turns a key into a row number through TableDataProxy and then goes through the int
 * indexer. OnClear drops the cache so the next read rebuilds it.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class BuffStateEnumEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// Null means the column has not been read yet; after the first read the value stays
            /// for the life of this row object.
            /// </summary>
            private int? IdPointer;
            private string TextPointer;

            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int Id
            {
                get
                {
                    if (IdPointer == null)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return IdPointer.Value;
                }
            }
            public string Text
            {
                get
                {
                    if (TextPointer == null)
                    {
                        // Column 1 holds a string-pool id rather than the text, and the pool turns
                        // it into the string that gets cached.
                        System.UInt32 textStringId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        TextPointer = StringPoolManager.singleton.GetString(textStringId);
                    }
                    return TextPointer;
                }
            }
        }

        private static readonly BuffStateEnumEditor _singleton = new BuffStateEnumEditor();
        public static BuffStateEnumEditor singleton
        {
            get { return _singleton; }
        }

        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;

            var size_u32 = Size;
            // Every slot starts null and is filled by the indexer only when that row is asked for.
            _rows = new RowData[size_u32];
        }

        public RowData this[int idx]
        {
            get {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                // idx is at least 0 here, so the cast to uint keeps its value.
                return this[(System.UInt32)idx];
            }
        }

        public RowData this[System.UInt32 idx]
        {
            get
            {
                // With Size 3 the valid indices are 0 to 2; idx 3 logs an error and returns null
                // without allocating the cache.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                    InitRows();

                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }

            // A negative row number means no row has that key.
            int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
            {
                return this[rowNum];
            }
            return null;
        }

        public override string FileName
        {
            get { return "BuffStateEnum"; }
        }
    }
}
