/*
 * Gives shared, row-by-row access to the OpenSkillTable data held natively through the IMCppTable
 * base. Lookups by row number or by task id all end in the uint indexer, which allocates the row
 * cache on first use and builds each RowData only when that row is first requested; each RowData
 * then reads a column once and keeps it. OnClear drops the cache so later reads build new
 * wrappers.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class OpenSkillTable : IMCppTable
    {
        static readonly OpenSkillTable _singleton = new OpenSkillTable();
        public static OpenSkillTable singleton
        {
            get { return _singleton; }
        }



        /// <summary>
        /// Null until the first in-range indexer read, and null again after OnClear.
        /// </summary>
        RowData[] _rows = null;
        void InitRows()
        {
            //当前游戏正常运行, 则提前加载表会影响初始界面加载速度. 如果测试或者分析工具, 则要提前加载
            if (null != _rows)
            {
                return;
            }
            if (!MGameContext.singleton.IsGameRunningMode)
            {
                if (!IsLoaded)
                {
                    MCppTableLoader.singleton.ReadFile(FileName, true);
                }
            }

            uint size = Size;
            // Slots start null; the uint indexer fills them one row at a time.
            _rows = new RowData[size];
        }


        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            uint _rowNum = 0;



            int? TaskIdPointer;
            public int TaskId
            {
                get
                {
                    if (OpenSkillTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("TaskId out of index, rowNum={0}", _rowNum);
                    }
                    // A null backing value marks column 0 as unread, so even a stored 0 is fetched
                    // from the native row only once.
                    if (!TaskIdPointer.HasValue)
                        TaskIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return TaskIdPointer.Value;
                }

            }
            int[] SkillIdsPointer;
            public int[] SkillIds
            {
                get
                {
                    if (OpenSkillTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SkillIds out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 is converted once; later reads return the same array, so writes by
                    // one caller are seen by all.
                    if (null == SkillIdsPointer)
                        SkillIdsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    return SkillIdsPointer;
                }

            }



            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }



        public RowData this[int idx]
        {
            get
            {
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
                if (idx >= Size)
                {

                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows)
                {
                    InitRows();
                }
                if (null == _rows[idx])
                {
                    // E.g. with Size 10, the first read of index 3 builds and stores the wrapper
                    // for row 3, and later reads return that object until OnClear.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "OpenSkillTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByTaskId(int key)
        {
            if(0 == Size)
            {
                return null;
            }
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row number from the native lookup means no match; it is returned as null
            // without logging.
            if (rowNum < 0)
            {
                return null;
            }
            return this[rowNum];
        }
    }
}
