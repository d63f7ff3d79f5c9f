/*
 * Gives read access to the show-decal table through a shared singleton. The indexers take a row
 * position and GetByID takes an ID key; both hand out RowData objects created on first request and
 * cached per row. Each RowData reads its four columns, ID, Decal, Atlas and Icon, from the native
 * row on the first get and keeps them. OnClear releases the row cache so it is rebuilt on the next
 * access.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class ShowDecalTable : IMCppTable
    {
        /// <summary>
        /// Holds the native row handle fetched in the constructor; the properties read columns 0 to
        /// 3 from it.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
			        /// <summary>
			        /// Each field caches one column, and null means the column has not been read
			        /// yet. A string read that returns null is attempted again on the next get.
			        /// </summary>
			        private int? IDPointer = null;
			        private string DecalPointer = null;
			        private string AtlasPointer = null;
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
				// This only logs when the row is past the table's current size; the column is
				// still read.
				if (ShowDecalTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum); } 
				if    (IDPointer == null)    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			 }
			///<summary>
			///贴花素材名
			///</summary>
			public string Decal
			{
				get
				{
				if (ShowDecalTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("Decal out of index, rowNum={0}", _rowNum); } 
				// The three string columns are read directly from the row, with no string-pool
				// lookup.
				if    (DecalPointer == null)    DecalPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
					return DecalPointer;
				}
			 }
			///<summary>
			///贴花
			///</summary>
			public string Atlas
			{
				get
				{
				if (ShowDecalTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum); } 
				if    (AtlasPointer == null)    AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
					return AtlasPointer;
				}
			 }
			///<summary>
			///贴花素材图标
			///</summary>
			public string Icon
			{
				get
				{
				if (ShowDecalTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum); } 
				if    (IconPointer == null)    IconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					return IconPointer;
				}
			 }
        }


        public static ShowDecalTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly ShowDecalTable _singleton = new ShowDecalTable();

        private RowData[] _rows = null;

        /// <summary>
        /// Returns early once the cache exists. Otherwise, in non-running mode with the table not
        /// yet loaded, it reads the file before taking Size for the array length.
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
        /// A negative position is logged and gives null, so it never turns into a large uint index.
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
        /// Bound check, then lazy cache, then lazy row. For example, with Size 4, idx 4 gives a
        /// logged null, while idx 0 creates RowData(0) once and returns the same object on later
        /// calls.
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
                return "ShowDecalTable";
            }
        }

        /// <summary>
        /// Cache first, then the base clear, so the next lookup sizes a new array from the current
        /// Size.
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
            // With no rows, the method returns null without the native lookup.
            if (Size == 0)
                return null;
            // Turns the key into a row position; a negative result is treated as no match and
            // gives null.
            int id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (id >= 0)
                return this[id];
            return null;
        }
    }
}
