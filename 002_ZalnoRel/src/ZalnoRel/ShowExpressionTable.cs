/*
 * Gives read access to the show-expression table through a shared singleton. Its indexers take a
 * row position, and GetByID first maps an ID key to that position. Rows are wrapped in RowData
 * objects that are created on first request and kept in an array. Each RowData reads ID, ShowType,
 * FxID, PlayTime and Audio from columns 0 to 4 of its native row on first access and then returns
 * the stored values. OnClear discards the array so it is rebuilt on the next use.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class ShowExpressionTable : IMCppTable
    {
        /// <summary>
        /// Wraps one native row; the handle is taken once in the constructor and then reused for
        /// every column read.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
			        /// <summary>
			        /// Null marks a column that has not been read. The int and float columns are
			        /// fetched at most once, but an Audio read that returns null is tried again on
			        /// each get.
			        /// </summary>
			        private int? IDPointer = null;
			        private int? ShowTypePointer = null;
			        private int? FxIDPointer = null;
			        private float? PlayTimePointer = null;
			        private string AudioPointer = null;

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
				// Logs when the row lies beyond the table's current size, but does not stop the
				// read below.
				if (ShowExpressionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum); } 
				if    (IDPointer == null)    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			 }
			///<summary>
			///表情表现类型，0：UI，1：场景
			///</summary>
			public int ShowType
			{
				get
				{
				if (ShowExpressionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("ShowType out of index, rowNum={0}", _rowNum); } 
				// Column 1 is read as a plain int and cached; the getter does not check the stored
				// value against any range.
				if    (ShowTypePointer == null)    ShowTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					return ShowTypePointer.Value;
				}
			 }
			///<summary>
			///特效，Fx表ID
			///</summary>
			public int FxID
			{
				get
				{
				if (ShowExpressionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("FxID out of index, rowNum={0}", _rowNum); } 
				if    (FxIDPointer == null)    FxIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return FxIDPointer.Value;
				}
			 }
			///<summary>
			///动作时间，单位：秒
			///</summary>
			public float PlayTime
			{
				get
				{
				if (ShowExpressionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("PlayTime out of index, rowNum={0}", _rowNum); } 
				// Column 3 is read as a float once, then served from the cache.
				if    (PlayTimePointer == null)    PlayTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 3);
					return PlayTimePointer.Value;
				}
			 }
			///<summary>
			///音效，Audio表ID
			///</summary>
			public string Audio
			{
				get
				{
				if (ShowExpressionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("Audio out of index, rowNum={0}", _rowNum); } 
				// Column 4 is read as a string directly, with no string-pool lookup.
				if    (AudioPointer == null)    AudioPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
					return AudioPointer;
				}
			 }
        }


        public static ShowExpressionTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly ShowExpressionTable _singleton = new ShowExpressionTable();

        private RowData[] _rows = null;

        /// <summary>
        /// A no-op once the cache exists. Outside running mode it loads the file if needed, then
        /// allocates one empty slot per row reported by Size.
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
        /// Rejects negative positions with a log and null; other values go to the uint indexer.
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
        /// The bound is checked against Size before the cache is built. For example, with Size 10,
        /// idx 12 logs and returns null, while idx 7 creates RowData(7) the first time and reuses
        /// it after that.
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
                return "ShowExpressionTable";
            }
        }

        /// <summary>
        /// Resets the cache before the base clear runs, so the next indexer call rebuilds from the
        /// current Size.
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
            // An empty table short-circuits to null.
            if (Size == 0)
                return null;
            // The native lookup maps the ID key to a row position, and a negative position means
            // the key is absent. For example, a key found at row 2 returns this[2].
            int id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (id >= 0)
                return this[id];
            return null;
        }
    }
}
