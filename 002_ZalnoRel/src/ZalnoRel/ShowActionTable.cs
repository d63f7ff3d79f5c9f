/*
 * Gives read access to the show-action configuration table held by the native table layer, with
 * one RowData object per row. Callers go through the static singleton and then use either the
 * indexers, which take a row position, or GetByID, which first turns an ID key into a row
 * position. The indexers build the row array on first use and create each RowData the first time
 * its row is asked for. Each RowData reads a column from its native row only on the first get of
 * that property and keeps the value. OnClear throws the row cache away, so the next access
 * rebuilds it.
 */
using MoonCommonLib;
using System;
using ROGameLibs;

namespace ZalnoRel
{
    public class ShowActionTable : IMCppTable
    {
        /// <summary>
        /// Wraps one native row. The row handle is fetched once in the constructor, and every
        /// property reads a fixed column number from it, from 0 for ID up to 20 for PassiveNameTwo.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// The row position, used only for the bounds check and the error log in each getter.
            /// </summary>
            private uint _rowNum = 0;
			        /// <summary>
			        /// Each nullable field below caches one column, and null means the column has
			        /// not been read yet. If a read itself returns null, the field stays null, so
			        /// that column is fetched again on the next get.
			        /// </summary>
			        private int? IDPointer = null;
			        private string NamePointer = null;
			        private string IconPointer = null;
			        private int? ActionPointer = null;
			        private int? UseSexPointer = null;
			        private int? BaseLevelPointer = null;
			        private int? FriendIntimacyPointer = null;
			        private int? TypePointer = null;
			        private int[] LimitSceneTypePointer = null;
			        private float? RequestDistancePointer = null;
			        private float? ActiveDistancePointer = null;
			        private int? ActionPassivePointer = null;
			        private float? ActiveAnglePointer = null;
			        private float? PassiveAnglePointer = null;
			        private int[] FxPointer = null;
			        private float[] FxHightPercentPointer = null;
			        private bool? FxFollowPointer = null;
			        private float? WaitingTimePointer = null;
			        private string ActiveNamePointer = null;
			        private string PassiveNameOnePointer = null;
			        private string PassiveNameTwoPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // Takes the row handle now, so that later getters need only a column number.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


