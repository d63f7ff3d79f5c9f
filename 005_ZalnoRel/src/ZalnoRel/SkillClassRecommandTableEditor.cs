/*
 * Gives read access to a native-backed table whose rows each hold an integer Id and four
 * integer-list columns, through one shared instance. Callers get a RowData either by row position
 * through the two indexers, or by key through GetById, which asks the native table for the
 * position and then goes through the same indexers. Row objects are built only when first
 * requested and kept in an array sized from Size. OnClear drops that array so the next access
 * rebuilds it.
 */
namespace ZalnoRel
{
    public class SkillClassRecommandTableEditor : IMCppEditorTable
    {
        private static readonly SkillClassRecommandTableEditor _singleton = new SkillClassRecommandTableEditor();

        /// <summary>
        /// Null until the first in-range lookup; afterwards it has one slot per row, each filled on
        /// demand, until OnClear sets it back to null.
        /// </summary>
        private RowData[] _rows = null;

        public static SkillClassRecommandTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private void InitRows()
        {
            if (_rows != null)
                return;

            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// 以行号为主键，取得一行记录的引用
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // The sign must be checked before the cast below: casting -1 to uint gives
                // 4294967295, which would then be reported as too large instead of negative.
                if (0 > idx)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// 以行号为主键，取得一行记录的引用
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // Valid positions are 0 to Size-1. With Size 10, idx 9 returns a row and idx 10
                // falls through to the error log and null.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // A row object is made only on first access and then reused, so repeated
                    // lookups of one position return the same RowData and share its column cache.
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return "SkillClassRecommandTable";
            }
        }

        public override void OnClear()
        {
            // The next indexer call then allocates a fresh array from the current Size and builds
            // new RowData objects from the current tableDataPtr.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// 用索引关键字，取得一行记录的引用
        /// </summary>
        public RowData GetById(int key)
        {
            if (0u == Size)
            {
                return null;
            }

            // The native table maps the key to a row position; a negative result means the key was
            // not found, and the method returns null.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (0 <= idx)
            {
                return this[idx];
            }
            return null;
        }

        /// <summary>
        /// 每一行的记录
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            #region Column ID
            /// <summary>
            /// Null means not yet read; a nullable lets a stored 0 still count as cached.
            /// </summary>
            private System.Nullable<int> IdPointer = null;
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)0);
                    }
                    return (int)IdPointer;
                }
            }
            #endregion


            #region Column SkillIds
            private int[] SkillIdsPointer = null;
            public int[] SkillIds
            {
                get
                {
                    if (SkillIdsPointer == null)
                    {
                        // Column 1 is an integer vector, wrapped and converted to an int array on
                        // first access. Later calls return that same array instance, so a change a
                        // caller makes is seen by every later reader of this row.
                        SkillIdsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    }
                    return SkillIdsPointer;
                }
            }
            #endregion


            #region Column EquipIds
            private int[] EquipIdsPointer = null;
            public int[] EquipIds
            {
                get
                {
                    if (EquipIdsPointer == null)
                    {
                        EquipIdsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
                    }
                    return EquipIdsPointer;
                }
            }
            #endregion


            #region Column CardIds
            private int[] CardIdsPointer = null;
            public int[] CardIds
            {
                get
                {
                    if (CardIdsPointer == null)
                    {
                        CardIdsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    }
                    return CardIdsPointer;
                }
            }
            #endregion


            #region Column HeadWearIds
            private int[] HeadWearIdsPointer = null;
            public int[] HeadWearIds
            {
                get
                {
                    if (HeadWearIdsPointer == null)
                    {
                        // Column 4, read and cached the same way as column 1.
                        HeadWearIdsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                    }
                    return HeadWearIdsPointer;
                }
            }
            #endregion

        }
    }
}
