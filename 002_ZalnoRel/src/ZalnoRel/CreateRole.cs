/*
 * Exposes the role table as lazily built, cached row objects that can be looked up by position or
 * by ct_Id through GetById. One shared instance holds a row array. The array is allocated on the
 * first indexed access and sized from Size, each RowData is created per slot on demand, and
 * OnClear drops the array. Each row mixes one integer column, three text columns stored as indices
 * into the StringPoolManager pool, and two columns read directly as strings.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class CreateRole : IMCppTable
    {
        /// <summary>
        /// 单例
        /// </summary>
        private static readonly CreateRole _singleton = new CreateRole();

        public static CreateRole singleton
        {
            get
            {
                return _singleton;
            }
        }


        /// <summary>
        /// Returns early when the rows already exist. Outside running mode, a table that is not
        /// loaded is read first so that Size is current, and then the slots are allocated empty.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            //在游戏中如果没有被加载是不允许读取的
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint tableSize = Size;
            _rows = new RowData[tableSize];
        }

        private RowData[] _rows = null;

        /// <summary>
        /// A negative position is logged and gives null. Any other value goes to the uint indexer,
        /// which checks the upper bound.
        /// </summary>
        public  RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        /// <summary>
        /// Each row is created and cached per position on first access, so all callers share one
        /// RowData per row. A position at or past Size is logged and gives null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        this.InitRows();
                    }

                    if (_rows[idx] == null)
                    {
                         _rows[idx] = new RowData(idx, this.tableDataPtr);
                    }
                   
                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return "CreateRole";
            }
        }

        /// <summary>
        /// Nulling the array makes the next access rebuild it from the new Size. RowData objects
        /// already handed out are left unchanged.
        /// </summary>
        public override void OnClear()
        {
            //clear rows
            _rows = null;

            //clear base file
            base.OnClear();
        }

        /// <summary>
        /// 获取一行数据 - [key] - ct_Id
        /// </summary>
        public RowData GetById(int key)
        {
            // Skips the key lookup on an empty table. A negative row position from the lookup
            // means no row has that id.
            if (Size == 0)
            {
                return null;
            }
            int rowIndx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIndx < 0)
            {
                return null;
            }
            return this[rowIndx];
        }
        
        /// <summary>
        /// Each property reads one column on first access and caches the result. The out-of-range
        /// check in each property only logs and does not stop the read.
        /// </summary>
        public class RowData
        {

            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            private uint _rowNum = 0;

            //ct_Id
            private int? IdPointer = null;
            //ct_Name
            private string NamePointer = null;
            //ct_Introduction
            private string IntroductionPointer = null;
            //ct_AdvancedJob
            private string AdvancedJobPointer = null;
            //ct_LoveWayMap
            private string LoveWayMapPointer = null;
            //ct_Atlas
            private string AtlasPointer = null;

            /// <summary>
            /// Takes the row handle now and reads the columns lazily.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// 职业ID - [ct_Id]
            /// </summary>
            public int Id
            {
                // The nullable cache lets an id of 0 count as already read, so column 0 is fetched
                // only once.
                get {
                    if (!(((long)CreateRole.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    if (!this.IdPointer.HasValue)
                        this.IdPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 0u);
                    return this.IdPointer.Value;
                }
            }
            /// <summary>
            /// 名称 - [ct_Name]
            /// </summary>
            public string Name
            {
                get {
                    if (!(((long)CreateRole.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 stores a uint index into the shared string pool rather than the
                    // text itself. The resolved string is cached after the first read.
                    if (this.NamePointer == null)
                    {
                        uint stringIdx = RowDataProxy.GetValueUInt(this.RowDataPtr, 1u);
                        this.NamePointer = StringPoolManager.singleton.GetString(stringIdx);
                    }
                    return this.NamePointer;
                }
            }
            /// <summary>
            /// 介绍 - [ct_Introduction]
            /// </summary>
            public string Introduction
            {
                get {
                    if (!(((long)CreateRole.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("Introduction out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 is resolved through the string pool in the same way.
                    if (this.IntroductionPointer == null)
                    {
                        uint stringIdx = RowDataProxy.GetValueUInt(this.RowDataPtr, 2u);
                        this.IntroductionPointer = StringPoolManager.singleton.GetString(stringIdx);
                    }
                    return this.IntroductionPointer;
                }
            }
            /// <summary>
            /// 可转职业 - [ct_AdvancedJob]
            /// </summary>
            public string AdvancedJob
            {
                get {
                    if (!(((long)CreateRole.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("AdvancedJob out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 is resolved through the string pool in the same way.
                    if (this.AdvancedJobPointer == null)
                    {
                        uint stringIdx = RowDataProxy.GetValueUInt(this.RowDataPtr, 3u);
                        this.AdvancedJobPointer = StringPoolManager.singleton.GetString(stringIdx);
                    }
                    return this.AdvancedJobPointer;
                }
            }
            /// <summary>
            /// 职业技能路线图 - [ct_LoveWayMap]
            /// </summary>
            public string LoveWayMap
            {
                // Unlike the three pooled columns, columns 4 and 5 are read directly from the row
                // as strings.
                get {
                    if (!(((long)CreateRole.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("LoveWayMap out of index, rowNum={0}", _rowNum);
                    }
                    if (this.LoveWayMapPointer == null)
                        this.LoveWayMapPointer = RowDataProxy.GetValueString(this.RowDataPtr, 4u);
                    return this.LoveWayMapPointer;
                }
            }
            /// <summary>
            /// 职业技能图集 - [ct_Atlas]
            /// </summary>
            public string Atlas
            {
                get {
                    if (!(((long)CreateRole.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
                    }
                    if (this.AtlasPointer == null)
                        this.AtlasPointer = RowDataProxy.GetValueString(this.RowDataPtr, 5u);
                    return this.AtlasPointer;
                }
            }
        }
    }
}
