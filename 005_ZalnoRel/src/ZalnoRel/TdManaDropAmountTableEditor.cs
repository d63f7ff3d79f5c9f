/*
 * Gives read access to the TdManaDropAmountTable held in native table data. Unlike the
 * integer-keyed editors, this table's id column holds strings. GetByID passes a string key to the
 * native string lookup and returns the row at the resulting position through the bound-checked
 * indexers. Each row is wrapped once and cached until OnClear, and each of its properties reads
 * its column only on first access.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TdManaDropAmountTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache allocated from Size on first access. A slot stays null until that row is read.
        /// </summary>
        private RowData[] _rows;

        public static TdManaDropAmountTableEditor singleton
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
        /// Negative indices are logged and give null. Non-negative ones are cast and checked
        /// against Size.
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
        /// Index values at or above Size are logged with the size and return null.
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
            get { return "TdManaDropAmountTable"; }
        }
        /// <summary>
        /// Dropping _rows makes the next access build a new cache.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Uses the string lookup instead of the integer one because the key column holds text. It
        /// returns null for an empty table and for a negative position.
        /// </summary>
        public RowData GetByID(
            string key
            )
        {
            if (Size == 0)
            {
                return null;
            }
            var index = ROGameLibs.TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if (index >= 0)
            {
                return this[index];
            }
            return null;
        }

        private static readonly TdManaDropAmountTableEditor _singleton = new TdManaDropAmountTableEditor();

        /// <summary>
        /// Holds one native row handle. ID is cached as a string, MinMana as a nullable int and
        /// ManaDropAmount as an MSeq, each filled from columns 0, 1 and 2 on first read.
        /// </summary>
        public class RowData
        {
            private string IDPointer;
            private int? MinManaPointer;
            private MSeq<int> ManaDropAmountPointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// The null check doubles as the not-yet-read marker. If the native call returns null,
            /// the column is read again on the next access.
            /// </summary>
            public string ID
            {
                get
                {
                    if (IDPointer == null)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0);
                    }
                    return IDPointer;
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

            public MSeq<int> ManaDropAmount
            {
                get
                {
                    if (ManaDropAmountPointer == null)
                    {
                        ManaDropAmountPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    }
                    return ManaDropAmountPointer;
                }
            }
        }
    }
}
