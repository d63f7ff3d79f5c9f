/*
 * Provides shared access to a native-backed table of bubble styles. Each row holds an ID, atlas
 * and sprite names, a scaling flag, a colour string and a float-sequence offset. The table class
 * finds rows by position or by unsigned key and caches one RowData per position until OnClear
 * clears the cache. Each RowData reads its columns from fixed column numbers 0 to 5 on first use
 * and keeps the results, so repeated reads do not go back to the native row.
 */
using UnityEngine.Profiling;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 主键  Key Column = ID
    /// </summary>
    public class BubbleStyleTable : IMCppTable
    {
        /// <summary>
        /// 单例   
        /// </summary>
        public static BubbleStyleTable singleton { get { return _singleton; } }

        /// <summary>
        /// Keeps any existing cache. Otherwise it loads the table when not in game-running mode and
        /// not yet loaded, then allocates one empty slot per row.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// 气泡样式表
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // Negative positions are refused before the uint cast would turn them into large
                // values.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// 气泡样式表
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // Upper bound check: for Size 5, positions 0 through 4 are served, and 5 is logged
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

                // Rows are built on demand, so only the rows actually used get objects.
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override string FileName { get { return "BubbleStyleTable"; } }

        public override void OnClear()
        {
            // Rows requested after this are built again from the table data.
            _rows = null;

            base.OnClear();
        }

        /// <summary>
        /// 查询主键ID
        /// </summary>
        /// <param name="key">ID（Key）</param>
        /// <returns>返回对应key的行数据</returns>
        public RowData GetByID(uint key)
        {
            // An empty table returns null without a proxy lookup.
            if (0 == Size)
            {
                return null;
            }
            int rowID = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            // A negative position from the proxy means no row has this key.
            if (rowID >= 0)
            {
                return this[rowID];
            }
            return null;
        }

        private RowData[] _rows = null;

        public BubbleStyleTable()
        {
        }

        /// <summary>
        /// Created at type initialization, and the singleton property returns it.
        /// </summary>
        private static readonly BubbleStyleTable _singleton = new BubbleStyleTable();

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;

            /// <summary>
            /// A null nullable value or a null reference in these fields means that column has not
            /// been read yet.
            /// </summary>
            private uint? IDPointer = null;
            private string AltasPointer = null;
            private string SpritePointer = null;
            private bool? CanScalePointer = null;
            private string FontColorPointer = null;
            private MSeq<float> OffsetPointer = null;


            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// 气泡表ID,一定要从100开始，方便以后会新增ID为1-100之间的样式ID
            /// </summary>
            public uint ID
            {
                get
                {
                    // An out-of-range row only logs, and the read still happens.
                    if (!(BubbleStyleTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    if (IDPointer == null)
                        IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    return (uint)IDPointer.Value;
                }
            }

            /// <summary>
            /// 图集路径
            /// </summary>
            public string Altas
            {
                get
                {
                    if (!(BubbleStyleTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Altas out of index, rowNum={0}", _rowNum);
                    }
                    // A null string from the native row would be read again on each call, since
                    // null also means not read.
                    if (AltasPointer == null)
                        AltasPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    return (string)AltasPointer;
                }
            }

            /// <summary>
            /// 图集子图名
            /// </summary>
            public string Sprite
            {
                get
                {
                    if (!(BubbleStyleTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Sprite out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2, read once and cached like the atlas path.
                    if (SpritePointer == null)
                        SpritePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return (string)SpritePointer;
                }
            }

            /// <summary>
            /// 是否可以横向缩放
            /// </summary>
            public bool CanScale
            {
                get
                {
                    if (!(BubbleStyleTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CanScale out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 is read as a bool once and cached.
                    if (CanScalePointer == null)
                        CanScalePointer = RowDataProxy.GetValueBool(RowDataPtr, 3);
                    return (bool)CanScalePointer.Value;
                }
            }

            /// <summary>
            /// 字体颜色:格式：R,G,B,A
            /// </summary>
            public string FontColor
            {
                get
                {
                    if (!(BubbleStyleTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FontColor out of index, rowNum={0}", _rowNum);
                    }
                    // The R,G,B,A text is returned as stored, and nothing here parses it into a
                    // colour.
                    if (FontColorPointer == null)
                        FontColorPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    return (string)FontColorPointer;
                }
            }

            /// <summary>
            /// 起始位置偏移,默认由下往上偏移
            /// </summary>
            public MSeq<float> Offset
            {
                get
                {
                    if (!(BubbleStyleTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Offset out of index, rowNum={0}", _rowNum);
                    }
                    // Column 5 is a float sequence that is wrapped and converted to MSeq once, and
                    // the same MSeq instance is returned afterwards.
                    if (OffsetPointer == null)
                        OffsetPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 5)));
                    return (MSeq<float>)OffsetPointer;
                }
            }

        }

    }
}
