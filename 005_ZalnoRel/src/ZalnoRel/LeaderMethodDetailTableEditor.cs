/*
 * Provides read-only access to the LeaderMethodDetailTable rows, backed by the table data the base
 * class holds in tableDataPtr. All callers share one instance through singleton. The indexers
 * check an index against Size, allocate the row cache on first use, and build a RowData for a row
 * only when that row is first asked for. GetByLeaderID turns a key into a row index with the
 * table's integer lookup and then goes through the same indexer. OnClear drops the cache, so the
 * next access rebuilds it.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    //主将标准数据
    public class LeaderMethodDetailTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Wraps one row. The row handle is fetched once in the constructor. Each property keeps
        /// its column value in a field, so while that field is set the proxy is not called again
        /// for that column.
        /// </summary>
        public class RowData
        {
            TableDataRowValue RowDataPtr{ get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            //主将ID
            Nullable<int> LeaderIDPointer;
            public int LeaderID
            {
                get
                {
                    // A null field means the column has not been read yet. Later gets return the
                    // stored value even when it is 0.
                    if (LeaderIDPointer == null)
                        LeaderIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return LeaderIDPointer.Value;
                }
            }

            //序号
            Nullable<int> SortIDPointer;
            public int SortID
            {
                get
                {
                    if (SortIDPointer == null)
                        SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return SortIDPointer.Value; 
                }
            }

            //名字
            string NamePointer;
            public string Name
            {
                get
                {
                    // The cell holds a uint string ID, not text. The ID is resolved through the
                    // shared StringPoolManager on the first get, and the resolved string is kept.
                    if (NamePointer == null)
                    {
                        var stringID = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringID);
                    }
                    return NamePointer;
                }
            }

            //表头类型
            Nullable<int> TabTypePointer;
            public int TabType
            {
                get
                {
                    if (TabTypePointer == null)
                        TabTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return TabTypePointer.Value;
                }
            }

            //副将id列表
            int[] DeputyLeaderIdsPointer;
            public int[] DeputyLeaderIds
            {
                get
                {
                    // Column 5 is read as an integer vector and turned into an int[] by
                    // Ptr2Value.VectorToArray. Every later get returns this same array instance,
                    // so a change made to it is seen by every reader of this row.
                    if (DeputyLeaderIdsPointer == null)
                        DeputyLeaderIdsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 5)));
                    return DeputyLeaderIdsPointer;
                }
            }

            //技能列表
            int[] SkillIdsPointer;
            public int[] SkillIds
            {
                get
                {
                    if (SkillIdsPointer == null)
                        SkillIdsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 6)));
                    return SkillIdsPointer;
                }
            }

            //关键图集
            string AtlasPointer;
            public string Atlas
            {
                get
                {
                    if (AtlasPointer == null)
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                    return AtlasPointer;
                }
            }

            //关键图片
            string IconPointer;
            public string Icon
            {
                get
                {
                    if (IconPointer == null)
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                    return IconPointer;
                }
            }

            //头像图集
            string HeadAtlasPointer;
            public string HeadAtlas
            {
                get
                {
                    if (HeadAtlasPointer == null)
                        HeadAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 9);
                    return HeadAtlasPointer;
                }
            }

            //头像图片
            string HeadIconPointer;
            public string HeadIcon
            {
                get
                {
                    if (HeadIconPointer == null)
                        HeadIconPointer = RowDataProxy.GetValueString(RowDataPtr, 10);
                    return HeadIconPointer;
                }
            }

            //场景ID列表
            Nullable<int> SceneIDPointer;
            public int SceneID
            {
                get
                {
                    // SceneID reads column 4, which sits between TabType (3) and DeputyLeaderIds
                    // (5). Its place in this class does not follow column order.
                    if (SceneIDPointer == null)
                        SceneIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return SceneIDPointer.Value; 
                }
            }
        }

        private RowData[] _rows;
        public static LeaderMethodDetailTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly LeaderMethodDetailTableEditor _singleton = new LeaderMethodDetailTableEditor();

        /// <summary>
        /// Sizes the cache from Size at the moment of first access. Every slot starts null and is
        /// filled by the uint indexer.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) 
                return;
            uint length = Size;
            _rows = new RowData[length];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index is rejected here, before the cast to uint below, so it is
                // logged as negative rather than as a huge unsigned index.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // With Size 10, index 9 is the last valid row. Index 10 logs this error and
                // returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null) 
                    InitRows();
                // A RowData is created only the first time its index is asked for. Later calls
                // return that same object, along with any column values it has already stored.
                if (_rows[(int)idx] == null)
                    _rows[(int)idx] = new RowData(idx, tableDataPtr);
                return _rows[(int)idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "LeaderMethodDetailTable";
            }
        }

        public override void OnClear()
        {
            // Throws away every cached RowData before base.OnClear runs. The next indexer call
            // allocates a new cache from the current Size.
            _rows = null;
            base.OnClear();
        }

		public RowData GetByLeaderID(int key)
        {
            if (Size == 0)
                return null;
            
            // A negative row index means the key was not found, so the method returns null.
            // Otherwise the row is fetched through the int indexer and passes its bounds checks.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID >= 0)
                return this[rowID];

            return null;
        }
    }
}
