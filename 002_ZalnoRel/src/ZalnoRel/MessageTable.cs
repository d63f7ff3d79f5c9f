/*
 * Gives read access to the rows of the message table through one shared instance. Rows are reached
 * by position through the two indexers, or by an int key through GetByID. GetByID asks
 * TableDataProxy for the row position and then goes through the int indexer. The row cache array
 * is allocated on the first indexed access and filled one slot at a time with RowData objects.
 * Each RowData reads a column from its row handle on the first get and keeps the value. OnClear
 * drops the whole cache, so the next indexed access rebuilds it from the current table data.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MessageTable : IMCppTable
    {
        public static MessageTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Created once, when the type is first used. The singleton getter always hands back this
        /// instance, and every RowData checks its row number against this instance's Size.
        /// </summary>
        private static readonly MessageTable _singleton = new MessageTable();

        /// <summary>
        /// Null until the first indexed access. After InitRows it has exactly Size slots, and each
        /// slot stays null until that row is asked for.
        /// </summary>
        private RowData[] _rows = null; // 行缓存

        private void InitRows()
        {
            if (_rows != null)
                return;

            // Outside game running mode, a table that is not loaded yet is read here, so that Size
            // below reflects the file. In running mode no read is made here.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }
            // 为了简化，每张表均加载所有行
            uint size = Size;
            // All slots start null. When Size is 0 the array is empty, but it is still non-null,
            // so InitRows does nothing on later calls.
            _rows = new MessageTable.RowData[size];
        }
        public RowData this[int idx]
        {
            get
            {
                // A negative index logs and returns null instead of wrapping to a huge uint. For
                // example, -1 logs "MessageTable get idx[-1] < 0", while 5 continues as this[5u].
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
                // The bounds check uses Size before InitRows runs. With Size 10, index 10 logs and
                // returns null, while index 9 goes on to the cache.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                    InitRows();
                // Each row object is built once per index, so repeated lookups of the same index
                // return the same RowData and its cached column values until OnClear.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new MessageTable.RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        /// <summary>
        /// 表名
        /// </summary>
        public override string FileName { get { return "MessageTable"; } }
        /// <summary>
        /// 清理
        /// </summary>
        public override void OnClear()
        {
            // The cache is dropped before the base clears, so row objects built against the old
            // table data are not handed out afterwards. The next indexed access reallocates the
            // array.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // An empty table returns null without asking the native lookup.
            if (Size == 0)
                return null;
            // Maps the key column value to a row position. A negative result means no row has that
            // key, and the method returns null. For example, a key found at position 3 returns
            // this[3].
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID < 0)
                return null;
            return this[rowID];
        }

        /// <summary>
        /// Wraps one row. The constructor fetches the native row handle once, and each property
        /// reads a fixed column index from it (ID is 0, and so on up to SpectatorSync at 13).
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get;  set; }
            private uint _rowNum = 0;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? IDPointer = null;
            /// <summary>
            /// 见类型表
            /// </summary>
            public int ID
            {
                get
                {
                    // An out-of-range row is only logged; the column read below still goes ahead.
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // The cache field is nullable, so a stored 0 is cached as well. Null means the
                    // column has not been read yet.
                    if (IDPointer == null)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }

            private int[] TypePointer = null;
            /// <summary>
            /// 默认配置投屏信息和播放MovieCamera配置，如果为1，同时控制横幅
            /// </summary>
            public int[] Type
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                    }
                    if (TypePointer == null)
                        TypePointer =  Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    return TypePointer;
                }
            }

            private string TitlePointer = null;
            /// <summary>
            /// 横幅标题
            /// </summary>
            public string Title
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Title out of index, rowNum={0}", _rowNum);
                    }
                    // The title is read as a string straight from column 2, unlike Content. If the
                    // read gives null, it is read again on the next get, because null here means
                    // not cached.
                    if (TitlePointer == null)
                        TitlePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return TitlePointer;
                }
            }

            private string ContentPointer = null;
            /// <summary>
            /// 横幅内容
            /// </summary>
            public string Content
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Content out of index, rowNum={0}", _rowNum);
                    }
                    if (ContentPointer == null)
                    {
                        // Column 3 holds a uint index into the string pool rather than the text
                        // itself. The text is resolved through StringPoolManager on the first get.
                        uint strIdx = RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        ContentPointer = MSingleton<StringPoolManager>.singleton.GetString(strIdx);
                    }
                    return ContentPointer;
                }
            }

            private float? DurationPointer = null;
            /// <summary>
            /// 播放时长
            /// </summary>
            public float Duration
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Duration out of index, rowNum={0}", _rowNum);
                    }
                    if (DurationPointer == null)
                        DurationPointer = RowDataProxy.GetValueFloat(RowDataPtr, 4);
                    return DurationPointer.Value;
                }
            }

            private int? CountDownPointer = null;
            /// <summary>
            /// 倒计时
            /// </summary>
            public int CountDown
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("CountDown out of index, rowNum={0}", _rowNum);
                    }
                    if (CountDownPointer == null)
                        CountDownPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return CountDownPointer.Value;
                }
            }

            private MSeq<int> NpcIDPointer = null;
            /// <summary>
            /// NPCID
            /// </summary>
            public MSeq<int> NpcID
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NpcID out of index, rowNum={0}", _rowNum);
                    }
                    if (NpcIDPointer == null)
                        NpcIDPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                    return NpcIDPointer;
                }
            }

            private MSeq<float> PosPointer = null;
            /// <summary>
            /// 位置
            /// </summary>
            public MSeq<float> Pos
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Pos out of index, rowNum={0}", _rowNum);
                    }
                    if (PosPointer == null)
                        PosPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 7)));
                    return PosPointer;
                }
            }

            private float? ScalePointer = null;
            /// <summary>
            /// 缩放
            /// </summary>
            public float Scale
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Scale out of index, rowNum={0}", _rowNum);
                    }
                    if (ScalePointer == null)
                        ScalePointer = RowDataProxy.GetValueFloat(RowDataPtr, 8);
                    return ScalePointer.Value;
                }
            }

            private int? SubtitlesSendPointer = null;
            /// <summary>
            /// 见字幕条类型
            /// </summary>
            public int SubtitlesSend
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SubtitlesSend out of index, rowNum={0}", _rowNum);
                    }
                    if (SubtitlesSendPointer == null)
                        SubtitlesSendPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    return SubtitlesSendPointer.Value;
                }
            }

            private int? DelayTimePointer = null;
            /// <summary>
            /// 等待播放的时长
            /// </summary>
            public int DelayTime
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DelayTime out of index, rowNum={0}", _rowNum);
                    }
                    if (DelayTimePointer == null)
                        DelayTimePointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    return DelayTimePointer.Value;
                }
            }

            private MSeq<int> RepeatPointer = null;
            /// <summary>
            /// 播放周期表里的周期索引
            /// </summary>
            public MSeq<int> Repeat
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Repeat out of index, rowNum={0}", _rowNum);
                    }
                    if (RepeatPointer == null)
                        RepeatPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 11)));
                    return RepeatPointer;
                }
            }

            private int? BaseLevelPointer = null;
            /// <summary>
            /// 心魔基础等级
            /// </summary>
            public int BaseLevel
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BaseLevel out of index, rowNum={0}", _rowNum);
                    }
                    if (BaseLevelPointer == null)
                        BaseLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
                    return BaseLevelPointer.Value;
                }
            }

            private bool? SpectatorSyncPointer = null;
            /// <summary>
            /// 是否同步到观战端
            /// </summary>
            public bool SpectatorSync
            {
                get
                {
                    if (MessageTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SpectatorSync out of index, rowNum={0}", _rowNum);
                    }
                    if (SpectatorSyncPointer == null)
                        SpectatorSyncPointer = RowDataProxy.GetValueBool(RowDataPtr, 13);
                    return SpectatorSyncPointer.Value;
                }
            }

        }
    }
}
