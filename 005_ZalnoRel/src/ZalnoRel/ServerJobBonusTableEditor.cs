/*
 * Gives cached read access to the rows of the table named by FileName, each holding an unsigned
 * value, an integer sequence and an integer. Rows are reached only by index. The int indexer
 * rejects negatives, and the uint indexer checks against Size, creates the cache lazily and builds
 * each RowData once. OnClear discards the cache.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class ServerJobBonusTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Each property reads its column once and keeps the result; a null field, nullable or
        /// reference, marks the column as unread.
        /// </summary>
        public class RowData
        { 
            private UInt32? ServerLevelPointer;
            private MSeq<int> LevelDifferPointer;
            private int? ExpRatePointer;
            
	        private TableDataRowValue RowDataPtr { get; set; }


            public RowData(UInt32 rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public UInt32 ServerLevel
            { 
                get 
                {
                    if (ServerLevelPointer == null) 
                    {
                        // Reads column 0 as unsigned. The cast on the return succeeds because the
                        // field was just filled if it was empty.
                        ServerLevelPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return (UInt32)ServerLevelPointer;
                }
            }
            /// <summary>
            /// Column 1 is read as an int sequence handle, wrapped in IntSequence and converted by
            /// Ptr2Value.SequenceToMSeq. The converted MSeq is stored, so repeated reads return the
            /// same object.
            /// </summary>
            public MSeq<int> LevelDiffer
            {
		        get
		        {
                    if (LevelDifferPointer == null) 
                    {
                        LevelDifferPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    }
                    return LevelDifferPointer;
		        }
	        }
            public int ExpRate
            { 
                get 
                {
                    if (ExpRatePointer == null) 
                    {
                        ExpRatePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return (int)ExpRatePointer;
                }
            }
        }
        private static readonly ServerJobBonusTableEditor _singleton = new ServerJobBonusTableEditor();
        public static ServerJobBonusTableEditor singleton
        {
            get { return _singleton; }
        }
        

        void InitRows()
        {
            if (_rows != null)
                return;
            UInt32 rowNum = Size;
            _rows = new RowData[rowNum];
        }
        
        RowData[] _rows = null;
        public RowData this[int idx]
        {
            get
            {
                // Negative indices are logged and yield null instead of wrapping to a huge
                // unsigned value.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public RowData this[UInt32 idx]
        {
            get
            {
                // The bound check runs before the cache is touched, so an out-of-range request
                // never allocates the array.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[(int)idx] == null)
                {
                    _rows[idx] = new RowData((UInt32)idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }


        public override string FileName { get { return "ServerJobBonusTable"; } }

        /// <summary>
        /// Later lookups rebuild the row array from whatever Size reports at that point.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }



    }
}
