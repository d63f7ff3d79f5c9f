/*
 * Gives read access to the ReturnPrivilege table through one shared instance. Callers reach a row
 * either by position with an indexer or by ID with GetByID. The ID lookup turns a key into a row
 * position and then goes through the same indexer. Each row is wrapped once in a RowData that is
 * cached in _rows until OnClear. The RowData reads each column from the underlying row handle on
 * first access and keeps the value. Two of its text columns are stored as string-pool keys, so
 * they are resolved through StringPoolManager.
 */
using System.Text;
using UnityEngine;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ReturnPrivilegeEditor : IMCppEditorTable
    {
        /// <summary>
        /// Each value is the column index passed to the RowDataProxy reads. Renumbering or
        /// reordering these makes every property read a different column.
        /// </summary>
        private enum COL : uint
        {
            ID = 0,
            PicAltas = 1,
            PicName = 2,
            TitleText = 3,
            ContentText = 4,
        }

        /// <summary>
        /// Row cache indexed by row position. It stays null until the first indexed access, and
        /// each slot stays null until that row is first requested.
        /// </summary>
        private RowData[] _rows = null;
        private static readonly ReturnPrivilegeEditor _singleton = new ReturnPrivilegeEditor();
        public static ReturnPrivilegeEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Sizes the cache from Size as it is at the first access. The early return keeps an
        /// existing array, so a new row count is only picked up after OnClear nulls it.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;
            uint rowNum = Size;
            _rows = new RowData[rowNum];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indices are rejected here so that the uint cast below cannot wrap. For
                // example, -1 would otherwise become 4294967295.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Out-of-range positions log and return null, so callers must check for null. For
                // example, with Size 5, index 5 logs and yields null.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();
                    if (_rows[idx] == null)
                    {
                        // Each row object is created at most once per cache lifetime, so repeated
                        // access returns the same RowData with its already-read values.
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get
            {
                 return "ReturnPrivilege";
            }
        }

        public override void OnClear()
        {
            // Dropping the cache makes the next access allocate a fresh array sized by the current
            // Size. Rows wrapped before the clear are therefore not handed out again.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // An empty table returns null at once without calling the row lookup.
            if (Size == 0)
                return null;
            int rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position from the lookup is treated as no match and gives null. Otherwise
            // the row comes through the int indexer and its cache.
            if (rowIdx >= 0)
                return this[rowIdx];
            return null;
        }

        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }
            /// <summary>
            /// The row handle is fetched once here, and every property reads its column through it.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? IDPointer;
            public int ID
            {
                get
                {
                    // The nullable backing field means the column has not been read yet. The first
                    // get reads the column, and later gets return the stored int.
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.ID);
                    }

                    return IDPointer.Value;
                }
            }

            private string PicAltasPointer = null;
            public string PicAltas
            {
                get
                {
                    // String fields use null to mean not yet read, so a null result is read again
                    // on the next get.
                    if (PicAltasPointer == null)
                    {
                        PicAltasPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)COL.PicAltas);
                    }

                    return PicAltasPointer;
                }
            }

            private string PicNamePointer = null;
            public string PicName
            {
                get
                {
                    if (PicNamePointer == null)
                    {
                        PicNamePointer = RowDataProxy.GetValueString(RowDataPtr, (uint)COL.PicName);
                    }

                    return PicNamePointer;
                }
            }

            private string TitleTextPointer = null;
            public string TitleText
            {
                get
                {
                    if (TitleTextPointer == null)
                    {
                        // This column holds a uint key instead of text. The text comes from the
                        // StringPoolManager singleton, and the resolved string is cached.
                        uint valuePointer = RowDataProxy.GetValueUInt(RowDataPtr, (uint)COL.TitleText);
                        TitleTextPointer = MSingleton<StringPoolManager>.singleton.GetString(valuePointer);
                    }

                    return TitleTextPointer;
                }
            }

            private string ContentTextPointer = null;
            public string ContentText
            {
                get
                {
                    if (ContentTextPointer == null)
                    {
                        uint valuePointer = RowDataProxy.GetValueUInt(RowDataPtr, (uint)COL.ContentText);
                        ContentTextPointer = MSingleton<StringPoolManager>.singleton.GetString(valuePointer);
                    }

                    return ContentTextPointer;
                }
            }

            
        }
    }
}
