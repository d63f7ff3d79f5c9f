/*
 * Gives typed, read-only access to the rows of DotHudTable through the native table handle held by
 * the base class. The singleton lazily allocates one wrapper slot per row and creates each wrapper
 * on its first request. Each wrapper reads a column on first use and keeps the result. Two columns
 * hold float sequences, which are converted into MSeq<float> values. GetByID finds a row by its
 * integer key through the native table, and OnClear discards the wrappers.
 */
using MoonCommonLib;
using ROGameLibs;
using ZalnoRel;

namespace ZalnoRel
{
    public class DotHudTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One row. Integer columns are cached in nullable ints and the two sequence columns in
        /// MSeq fields, each filled on its first read.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get{ 
                    if (!IDPointer.HasValue) 
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u); 
                    }
                    return IDPointer.Value;
                }
            }

            public MSeq<float> Position
            {
                get
                {
                    if(PositionPointer == null)
                    { 
                        // Column 1's float sequence handle is wrapped in FloatSequence and
                        // converted by Ptr2Value.SequenceToMSeq. The resulting MSeq is kept, so
                        // later reads return the same object.
                        PositionPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 1u)));
                    }
                    return PositionPointer;
                }
            }

            public MSeq<float> SpriteSize
            {
                get
                {
                    if(SpriteSizePointer == null)
                    { 
                        // Column 2 goes through the same conversion as Position.
                        SpriteSizePointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 2u)));
                    }
                    return SpriteSizePointer;
                }
            }

            public int DotsPerRow
            {
                get{ 
                    // Columns 3 to 6 are plain integers; HasValue separates an unread cell from a
                    // stored 0.
                    if (!DotsPerRowPointer.HasValue) 
                    {
                        DotsPerRowPointer = RowDataProxy.GetValueInt(RowDataPtr, 3u); 
                    }
                    return DotsPerRowPointer.Value;
                }
            }

            public int HorizontalSpacing
            {
                get{ 
                    if (!HorizontalSpacingPointer.HasValue) 
                    {
                        HorizontalSpacingPointer = RowDataProxy.GetValueInt(RowDataPtr, 4u); 
                    }
                    return HorizontalSpacingPointer.Value;
                }
            }

            public int VerticalSpacing
            {
                get{ 
                    if (!VerticalSpacingPointer.HasValue) 
                    {
                        VerticalSpacingPointer = RowDataProxy.GetValueInt(RowDataPtr, 5u); 
                    }
                    return VerticalSpacingPointer.Value;
                }
            }

            public int MaxShowCount
            {
                get{ 
                    if (!MaxShowCountPointer.HasValue) 
                    {
                        MaxShowCountPointer = RowDataProxy.GetValueInt(RowDataPtr, 6u); 
                    }
                    return MaxShowCountPointer.Value;
                }
            }

            private int? IDPointer = null;
            private MSeq<float> PositionPointer = null;
            private MSeq<float> SpriteSizePointer = null;
            private int? DotsPerRowPointer = null;
            private int? HorizontalSpacingPointer = null;
            private int? VerticalSpacingPointer = null;
            private int? MaxShowCountPointer = null;

        }
        /// <summary>
        /// Wrapper slots by row number; null before the first index access and again after OnClear.
        /// </summary>
        private DotHudTableEditor.RowData[] _rows;

        private static readonly DotHudTableEditor _singleton = new DotHudTableEditor();
        public static DotHudTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates the array once, with the row count current at that moment.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null) 
            {
                return;
            }
            var rowCount = base.Size;
            _rows = new DotHudTableEditor.RowData[rowCount];
        }

        public DotHudTableEditor.RowData this[int idx]
        {
            get{ 
                // A negative index is logged and gives null instead of reaching the uint indexer.
                if(idx >= 0)
                {
                    return this[(uint)idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public DotHudTableEditor.RowData this[uint idx]
        {
            get
            { 
                // The index must be below Size. An index equal to Size or above it is logged with
                // both numbers and gives null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // Creating the wrapper on the first request keeps its cached columns for later
                    // callers.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new DotHudTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "DotHudTable"; } }

        /// <summary>
        /// Resets the wrapper cache before the base clear, so the next access reads fresh rows.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public DotHudTableEditor.RowData GetByID(int key)
        {
            if(Size == 0)return null;
			// A negative row position from the native lookup means the key is absent, and null is
			// returned.
			var rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if(rowIdx >= 0)
			{
				return this[rowIdx];
			}
            return null;
        }
    }
}
