/*
 * Exposes the rows of the EffectTable data through one shared instance, found by position or by
 * the integer key in column 0 via GetById. The indexers build the row cache on first use and wrap
 * each row in a RowData once. GetById resolves the key to a row number with TableDataProxy and
 * then reuses those indexers. Each RowData getter reads one of columns 0 to 10 from the native row
 * on first use and caches the value for later calls. OnClear lets the cached RowData objects go by
 * dropping the cache.
 */
using ROGameLibs;
using MoonCommonLib;
using MUnityLib;

namespace ZalnoRel
{
    // <summary>
    /// 特效表
    /// </summary>
    public class EffectTable : IMCppTable
    {
        public static EffectTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        public RowData this[int idx]
        {
            get
            {
                // Checked before casting, because a negative int cast to uint wraps to a value
                // near 4294967295.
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
                if (idx < Size)
                {


                    if (null == _rows)
                    {
                        InitRows();
                    }

                    // Only the requested slot is filled; the other slots stay null until they are
                    // asked for.
                    if (null == _rows[idx])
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
            get { return "EffectTable"; }
        }

        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            // Outside game-running mode, a table that is not yet loaded is read here, so the row
            // array is sized after that read.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint   size =  Size;

            _rows = new RowData[size];
        }

        public override void OnClear()
        {
            // RowData objects returned earlier are not touched by this; they keep whatever values
            // they have already cached.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById( int  key)
        {
            // With no rows there is nothing to look up, so null is returned before TableDataProxy
            // is called.
            if (Size == 0)
            {
                return null;
            }
            var rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // Example: if key 1005 sits in row 7, rowID is 7 and the indexer returns that row's
            // RowData; a key with no row gives a negative rowID and null.
            return rowID >= 0 ? this[rowID] : null;
        }


        public class RowData
        {
            /// <summary>
            /// Native row handle fetched once in the constructor; every column getter below reads
            /// through it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum                             = 0;

            public RowData(uint   rowNum,TableData tableDataPtr)
            {
                _rowNum    = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Nullable caches like this one stay null until the column is first read, so a stored
            /// 0 or false still counts as cached.
            /// </summary>
            private int? IdPointer                                = null;
            /// <summary>
            /// Id
            /// </summary>
            public int Id
            {
                get
                {
                    // Logs when the row number is not below the current Size, but does not stop
                    // the read.
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum); }
                    if (null == IdPointer)           IdPointer    = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;

                }
            }
            private string PathPointer                        = null;
            /// <summary>
            /// 特效路径
            /// </summary>
            public string Path
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("Path out of index, rowNum={0}", _rowNum); }
                    // Column 1 is read directly as a string, with no string-pool lookup.
                    if (null == PathPointer)         PathPointer  = RowDataProxy.GetValueString(RowDataPtr, 1);
                    return PathPointer;

                }
            }
            private float? PlayTimePointer                        = null;
            /// <summary>
            /// 特效自动销毁时间，-1表示不自动销毁
            /// </summary>
            public float PlayTime
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("PlayTime out of index, rowNum={0}", _rowNum); }
                    // Column 2; the getter gives -1 no special handling, so callers have to test
                    // for it themselves.
                    if (null == PlayTimePointer)     PlayTimePointer= RowDataProxy.GetValueFloat(RowDataPtr, 2);
                    return PlayTimePointer.Value;

                }
            }
            private float? ScaleXPointer                          = null;
            /// <summary>
            /// X轴缩放
            /// </summary>
            public float ScaleX
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("ScaleX out of index, rowNum={0}", _rowNum); }
                    // Columns 3, 4 and 5 hold the X, Y and Z scale as separate floats, and each is
                    // cached on its own.
                    if (null == ScaleXPointer)       ScaleXPointer= RowDataProxy.GetValueFloat(RowDataPtr, 3);
                    return ScaleXPointer.Value;

                }
            }
            private float? ScaleYPointer                          = null;
            /// <summary>
            /// Y轴缩放
            /// </summary>
            public float ScaleY
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("ScaleY out of index, rowNum={0}", _rowNum); }
                    if (null == ScaleYPointer)       ScaleYPointer= RowDataProxy.GetValueFloat(RowDataPtr, 4);
                    return ScaleYPointer.Value;

                }
            }
            private float? ScaleZPointer                          = null;
            /// <summary>
            /// Z轴缩放
            /// </summary>
            public float ScaleZ
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("ScaleZ out of index, rowNum={0}", _rowNum); }
                    if (null == ScaleZPointer)       ScaleZPointer= RowDataProxy.GetValueFloat(RowDataPtr, 5);
                    return ScaleZPointer.Value;

                }
            }
            private bool? FollowPostionPointer                    = null;
            /// <summary>
            /// 跟随位置
            /// </summary>
            public bool FollowPostion
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("FollowPostion out of index, rowNum={0}", _rowNum); }
                    // Column 6 is read as a bool, while the rotation flag in column 7 is read as
                    // an int.
                    if (null == FollowPostionPointer)FollowPostionPointer= RowDataProxy.GetValueBool(RowDataPtr, 6);
                    return FollowPostionPointer.Value;

                }
            }
            private int? FollowRotationPointer                    = null;
            /// <summary>
            /// 跟随旋转
            /// </summary>
            public int FollowRotation
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("FollowRotation out of index, rowNum={0}", _rowNum); }
                    // Read with GetValueInt, so it returns the stored integer rather than a
                    // true/false value.
                    if (null == FollowRotationPointer)FollowRotationPointer= RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return FollowRotationPointer.Value;

                }
            }
            private bool? FollowScalePointer                      = null;
            /// <summary>
            /// 跟随缩放
            /// </summary>
            public bool FollowScale
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("FollowScale out of index, rowNum={0}", _rowNum); }
                    if (null == FollowScalePointer)  FollowScalePointer= RowDataProxy.GetValueBool(RowDataPtr, 8);
                    return FollowScalePointer.Value;

                }
            }
            private int? CameraFxTypePointer                      = null;
            /// <summary>
            /// 震屏类型
            /// </summary>
            public int CameraFxType
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("CameraFxType out of index, rowNum={0}", _rowNum); }
                    // Column 9, read as an int.
                    if (null == CameraFxTypePointer) CameraFxTypePointer= RowDataProxy.GetValueInt(RowDataPtr, 9);
                    return CameraFxTypePointer.Value;

                }
            }
            private bool? UseVector3OneScalePointer               = null;
            /// <summary>
            /// 是否使用统一缩放比
            /// </summary>
            public bool UseVector3OneScale
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("UseVector3OneScale out of index, rowNum={0}", _rowNum); }
                    // Column 10, the last column this row reads.
                    if (null == UseVector3OneScalePointer)UseVector3OneScalePointer= RowDataProxy.GetValueBool(RowDataPtr, 10);
                    return UseVector3OneScalePointer.Value;

                }
            }

        }

        private RowData[] _rows = null;

        public EffectTable()
        {
        }

        static readonly EffectTable _singleton = new EffectTable();

    }
}
