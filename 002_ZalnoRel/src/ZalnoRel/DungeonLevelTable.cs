/*
 * Keeps one shared instance of the dungeon level table over native table data and returns lazily
 * built row wrappers by row index or by a begin-day key lookup. The wrapper array is sized to the
 * row count on first indexed access and dropped by OnClear. Each RowData reads a column from its
 * native row handle when the property is first read and caches the converted value for later
 * reads. Scalar columns sit at native indices 6 to 9, and the six equipment-level sequences sit at
 * 0 to 5.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class DungeonLevelTable : IMCppTable
    {
        public static DungeonLevelTable singleton => _singleton;
        private static readonly DungeonLevelTable _singleton = new DungeonLevelTable();

        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;

            // The file is read only when the game is not in running mode and the table has not
            // been loaded yet; otherwise Size is used as it stands.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            var len = Size;
            _rows = new RowData[len];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indices are logged and return null rather than being cast, since -1 as
                // uint would become 4294967295.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
				}

                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // An index at or beyond Size logs both the index and the size and returns null. No
                // array slot is touched.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // A slot is filled on first request, and the same wrapper comes back on every
                // later request for that index until OnClear.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName => "DungeonLevelTable";
        /// <summary>
        /// Dropping the array lets the next indexed access rebuild it against the current Size.
        /// Wrappers already handed out keep their own row handle and cached values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByBeginDay(int key)
		{
            // An empty table returns null without querying the native data.
            if (Size == 0) return null;

            var rowid = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row id means no row matched the key, so null is returned. Otherwise the
            // row goes through the bounds-checked indexer.
            if (rowid < 0) return null;

            return this[rowid];
		}

        public class RowData
        {
            /// <summary>
            /// Native handle to this row, obtained once in the constructor and used by every column
            /// getter.
            /// </summary>
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

			#region 成员
			private int? BeginDayPointer = null;
			/// <summary>
			/// 开始天数
			/// </summary>
			public int BeginDay
			{
				get
				{
                    // The bound check only logs. The column is still read and cached even when
                    // _rowNum is not below the table's current Size.
                    if(!(DungeonLevelTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("BeginDay out of index, rowNum={0}", _rowNum);
                    // Column 6 is read once. For a given row, every later BeginDay call returns
                    // the cached integer.
                    if(!BeginDayPointer.HasValue)
                        BeginDayPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return BeginDayPointer.Value;
				}
			}
			private int? DungeonLevelPointer = null;
			/// <summary>
			/// 副本等级
			/// </summary>
			public int DungeonLevel
			{
				get
				{
                    if(!(DungeonLevelTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("DungeonLevel out of index, rowNum={0}", _rowNum);
                    if(!DungeonLevelPointer.HasValue)
                        DungeonLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return DungeonLevelPointer.Value;
				}
			}
			private float? DungeonPara_NormalPointer = null;
			/// <summary>
			/// 普通副本属性系数
			/// </summary>
			public float DungeonPara_Normal
			{
				get
				{
                    if(!(DungeonLevelTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("DungeonPara_Normal out of index, rowNum={0}", _rowNum);
                    // Coefficient columns 8 and 9 are read as floats, unlike the integer columns 6
                    // and 7.
                    if(!DungeonPara_NormalPointer.HasValue)
                        DungeonPara_NormalPointer = RowDataProxy.GetValueFloat(RowDataPtr, 8);
                    return DungeonPara_NormalPointer.Value;
				}
			}
			private float? DungeonPara_HardPointer = null;
			/// <summary>
			/// 困难副本属性系数
			/// </summary>
			public float DungeonPara_Hard
			{
				get
				{
                    if(!(DungeonLevelTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("DungeonPara_Hard out of index, rowNum={0}", _rowNum);
                    if(!DungeonPara_HardPointer.HasValue)
                        DungeonPara_HardPointer = RowDataProxy.GetValueFloat(RowDataPtr, 9);
                    return DungeonPara_HardPointer.Value;
				}
			}
			/// <summary>
			/// Sequence values are cached as references, so null rather than HasValue marks a
			/// column that has not been read yet.
			/// </summary>
			private MSeqList<int> WeaponLvPointer = null;
			/// <summary>
			/// 武器装备等级
			/// </summary>
			public MSeqList<int> WeaponLv
			{
				get
				{
                    if(!(DungeonLevelTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("WeaponLv out of index, rowNum={0}", _rowNum);
                    // The native int sequence at column 0 is wrapped and converted to an MSeqList
                    // once. Later calls return that same list object, so a caller changing it
                    // changes what every later reader sees.
                    if(WeaponLvPointer == null)
                        WeaponLvPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 0)));
                    return WeaponLvPointer;
				}
			}
			private MSeqList<int> ArmourLvPointer = null;
			/// <summary>
			/// 护甲装备等级
			/// </summary>
			public MSeqList<int> ArmourLv
			{
				get
				{
                    if(!(DungeonLevelTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("ArmourLv out of index, rowNum={0}", _rowNum);
                    if(ArmourLvPointer == null)
                        ArmourLvPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return ArmourLvPointer;
				}
			}
			private MSeqList<int> CloakLvPointer = null;
			/// <summary>
			/// 披风装备等级
			/// </summary>
			public MSeqList<int> CloakLv
			{
				get
				{
                    if(!(DungeonLevelTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("CloakLv out of index, rowNum={0}", _rowNum);
                    if(CloakLvPointer == null)
                        CloakLvPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return CloakLvPointer;
				}
			}
			private MSeqList<int> ShoesLvPointer = null;
			/// <summary>
			/// 护腕装备等级
			/// </summary>
			public MSeqList<int> ShoesLv
			{
				get
				{
                    if(!(DungeonLevelTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("ShoesLv out of index, rowNum={0}", _rowNum);
                    if(ShoesLvPointer == null)
                        ShoesLvPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                    return ShoesLvPointer;
				}
			}
			private MSeqList<int> OrnamentLvPointer = null;
			/// <summary>
			/// 护手装备等级
			/// </summary>
			public MSeqList<int> OrnamentLv
			{
				get
				{
                    if(!(DungeonLevelTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("OrnamentLv out of index, rowNum={0}", _rowNum);
                    if(OrnamentLvPointer == null)
                        OrnamentLvPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    return OrnamentLvPointer;
				}
			}
			private MSeqList<int> OffHandLvPointer = null;
			/// <summary>
			/// 副手装备等级
			/// </summary>
			public MSeqList<int> OffHandLv
			{
				get
				{
                    if(!(DungeonLevelTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("OffHandLv out of index, rowNum={0}", _rowNum);
                    // Column 5 is the last of the six sequence columns, which take indices 0 to 5
                    // ahead of the scalar columns.
                    if(OffHandLvPointer == null)
                        OffHandLvPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
                    return OffHandLvPointer;
				}
			}
			#endregion
        }
    }
}
