/*
 * Gives read access to the TdEntityTable held in native table data. Rows are wrapped as RowData
 * objects created the first time they are indexed and cached until OnClear. GetByID maps an
 * integer key to a row position through the native lookup, and the bound-checked indexers then
 * return the wrapper. Each row property reads its column once and keeps the value.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TdEntityTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache allocated from Size on first access, with null slots for rows that have not
        /// been read yet.
        /// </summary>
        private RowData[] _rows;

        public static TdEntityTableEditor singleton
        {
            get { return _singleton; } 
        }


        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            var count = Size;
            _rows = new RowData[count];
        }

        /// <summary>
        /// Negative indices are logged and return null. Others are cast to uint and bound-checked
        /// there.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx >= 0)
                {
                    return this[(uint)idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        /// <summary>
        /// Index values at or above Size are logged with the size and give null. Valid ones return
        /// the single cached wrapper for that row.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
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
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get { return "TdEntityTable"; }
        }
        /// <summary>
        /// Clearing _rows makes the next indexer call rebuild the cache from the current Size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table, and also when the native lookup reports a negative
        /// position for a key it did not find.
        /// </summary>
        public RowData GetByID(
            int key
            )
        {
            if (Size == 0)
            {
                return null;
            }
            var index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (index >= 0)
            {
                return this[index];
            }
            return null;
        }

        private static readonly TdEntityTableEditor _singleton = new TdEntityTableEditor();

        /// <summary>
        /// Holds one native row handle. ID, MinMana and MaxMana come from columns 0, 1 and 2, and
        /// each is read once and cached in a nullable field.
        /// </summary>
        public class RowData
        {
            private int? IDPointer;
            private int? MinManaPointer;
            private int? MaxManaPointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }

            public int MinMana
            {
                get
                {
                    if (!MinManaPointer.HasValue)
                    {
                        MinManaPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return MinManaPointer.Value;
                }
            }

            public int MaxMana
            {
                get
                {
                    if (!MaxManaPointer.HasValue)
                    {
                        MaxManaPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return MaxManaPointer.Value;
                }
            }
        }
    }
}