			///<summary>
			///ID
			///</summary>
			public int ID
			{
				get
				{
				// Compares the row against the table's current size. This only logs an error; the
				// column is still read and returned below.
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum); } 
				// The first get reads column 0 and stores it. Later gets return the stored int
				// without calling the native layer.
				if    (IDPointer == null)    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			 }
			///<summary>
			///动作名
			///</summary>
			public string Name
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum); } 
				if    (NamePointer == null)    
				{
					// Column 1 holds an unsigned key rather than text. The string pool manager
					// turns that key into the string, and the resolved string is what gets cached.
					uint temp = RowDataProxy.GetValueUInt(RowDataPtr, 1);
					NamePointer = MSingleton<ZalnoRel.StringPoolManager>.singleton.GetString(temp);
				}
				return NamePointer;
				}
			 }
			///<summary>
			///动作小图标
			///</summary>
			public string Icon
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum); } 
				// Unlike Name, this column is read as a string directly, with no string-pool
				// lookup.
				if    (IconPointer == null)    IconPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
					return IconPointer;
				}
			 }
			///<summary>
			///动作
			///</summary>
			public int Action
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("Action out of index, rowNum={0}", _rowNum); } 
				if    (ActionPointer == null)    ActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					return ActionPointer.Value;
				}
			 }
			///<summary>
			///专属性别: 0为不区分，1为男专属，2为女专属
			///</summary>
			public int UseSex
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("UseSex out of index, rowNum={0}", _rowNum); } 
				if    (UseSexPointer == null)    UseSexPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return UseSexPointer.Value;
				}
			 }
			///<summary>
			///解锁基础：等级
			///</summary>
			public int BaseLevel
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("BaseLevel out of index, rowNum={0}", _rowNum); } 
				if    (BaseLevelPointer == null)    BaseLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					return BaseLevelPointer.Value;
				}
			 }
			///<summary>
			///解锁条件：好感度
			///</summary>
			public int FriendIntimacy
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("FriendIntimacy out of index, rowNum={0}", _rowNum); } 
				if    (FriendIntimacyPointer == null)    FriendIntimacyPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					return FriendIntimacyPointer.Value;
				}
			 }
			///<summary>
			///类型: 0无双人动作
			///</summary>
			public int Type
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum); } 
				if    (TypePointer == null)    TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					return TypePointer.Value;
				}
			 }
			///<summary>
			///场景限制（存放场景类型）
			///</summary>
			public int[] LimitSceneType
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("LimitSceneType out of index, rowNum={0}", _rowNum); } 
				// The native int vector for column 8 is wrapped and turned into a managed array
				// once. The same array object is returned on every get, so changing its elements
				// changes what later callers see.
				if (LimitSceneTypePointer == null)   LimitSceneTypePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 8)));
					return LimitSceneTypePointer;
				}
			 }
			///<summary>
			///双人动作请求距离限制
			///</summary>
			public float RequestDistance
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("RequestDistance out of index, rowNum={0}", _rowNum); } 
				if    (RequestDistancePointer == null)    RequestDistancePointer = RowDataProxy.GetValueFloat(RowDataPtr, 9);
					return RequestDistancePointer.Value;
				}
			 }
			///<summary>
			///双人动作请求距离限制
			///</summary>
			public float ActiveDistance
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("ActiveDistance out of index, rowNum={0}", _rowNum); } 
				if    (ActiveDistancePointer == null)    ActiveDistancePointer = RowDataProxy.GetValueFloat(RowDataPtr, 10);
					return ActiveDistancePointer.Value;
				}
			 }
			///<summary>
			///被动执行动作
			///</summary>
			public int ActionPassive
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("ActionPassive out of index, rowNum={0}", _rowNum); } 
				if    (ActionPassivePointer == null)    ActionPassivePointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
					return ActionPassivePointer.Value;
				}
			 }
			/// <summary>
			/// Float from column 12, cached after the first read like the other float columns.
			/// </summary>
			public float ActiveAngle
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("ActiveAngle out of index, rowNum={0}", _rowNum); } 
				if    (ActiveAnglePointer == null)    ActiveAnglePointer = RowDataProxy.GetValueFloat(RowDataPtr, 12);
					return ActiveAnglePointer.Value;
				}
			 }
			/// <summary>
			/// Float from column 13, cached in the same way as ActiveAngle.
			/// </summary>
			public float PassiveAngle
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("PassiveAngle out of index, rowNum={0}", _rowNum); } 
				if    (PassiveAnglePointer == null)    PassiveAnglePointer = RowDataProxy.GetValueFloat(RowDataPtr, 13);
					return PassiveAnglePointer.Value;
				}
			 }
			///<summary>
			///特效（填表现表ID）
			///</summary>
			public int[] Fx
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("Fx out of index, rowNum={0}", _rowNum); } 
				// Column 14 uses the same array caching as LimitSceneType, so callers share one
				// int array.
				if (FxPointer == null)   FxPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 14)));
					return FxPointer;
				}
			 }
			///<summary>
			///特效针对双起动双人 特效出现程度 百分比（如存在特效则数量和特效类型一一对应）
			///</summary>
			public float[] FxHightPercent
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("FxHightPercent out of index, rowNum={0}", _rowNum); } 
				// Float version of the vector read, from column 15. The cached float array is
				// shared by all callers in the same way.
				if (FxHightPercentPointer == null)   FxHightPercentPointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 15)));
					return FxHightPercentPointer;
				}
			 }
			///<summary>
			///特效是否跟随技能位置
			///</summary>
			public bool FxFollow
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("FxFollow out of index, rowNum={0}", _rowNum); } 
				// Column 16 is read as a bool and cached like the numeric columns.
				if    (FxFollowPointer == null)    FxFollowPointer = RowDataProxy.GetValueBool(RowDataPtr, 16);
					return FxFollowPointer.Value;
				}
			 }
			///<summary>
			///等待播放时间预留
			///</summary>
			public float WaitingTime
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("WaitingTime out of index, rowNum={0}", _rowNum); } 
				if    (WaitingTimePointer == null)    WaitingTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 17);
					return WaitingTimePointer.Value;
				}
			 }
			///<summary>
			///请求方动效（填实际动效名字）
			///</summary>
			public string ActiveName
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("ActiveName out of index, rowNum={0}", _rowNum); } 
				if    (ActiveNamePointer == null)    ActiveNamePointer = RowDataProxy.GetValueString(RowDataPtr, 18);
					return ActiveNamePointer;
				}
			 }
			///<summary>
			///被动方动效（填实际动效名字）
			///</summary>
			public string PassiveNameOne
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("PassiveNameOne out of index, rowNum={0}", _rowNum); } 
				if    (PassiveNameOnePointer == null)    PassiveNameOnePointer = RowDataProxy.GetValueString(RowDataPtr, 19);
					return PassiveNameOnePointer;
				}
			 }
			///<summary>
			///被动方动效（填实际动效名字）
			///</summary>
			public string PassiveNameTwo
			{
				get
				{
				if (ShowActionTable.singleton.Size <= _rowNum)  { MSingleton<MDebug>.singleton.AddErrorLogF("PassiveNameTwo out of index, rowNum={0}", _rowNum); } 
				if    (PassiveNameTwoPointer == null)    PassiveNameTwoPointer = RowDataProxy.GetValueString(RowDataPtr, 20);
					return PassiveNameTwoPointer;
				}
			 }
        }


        /// <summary>
        /// The one shared instance. RowData getters also read its Size for their bounds checks.
        /// </summary>
        public static ShowActionTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Created once when the type is initialized. Because it is readonly, OnClear empties this
        /// instance rather than replacing it.
        /// </summary>
        private static readonly ShowActionTable _singleton = new ShowActionTable();

        /// <summary>
        /// Row cache indexed by row position. It is null until the first indexer access and again
        /// after OnClear, and each slot stays null until that row is requested.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Builds the empty row cache. Outside game running mode, if the table has not been loaded,
        /// it reads the file here before Size is taken. In running mode it sizes the array from
        /// whatever is loaded.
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
        /// A negative idx is logged and returns null instead of being cast to a huge uint.
        /// Otherwise the call is forwarded, so 3 becomes this[3u].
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
        /// Checks the bound first, then builds the cache if needed, then creates the RowData for
        /// that slot on first use. With Size 5, idx 5 logs and returns null, while idx 2 creates
        /// RowData(2) once and returns that same object afterwards.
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
                return "ShowActionTable";
            }
        }

        /// <summary>
        /// Drops the cached rows before the base clear, so the next indexer call rebuilds the array
        /// from the current Size.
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
            // An empty table returns null without asking the native lookup.
            if (Size == 0)
                return null;
            // Maps the ID key to a row position, and a negative result means no row has that ID.
            // For example, if key 1001 sits in row 4, this returns this[4].
            int id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (id >= 0)
                return this[id];
            return null;
        }
    }
}
