/*
 * Gives row access to the ShowFaceExpressionTable data by wrapping a native table handle in lazily
 * built RowData objects. Callers use the shared singleton. A row is fetched by position through
 * the two indexers, or by key through GetByID, which gets the row position from TableDataProxy and
 * then goes through the int indexer. The first in-range lookup builds a cache array sized to Size,
 * and OnClear drops it. Each RowData reads one column from native storage on first access and
 * keeps that value for later reads.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ShowFaceExpressionTable : IMCppTable
    {
        public static ShowFaceExpressionTable singleton {
            get{
                return _singleton;
            }
        }

        /// <summary>
        /// Built once when the type is initialized; RowData getters check their row number against
        /// this instance's Size.
        /// </summary>
        private static readonly ShowFaceExpressionTable _singleton = new ShowFaceExpressionTable();

        /// <summary>
        /// Cache indexed by row position; null until the first in-range lookup, and each slot stays
        /// null until that row is requested.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            // Returns at once when the cache exists, so a second call never discards rows already
            // built.
            if (_rows != null)
            {
                return;
            }

            // Outside game-running mode the file is read here if it is not yet loaded; in
            // game-running mode no read happens here.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            // Size is read after the possible load, so the array length matches the loaded table.
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this [int idx]
        {
            get
            {
                // Negative indexes are logged and give null; others are cast and passed on, so 3
                // becomes 3u.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }

                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this [uint idx]
        {
            get
            {
                // The bounds check comes first, so an out-of-range index logs and returns null
                // without building the cache.
                if(idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // Each row is created on first request and reused, so repeated lookups of one
                    // index return the same RowData object.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx,tableDataPtr);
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
                return "ShowFaceExpressionTable";
            }
        }

        public override void OnClear()
        {
            // Dropping the cache makes the next lookup rebuild it against the Size it finds then.
            _rows = null;
            base.OnClear();
        }
        
        public RowData GetByID(int key)
        {
            // An empty table returns null without calling the native key lookup.
            if (Size == 0)
            {
                return null;
            }
            // A negative row position means no row has this key. A result of 5 goes through
            // this[5], which still checks it against Size.
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
            {
                return this[row];
            }
            else{
                return null;
            }
        }
        
        public class RowData
        {
            
            /// <summary>
            /// Handle to this row's native values, taken once in the constructor from the table
            /// handle the indexer passes in.
            /// </summary>
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            
            private uint _rowNum = 0;
            /// <summary>
            /// Each column has its own cache field; null means the column has not been read yet.
            /// </summary>
            private int? IDPointer = null;
            private string IconPointer = null;
            private MSeq<int> MaleFaceExpressionPointer = null;
            private MSeq<int> FemaleFaceExpressionPointer = null;
            private int? TimePointer = null;
            
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
            }
            
		/// <summary>
		/// 表情ID
		/// </summary>
            public int ID
            {
                get
                {
                    // The size check only logs; the read below still runs for this row number.
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}",_rowNum);
                    }
                    
                    // Column 0 is read once and kept, so later reads skip the native call.
                    if(IDPointer == null) IDPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
                    return (int)IDPointer;
                }
            }
            
		/// <summary>
		/// 图标
		/// </summary>
            public string Icon
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}",_rowNum);
                    }
                    
                    // Column 1. The cache test is on null, so if the proxy returns null it is read
                    // again on every access.
                    if(IconPointer == null) IconPointer = RowDataProxy.GetValueString(RowDataPtr,1);
                    return IconPointer;
                }
            }
            
		/// <summary>
		/// 表情资源,播放情绪动作也是使用此表情
		/// </summary>
            public MSeq<int> MaleFaceExpression
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("MaleFaceExpression out of index, rowNum={0}",_rowNum);
                    }
                    
                    // Column 2 is turned into an MSeq through an IntSequence wrapper once, and
                    // every caller gets that same sequence object.
                    if(MaleFaceExpressionPointer == null) MaleFaceExpressionPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr,2)));
                    return MaleFaceExpressionPointer;
                }
            }
            
		/// <summary>
		/// 表情资源,播放情绪动作也是使用此表情
		/// </summary>
            public MSeq<int> FemaleFaceExpression
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FemaleFaceExpression out of index, rowNum={0}",_rowNum);
                    }
                    
                    // Same conversion as the male column, but from column 3.
                    if(FemaleFaceExpressionPointer == null) FemaleFaceExpressionPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr,3)));
                    return FemaleFaceExpressionPointer;
                }
            }
            
		/// <summary>
		/// 表情持续时间
		/// </summary>
            public int Time
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Time out of index, rowNum={0}",_rowNum);
                    }
                    
                    // Column 4, cached the same way as ID.
                    if(TimePointer == null) TimePointer = RowDataProxy.GetValueInt(RowDataPtr,4);
                    return (int)TimePointer;
                }
            }
        }
    }
}
