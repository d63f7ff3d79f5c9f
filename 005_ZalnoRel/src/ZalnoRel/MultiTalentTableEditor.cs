/*
 * Gives read access to the MultiTalentTable data through one shared instance, which returns
 * RowData wrappers by row position or by key. Both indexers check the position against Size. They
 * allocate the row cache array on first use and build each RowData only when its slot is first
 * read, so later reads return the same object. GetById turns a key into a row position through
 * TableDataProxy and then goes through the indexers. Each RowData fetches its row handle once and
 * reads every column lazily, and OnClear drops the row cache so the next access rebuilds it.
 */
using MoonCommonLib;
using ROGameLibs;
using ZalnoRel.Table;

namespace ZalnoRel
{
    public class MultiTalentTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache with one slot per row position. It is null until the first indexer read and
        /// again after OnClear, and each slot stays null until that row is asked for.
        /// </summary>
        private MultiTalentTableEditor.RowData[] _rows = null;
        
        /// <summary>
        /// 实例
        /// </summary>
        private static readonly MultiTalentTableEditor _singleton = new MultiTalentTableEditor();

        /// <summary>
        /// Returns the one instance created at type initialization, so every caller shares the same
        /// row cache.
        /// </summary>
        public static MultiTalentTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Sizes the cache from Size at the moment of the call. The early return keeps an existing
        /// cache and the RowData objects already in it.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = Size;
            _rows = new MultiTalentTableEditor.RowData[size];
        }

        /// <summary>
        /// A negative position is logged and gives null. Any other position is cast and passed to
        /// the uint indexer, which does the range check and the caching.
        /// </summary>
        public MultiTalentTableEditor.RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Example with Size 4: idx 4 is logged and gives null. On the first call, idx 2 allocates
        /// a four-slot cache, builds the RowData for row 2 and stores it, and later calls return
        /// that same object.
        /// </summary>
        public MultiTalentTableEditor.RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows)
                {
                    InitRows();
                }
                if (null == _rows[idx])
                {
                    _rows[idx] = new MultiTalentTableEditor.RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        
        public override string FileName
        {
            get
            {
                return "MultiTalentTable";
            }
        }

        /// <summary>
        /// Dropping _rows before the base clear means the next indexer read allocates a new cache
        /// and new RowData objects instead of returning wrappers built earlier.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// An empty table returns null before the proxy lookup runs. A negative row id from the
        /// lookup is treated as no match, and a non-negative one goes to the int indexer, which
        /// still checks it against Size.
        /// </summary>
        public MultiTalentTableEditor.RowData GetById(uint key)
        {
            if (Size == 0)
            {
                return null;
            }
            int rowIndex = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (rowIndex >= 0)
                return this[rowIndex];
            return null;
        }

        /// <summary>
        /// line
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Each backing field caches one column. Nullable value types stay null until read,
            /// while reference types are tested against null, so a column whose read yields null is
            /// read again on every access.
            /// </summary>
            private uint? SystemIdPointer;
            private int? ProjectIdPointer;
            private string NamePointer;
            private int? AchievementLevelPointer;
            private MSeqList<int> CostItemPointer;
            private string TipsPointer;
            private string IconPointer;
            private string AtlasPointer;
            private string TemplatePointer;
            private uint? IdPointer;

            /// <summary>
            /// rowDataPtr
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// The row handle is fetched once here, and the properties below read from it by fixed
            /// column index, 0 through 9.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public uint SystemId
            {
                get
                {
                    if (!SystemIdPointer.HasValue)
                    {
                        SystemIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0u);
                    }
                    return SystemIdPointer.Value;
                }
            }

            public int ProjectId
            {
                get
                {
                    if (!ProjectIdPointer.HasValue)
                    {
                        ProjectIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1u);
                    }
                    return ProjectIdPointer.Value;
                }
            }

            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        NamePointer = RowDataProxy.GetValueString(RowDataPtr, 2u);
                    }
                    return NamePointer;
                }
            }

            public int AchievementLevel
            {
                get
                {
                    if (!AchievementLevelPointer.HasValue)
                    {
                        AchievementLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 3u);
                    }
                    return AchievementLevelPointer.Value;
                }
            }

            public MSeqList<int> CostItem
            {
                get
                {
                    // The cast to object forces a reference comparison, so any == operator defined
                    // on MSeqList is not used for this check.
                    if ((object)CostItemPointer == null)
                    {
                        CostItemPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4u)));
                    }
                    return CostItemPointer;
                }
            }

            public string Tips
            {
                get
                {
                    if (TipsPointer == null)
                    {
                        TipsPointer = RowDataProxy.GetValueString(RowDataPtr, 5u);
                    }
                    return TipsPointer;
                }
            }

            public string Icon
            {
                get
                {
                    if (IconPointer == null)
                    {
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 6u);
                    }
                    return IconPointer;
                }
            }

            public string Atlas
            {
                get
                {
                    if (AtlasPointer == null)
                    {
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 7u);
                    }
                    return AtlasPointer;
                }
            }

            public string Template
            {
                get
                {
                    if (TemplatePointer == null)
                    {
                        TemplatePointer = RowDataProxy.GetValueString(RowDataPtr, 8u);
                    }
                    return TemplatePointer;
                }
            }

            public uint Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        IdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 9u);
                    }
                    return IdPointer.Value;
                }
            }
        }
    }
}
