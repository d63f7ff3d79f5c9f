/*
 * Gives read access to the show-border table through a shared singleton whose indexers and GetByID
 * hand out lazily created RowData objects. Each RowData reads its ID, Border and Icon columns from
 * the native row on the first get and keeps them. OnClear drops the cached rows so that they are
 * rebuilt on the next access.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class ShowBorderTable : IMCppTable
    {
        /// <summary>
        /// One native row, with ID in column 0, Border in column 1 and Icon in column 2.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
			        /// <summary>
			        /// Null means the column has not been read yet. A string read that returns null
			        /// is fetched again on the next get.
			        /// </summary>
			        private int? IDPointer = null;
			        private string BorderPointer = null;
			        private string IconPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


			///<summary>
			///ID
			///</summary>
			public int ID
			{
				get
				{
				// This bounds check only logs an error; the value is still read afterwards.
				if (ShowBorderTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum); } 
				if    (IDPointer == null)    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			 }
			///<summary>
			///名字
			///</summary>
			public string Border
			{
				get
				{
				if (ShowBorderTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("Border out of index, rowNum={0}", _rowNum); } 
				// Both string columns are read directly as strings, with no string-pool lookup.
				if    (BorderPointer == null)    BorderPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
					return BorderPointer;
				}
			 }
			///<summary>
			///图标
			///</summary>
			public string Icon
			{
				get
				{
				if (ShowBorderTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum); } 
				if    (IconPointer == null)    IconPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
					return IconPointer;
				}
			 }
        }


        public static ShowBorderTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly ShowBorderTable _singleton = new ShowBorderTable();

        private RowData[] _rows = null;

        /// <summary>
        /// In non-running mode, loads the file if it has not been loaded yet, then sizes an array
        /// of empty slots from Size.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            //非GameRunningMode下，被访问时触发
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint rowCount = Size;
            _rows = new RowData[rowCount];
        }

        /// <summary>
        /// A negative idx logs an error and returns null; any other value is forwarded as a uint.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Checks the bound before building the cache. For example, with Size 3, idx 3 returns
        /// null, while idx 1 creates its RowData on first use and returns the same object
        /// afterwards.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get
            {
                return "ShowBorderTable";
            }
        }

        /// <summary>
        /// Clears the row cache first, so later indexer calls rebuild it with the current Size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// ID
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public RowData GetByID(int key)
        {
            // An empty table returns null before the native lookup is called.
            if (Size == 0)
                return null;
            // A negative row position from the lookup means the key is not present, and null is
            // returned.
            int id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (id >= 0)
                return this[id];
            return null;
        }
    }
}
