/*
 * Exposes the CutSceneTable data as typed rows over a native table handle reached through
 * ROGameLibs proxies. The table is a process-wide singleton. Its indexers build a RowData array on
 * first access and fill each slot only when that row is asked for. GetByID maps an ID to a row
 * position and then uses the same indexer. Each RowData reads a column only on the first get of
 * the matching property and keeps the value after that. OnClear drops the array so rows are
 * rebuilt after the table is cleared.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class CutSceneTable : IMCppTable 
    {
        /// <summary>
        /// One row of the table. Each property reads a fixed column number, from ID at column 0 to
        /// Is2D at column 12 in declaration order. The nullable field behind each property is its
        /// cache: null means the column has not been read yet, and after the first get the value
        /// stays there for the life of this RowData.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle taken once in the constructor from the table handle passed in; every
            /// column read below goes through it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Row position, kept only for the out-of-index log messages in the getters.
            /// </summary>
            uint _rowNum = 0;
            //ID
            private int? IDPointer = null;
            //剧情路径
            private string[] CutScenePathPointer = null;
            //是否区分性别
            private bool? IsDistinguishSexPointer = null;
            //背景音乐
            private string BGMPointer = null;
            //背景音乐切换
            private bool? BGMCoverPointer = null;
            //是否可跳过
            private int? JumpTypePointer = null;
            //剧情类型（主线观看后解锁）
            private int? CutSceneTypePointer = null;
            //跳过是否进入金色背景界面
            private bool? NoSnapshotPointer = null;
            //出生点
            private MSeq<float> LocationPointer = null;
            //视频出生点
            private string VideoLocationPointer = null;
            //ShareID
            private int? ShareIDPointer = null;
            //黑幕Id
            private int? BlackCurtainIdPointer = null;
            //是否启用2d
            private bool? Is2DPointer = null;
            /// <summary>
            /// Called only from the uint indexer, which passes an index it has already checked
            /// against Size.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get
                {
                    // The check is against the singleton's current Size, so a row kept from before
                    // the table was cleared and reloaded with fewer rows logs here.
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // Example: the first get of ID reads column 0 and stores it, so a second get
                    // returns the stored int without calling the native proxy.
                    if (IDPointer == null)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0 );
                    return (int)IDPointer;
                }
            }
            public string[] CutScenePath
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CutScenePath out of index, rowNum={0}", _rowNum);
                    }
                    // The native string vector is wrapped and converted into a managed string[]
                    // once, and later gets return that same array instance. A caller that changes
                    // its elements changes what every later caller sees.
                    if (CutScenePathPointer == null)
                        CutScenePathPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr,1)));
                    return (string[])CutScenePathPointer;
                }
            }
            public bool IsDistinguishSex
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsDistinguishSex out of index, rowNum={0}", _rowNum);
                    }
                    if (IsDistinguishSexPointer == null)
                        IsDistinguishSexPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr,2 );
                    return (bool)IsDistinguishSexPointer;
                }
            }
            public string BGM
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BGM out of index, rowNum={0}", _rowNum);
                    }
                    if (BGMPointer == null)
                        BGMPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,3 );
                    return (string)BGMPointer;
                }
            }
            public bool BGMCover
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BGMCover out of index, rowNum={0}", _rowNum);
                    }
                    if (BGMCoverPointer == null)
                        BGMCoverPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr,4 );
                    return (bool)BGMCoverPointer;
                }
            }
            public int JumpType
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("JumpType out of index, rowNum={0}", _rowNum);
                    }
                    if (JumpTypePointer == null)
                        JumpTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,5 );
                    return (int)JumpTypePointer;
                }
            }
            public int CutSceneType
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CutSceneType out of index, rowNum={0}", _rowNum);
                    }
                    if (CutSceneTypePointer == null)
                        CutSceneTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,6 );
                    return (int)CutSceneTypePointer;
                }
            }
            public bool NoSnapshot
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NoSnapshot out of index, rowNum={0}", _rowNum);
                    }
                    if (NoSnapshotPointer == null)
                        NoSnapshotPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr,7 );
                    return (bool)NoSnapshotPointer;
                }
            }
            public MSeq<float> Location
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Location out of index, rowNum={0}", _rowNum);
                    }
                    // Column 8 is read as a float sequence and converted to MSeq<float> once; the
                    // same MSeq object is returned on every later get.
                    if (LocationPointer == null)
                        LocationPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr,8)));
                    return (MSeq<float>)LocationPointer;
                }
            }
            public string VideoLocation
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("VideoLocation out of index, rowNum={0}", _rowNum);
                    }
                    if (VideoLocationPointer == null)
                        VideoLocationPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,9 );
                    return (string)VideoLocationPointer;
                }
            }
            public int ShareID
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ShareID out of index, rowNum={0}", _rowNum);
                    }
                    if (ShareIDPointer == null)
                        ShareIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,10 );
                    return (int)ShareIDPointer;
                }
            }
            public int BlackCurtainId
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BlackCurtainId out of index, rowNum={0}", _rowNum);
                    }
                    if (BlackCurtainIdPointer == null)
                        BlackCurtainIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,11 );
                    return (int)BlackCurtainIdPointer;
                }
            }
            public bool Is2D
            {
                get
                {
                    if (CutSceneTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Is2D out of index, rowNum={0}", _rowNum);
                    }
                    if (Is2DPointer == null)
                        Is2DPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr,12 );
                    return (bool)Is2DPointer;
                }
            }
        }

        /// <summary>
        /// Created once when the type is initialized; RowData getters consult this instance's Size
        /// for their checks.
        /// </summary>
        private static readonly CutSceneTable _singleton = new CutSceneTable();
        public static CutSceneTable singleton
        {
            get { return CutSceneTable._singleton; }
        }

        /// <summary>
        /// Sized to Size by InitRows; slots stay null until their row is first requested.
        /// </summary>
        private RowData[] _rows = null;

        //never call this function if loader use binary file
        void InitRows()
        {
            // Already built: a second call must not replace the array and discard rows created so
            // far.
            if (_rows != null)
            {
                return;
            }
            // Outside game running mode the table may not be loaded yet, so the loader is asked to
            // read it by FileName. In running mode no load is attempted here.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && (!IsLoaded))
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            // Size is read only after the possible load so the array length matches the loaded
            // table.
            var tmp = Size;
            _rows = new RowData[tmp];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indices are logged and yield null. Others are cast to uint and handled
                // by the uint indexer, so both indexers share one cache.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Example: with Size 10, this[3u] on first use builds a 10-slot array, creates the
                // RowData for row 3 and keeps it. this[10u] logs the size error and returns null.
                if( idx < Size)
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
                else
                {      
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get
            {
                // Name passed to the table loader in InitRows and shown in the indexers' error
                // messages.
                return "CutSceneTable";
            }
        }

        public override void OnClear()
        {
            // Cached rows hold row handles from the cleared table, so the array is dropped before
            // base cleanup and rebuilt by the next indexer call.
            _rows = null;
            base.OnClear();
        }
        //获取ID
        public RowData GetByID(int key)
        {
            // Empty table: returns null without asking the native lookup.
            if (Size == 0)
            {
                return null;
            }
            // The native lookup maps the ID value to a row position. A negative result is treated
            // as not found and yields null. A found position goes through the indexer for bounds
            // checking and caching.
            var idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                return this[idx];
            }
            return null;
        }
    }
}
