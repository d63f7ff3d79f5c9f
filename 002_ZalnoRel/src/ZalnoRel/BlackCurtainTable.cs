/*
 * Exposes a data table backed by native storage as one shared instance that hands out lazily built
 * row objects. Callers reach a row by position through the two indexers, or by key through
 * GetById, which asks TableDataProxy for the row position and then goes through the same indexers.
 * Row objects are cached in _rows, which is allocated on the first indexed access and dropped by
 * OnClear so later access builds fresh ones. Each RowData reads a column by fixed column number on
 * its first access and returns the stored value afterwards.
 */
using UnityEngine.Profiling;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 主键  Key Column = Id
    /// </summary>
    public class BlackCurtainTable : IMCppTable
    {
        /// <summary>
        /// 单例   
        /// </summary>
        public static BlackCurtainTable singleton { get { return _singleton; } }

        /// <summary>
        /// Returns at once when the cache exists, so rows already built are kept.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            // Outside game-running mode an unloaded table is read from FileName first, so the Size
            // read below reflects the loaded data.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// 黑幕字符表
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // Negative input is logged and gives null instead of being cast, since -1 would
                // become 4294967295 as a uint.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// 黑幕字符表
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // The bound uses Size directly: for Size 3, positions 0 to 2 pass, and 3 is logged
                // and gives null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                
                if (null == _rows)
                {
                    InitRows();
                }

                // Each slot gets one RowData, which is reused until OnClear.
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override string FileName { get { return "BlackCurtainTable"; } }

        public override void OnClear()
        {
            // Later lookups rebuild their rows, but RowData objects already handed out keep their
            // own row handle and cached values.
            _rows = null;

            base.OnClear();
        }

        /// <summary>
        /// 查询主键ID
        /// </summary>
        /// <param name="key">ID（Key）</param>
        /// <returns>返回对应key的行数据</returns>
        public RowData GetById(int key)
        {
            if (0 == Size)
            {
                return null;
            }
            // The proxy returns a row position for the key, and a negative position means no row
            // has this key, giving null.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID >= 0)
            {
                return this[rowID];
            }
            return null;
        }

        private RowData[] _rows = null;

        public BlackCurtainTable()
        {
        }

        private static readonly BlackCurtainTable _singleton = new BlackCurtainTable();

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;

            private int? IdPointer = null;
            private string ContentPointer = null;
            private float? TimePointer = null;


            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// 黑屏ID
            /// </summary>
            public int Id
            {
                get
                {
                    // This check only logs, and the read below still runs.
                    if (!(BlackCurtainTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IdPointer.Value;
                }
            }

            /// <summary>
            /// 黑幕字符
            /// </summary>
            public string Content
            {
                get
                {
                    if (!(BlackCurtainTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Content out of index, rowNum={0}", _rowNum);
                    }
                    // Null also marks a column as not read yet, so a column that reads back as
                    // null is fetched again on each access.
                    if (ContentPointer == null)
                        ContentPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    return (string)ContentPointer;
                }
            }

            /// <summary>
            /// 黑屏持续时间
            /// </summary>
            public float Time
            {
                get
                {
                    if (!(BlackCurtainTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Time out of index, rowNum={0}", _rowNum);
                    }
                    if (TimePointer == null)
                        TimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 2);
                    return (float)TimePointer.Value;
                }
            }
        }
    }
}
