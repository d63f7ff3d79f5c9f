/*
 * Gives shared, cached access to the rows of EquipEnchantConsumeTable by row number or by enchant
 * key, with the same pattern as EquipConsumeTableEditor. The indexers check the row number, create
 * one RowData per row on first request and keep it in _rows. Each RowData reads a column through
 * its row handle once and caches it. GetByEnchantId turns a key into a row number through the
 * table proxy before indexing, and OnClear discards the cache.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class EquipEnchantConsumeTableEditor : IMCppEditorTable
    {
        private readonly static EquipEnchantConsumeTableEditor _singleton = new EquipEnchantConsumeTableEditor();
        public static EquipEnchantConsumeTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
                return;

            var size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative indexes are logged and return null; any other value is reinterpreted as uint.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx < 0)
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
                // This check runs before the cache exists, so an index at or past Size never
                // allocates it.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if(_rows == null)
                {
                    InitRows();
                }

                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);

                return _rows[idx];
            }
        }

        public override string FileName { get { return "EquipEnchantConsumeTable"; } }

        public class RowData 
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr) 
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// Column 0, read as int and cached through int? so that a stored 0 is not read again.
            /// </summary>
            private int? EnchantIdPointer = null;
            public int EnchantId
            {
                get
                {
                    if (EnchantIdPointer == null)
                        EnchantIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return EnchantIdPointer.Value;
                }
            }
            /// <summary>
            /// Column order here is SeniorEnchantConsume at 1 and EnchantConsume at 2, the reverse
            /// of their order in EquipConsumeTable.
            /// </summary>
            private MoonCommonLib.MSeqList<int> SeniorEnchantConsumePointer = null;
            public MoonCommonLib.MSeqList<int> SeniorEnchantConsume
            {
                get
                {
                    if (SeniorEnchantConsumePointer == null)
                        SeniorEnchantConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return SeniorEnchantConsumePointer;
                }
            }
            private MoonCommonLib.MSeqList<int> EnchantConsumePointer = null;
            public MoonCommonLib.MSeqList<int> EnchantConsume
            {
                get
                {
                    if (EnchantConsumePointer == null)
                        EnchantConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return EnchantConsumePointer;
                }
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// An empty table returns null at once. Otherwise a negative row number from the proxy
        /// lookup means no match, and any other row number goes to the int indexer with its bounds
        /// check.
        /// </summary>
        public RowData GetByEnchantId(int key)
        {
            if (Size == 0)
                return null;
            int rowNum =ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
            {
                return this[rowNum];
            }
            return null;
        }
    }
}
