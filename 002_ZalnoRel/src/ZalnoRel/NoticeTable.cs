/*
 * Gives typed, lazily cached access to the rows of the table whose file name is NoticeTable. The
 * singleton's indexers check the index against Size, build the row cache on first use and create
 * each RowData only when that row is first requested, so later lookups of a row return the same
 * object. GetByNoticeID maps a notice ID to a row number through the native table proxy and then
 * goes through the same indexer. OnClear drops the cache, so the next access rebuilds it.
 */
using System;
using MoonCommonLib;
using ROTableData;
using ROGameLibs;

namespace ZalnoRel
{
    public class NoticeTable : IMCppTable
    {
        public static NoticeTable singleton { get { return _singleton; } }
        private static readonly NoticeTable _singleton = new NoticeTable();

        
        /// <summary>
        /// One slot per row, filled on demand; null until the first indexed access and again after
        /// OnClear.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // When not in game running mode and not yet loaded, the file is read here first so
            // that Size counts its rows before the cache is sized.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }
            var size = Size;
            _rows = new RowData[size]; 
        }

        public RowData this[int idx]
        { 
            get
            {
                // Negative indexes stop here, because casting, say, -1 to uint would give
                // 4294967295 and reach the uint indexer as a huge index.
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
                // With Size 5, any index of 5 or more logs and returns null before the cache is
                // touched.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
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
        }

        public override string FileName {
			get { return "NoticeTable"; }
        }

        public override void OnClear()
        {
            // Dropping the cache makes the next indexed access call InitRows again.
            _rows = null;
            base.OnClear();
        }

		public NoticeTable.RowData GetByNoticeID(int key)
		{
			if (Size == 0)
				return null;

			var findKeyRowID = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			// A negative row ID means the key was not found, and it yields null just as an empty
			// table does.
			if (findKeyRowID < 0)
				return null;

			return this[findKeyRowID];
		}
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0U;
            
            /// <summary>
            /// Each column value is read from the native row at most once per RowData and kept
            /// here; null means not yet read.
            /// </summary>
            private System.Nullable<int> NoticeIDPointer = null;
            private MSeq<int> LevelLimitPointer = null;
            private System.Nullable<int> NoticeContentPointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int NoticeID
            {
                get
                {
                    // The range check only logs; the value is still read from the row.
                    if (NoticeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeID out of index, rowNum={0}", _rowNum);
                    }
                    if (NoticeIDPointer == null)
                        NoticeIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return NoticeIDPointer.Value;
                }
            }
            public MSeq<int> LevelLimit
            {
                get
                {
                    if (NoticeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("LevelLimit out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 holds an int sequence, converted once into an MSeq.
                    if (LevelLimitPointer == null)
                        LevelLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    return LevelLimitPointer;
                }
            }
            public int NoticeContent
            {
                get
                {
                    if (NoticeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeContent out of index, rowNum={0}", _rowNum);
                    }
                    if (NoticeContentPointer == null)
                        NoticeContentPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return NoticeContentPointer.Value;
                }
            }
        }
	}
}
