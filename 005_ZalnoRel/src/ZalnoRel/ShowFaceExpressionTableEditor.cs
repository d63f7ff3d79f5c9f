/*
 * Gives typed access to the face-expression table, where each RowData reads ID, Icon,
 * MaleFaceExpression, FemaleFaceExpression and Time from column positions 0 to 4 on first use. The
 * two expression columns arrive as native int sequences and are turned into MSeq<Int32>, not
 * arrays. The outer class fills a per-row cache on demand through the uint indexer, which the int
 * indexer and GetByID both go through after their own checks. OnClear resets that cache so rows
 * are rebuilt on the next read.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ShowFaceExpressionTableEditor : IMCppEditorTable
    {
        private static readonly ShowFaceExpressionTableEditor _singleton = new ShowFaceExpressionTableEditor();

        public class RowData
        {
            private System.Nullable<Int32> IDPointer;
            private string IconPointer = null;
            /// <summary>
            /// Null until MaleFaceExpression is first read; afterwards it holds the converted
            /// sequence for column 2.
            /// </summary>
            private MSeq<Int32> MaleFaceExpressionPointer = null;
            private MSeq<Int32> FemaleFaceExpressionPointer = null;
            private System.Nullable<Int32> TimePointer;
            /// <summary>
            /// Handle for this row, taken once from the table in the constructor.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public Int32 ID
            {
                get
                {
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (Int32)IDPointer;
                }
            }

            public string Icon
            {
                get
                {
                    // Icon is a direct string from column 1, not a string-pool id.
                    if (IconPointer == null) IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    return IconPointer;
                }
            }
            
            public MSeq<Int32> MaleFaceExpression
            {
                get
                {
                    // The cast to object makes this a reference null check, so any == operator
                    // defined on MSeq is bypassed when deciding whether to load.
                    if ((object)MaleFaceExpressionPointer == null)
                    {
                        // The native int sequence for column 2 is wrapped in IntSequence and
                        // turned into an MSeq by Ptr2Value; the result is stored, so later reads
                        // return the same MSeq instance.
                        MaleFaceExpressionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    }

                    return MaleFaceExpressionPointer;
                }
            }
            
            public MSeq<Int32> FemaleFaceExpression
            {
                get
                {
                    if ((object)FemaleFaceExpressionPointer == null)
                    {
                        // Same conversion as the male column, applied to column 3.
                        FemaleFaceExpressionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                    }

                    return FemaleFaceExpressionPointer;
                }
            }

            public Int32 Time
            {
                get
                {
                    // Column 4 is an int; its Nullable field keeps a stored 0 from being read
                    // again.
                    if (TimePointer == null) TimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return (Int32)TimePointer;
                }
            }

        }
        
		public static ShowFaceExpressionTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
        /// <summary>
        /// Row cache sized from Size on first access; each slot is filled when its index is first
        /// read.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            // Later calls leave the existing array and its rows untouched.
            if (_rows != null)
                return;

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    // Negative indexes are logged and return null before the uint cast.
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[UInt32 idx]
        {
            get
            {
                if (idx >= Size)
                {
                    // An index equal to or above Size is logged with that size and returns null,
                    // and the cache is not created.
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    // The row object is created on first read of that index and then reused.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "ShowFaceExpressionTable";
            }
        }

        public override void OnClear()
        {
            // Clearing the rows here means the next read builds a new cache from the current Size.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // No lookup is attempted on an empty table.
            if (Size == 0)
                return null;
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row number from the lookup gives null; otherwise the int indexer returns
            // the cached or newly built row.
            if (row >= 0)
            {
                return this[row];
            }
            return null;
        }
    }

}
