/*
 * Gives lazily built, cached access to the rows of the table whose file is named VehicleTable.
 * Callers reach it through the static singleton and pick a row by position with either indexer, or
 * by key with GetByID. GetByID asks TableDataProxy for the row position and then goes through the
 * int indexer. The uint indexer creates the row cache on first use and builds each RowData only
 * once, so later lookups of the same row return the same object until OnClear drops the cache.
 * Each RowData reads a column from the native row only when that property is first read, and keeps
 * the converted value in its own field.
 */
using System; 
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class VehicleTable : IMCppTable
	{
		/// <summary>
		/// Cache of built rows, indexed by row position. It is null until InitRows runs and again
		/// after OnClear, and each slot stays null until that row is first requested.
		/// </summary>
		private VehicleTable.RowData[] _rows = null;

		public static VehicleTable singleton
		{
			get {return _singleton;}
		}

		/// <summary>
		/// Allocates the row cache with one slot per row in Size. Outside game-running mode, and
		/// only if the table is not yet loaded, it first has MCppTableLoader read the file named by
		/// FileName, before Size is read for the array length.
		/// </summary>
		private void InitRows()
		{
			// A second call keeps the existing cache and the rows already built in it.
			if(_rows != null) return;

			if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
				MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			uint rowCnt = Size;
			_rows = new VehicleTable.RowData[rowCnt];
		}

		/// <summary>
		/// Negative positions are logged and give null; any other value is cast and handled by the
		/// uint indexer. For example, -3 logs an error and returns null, while 2 is passed on as
		/// 2u.
		/// </summary>
		public VehicleTable.RowData this[int idx]{
			get	{ 
				if(idx >= 0) return this[(uint)idx];
				MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
				return null;
			}
		}
 
		/// <summary>
		/// Returns the row at position idx and builds it on first request. With Size 5, idx 2
		/// creates RowData(2, tableDataPtr) and stores it in _rows[2], so a second call returns
		/// that same object. idx 5 or 7 logs an error and returns null.
		/// </summary>
		public VehicleTable.RowData this[uint idx]{
			get	{
				// The bounds check runs before the cache exists, so an out-of-range request never
				// allocates _rows.
				if(idx < Size){
					// The cache is created here on first use, and again after OnClear has set it
					// to null.
					if(_rows == null) {
						InitRows();
					}
					if(_rows[idx] == null) {
						_rows[idx] = new VehicleTable.RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}
				MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				return null;
			}
		}

		public override string FileName { get { return "VehicleTable"; }}

		/// <summary>
		/// Drops every cached RowData so the next index builds fresh rows. RowData objects that
		/// callers still hold keep their own cached values and row handle.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// Finds a row by key rather than by position. TableDataProxy maps the key to a row
		/// position, and a negative result counts as no match and yields null. A non-negative
		/// result goes through the int indexer, which still checks it against Size.
		/// </summary>
		public VehicleTable.RowData GetByID(int key)
		{
			// An empty table returns null without calling into TableDataProxy.
			if(Size == 0) return null;
			int resIndex = (int)TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if(resIndex >= 0) {
				return this[resIndex];
			}
			return null;
		}

		/// <summary>
		/// The single shared instance; every RowData getter checks its row number against this
		/// instance's Size.
		/// </summary>
		private static readonly VehicleTable _singleton = new VehicleTable();

		/// <summary>
		/// One table row. Each property pairs with a nullable field that is null until the first
		/// read. That read fetches a fixed column from RowDataPtr, converts it to a managed value
		/// and stores it, and later reads return the stored value.
		/// </summary>
		public class RowData {

			/// <summary>
			/// Handle to the native row, taken once in the constructor; every column read goes
			/// through it.
			/// </summary>
			private TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;

			private int? IDPointer = null;
			private string NamePointer = null;
			private string ActorPointer = null;
			private int? VehicleTypePointer = null;
			private int? NumPointer = null;
			private float? HorizontalSpeedPointer = null;
			private float? VerticalSpeedPointer = null;
			private float? HorizontalSpeed2Pointer = null;
			private float? TimePointer = null;
			private float? CdPointer = null;
			private float? InitialHeightPointer = null;
			private float? MaxHeightPointer = null;
			private bool? AutoPointer = null;
			private string ActionPointer = null;
			private bool? VisiblePointer = null;
			private MSeq<int> TypePointer = null;
			private int[][] ActivationAttrPointer = null;
			private MSeq<int> TimeIdPointer = null;
			private string TipsPointer = null;
			private MSeqList<int> ItemCostPointer = null;
			private int[] ColourationIdPointer = null;
			private int[] OrnametIdPointer = null;
			private string[] MainDriverBeHitActionPointer = null;
			private string[] ViceDriverBeHitActionPointer = null;
			private float? MinCameraDis3DPointer = null;
			private float? ScalePointer = null;
			private float? HeightPointer = null;
			private float? RotatePointer = null;

			/// <summary>
			/// Takes the row handle for position rowNum right away, while the columns themselves
			/// are fetched only when a property is read.
			/// </summary>
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
 
			public int ID{
				get {
					// Compares the stored row number with the singleton's current Size. On failure
					// it only logs, and the column read below still runs.
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);}
					// The second argument is the column position. These getters use positions 0
					// through 27 in declaration order, and the positions must match the column
					// layout of the table data.
					if(IDPointer == null) IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			}

			public string Name{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);}
					if(NamePointer == null)
					{
						// Name is stored in the row as an index into StringPoolManager rather than
						// as text; the index is resolved to the string once and cached. Actor and
						// Action, by contrast, are read directly as strings.
						uint index = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(index);
					}
					return NamePointer;
				}
			}

			public string Actor{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Actor out of index, rowNum={0}", _rowNum);}
					if(ActorPointer == null) ActorPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
					return ActorPointer;
				}
			}

			public int VehicleType{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("VehicleType out of index, rowNum={0}", _rowNum);}
					if(VehicleTypePointer == null) VehicleTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					return VehicleTypePointer.Value;
				}
			}

			public int Num{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Num out of index, rowNum={0}", _rowNum);}
					if(NumPointer == null) NumPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return NumPointer.Value;
				}
			}

			public float HorizontalSpeed{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("HorizontalSpeed out of index, rowNum={0}", _rowNum);}
					if(HorizontalSpeedPointer == null) HorizontalSpeedPointer = RowDataProxy.GetValueFloat(RowDataPtr, 5);
					return HorizontalSpeedPointer.Value;
				}
			}

			public float VerticalSpeed{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("VerticalSpeed out of index, rowNum={0}", _rowNum);}
					if(VerticalSpeedPointer == null) VerticalSpeedPointer = RowDataProxy.GetValueFloat(RowDataPtr, 6);
					return VerticalSpeedPointer.Value;
				}
			}

			public float HorizontalSpeed2{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("HorizontalSpeed2 out of index, rowNum={0}", _rowNum);}
					if(HorizontalSpeed2Pointer == null) HorizontalSpeed2Pointer = RowDataProxy.GetValueFloat(RowDataPtr, 7);
					return HorizontalSpeed2Pointer.Value;
				}
			}

			public float Time{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Time out of index, rowNum={0}", _rowNum);}
					if(TimePointer == null) TimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 8);
					return TimePointer.Value;
				}
			}

			public float Cd{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Cd out of index, rowNum={0}", _rowNum);}
					if(CdPointer == null) CdPointer = RowDataProxy.GetValueFloat(RowDataPtr, 9);
					return CdPointer.Value;
				}
			}

			public float InitialHeight{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("InitialHeight out of index, rowNum={0}", _rowNum);}
					if(InitialHeightPointer == null) InitialHeightPointer = RowDataProxy.GetValueFloat(RowDataPtr, 10);
					return InitialHeightPointer.Value;
				}
			}

			public float MaxHeight{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("MaxHeight out of index, rowNum={0}", _rowNum);}
					if(MaxHeightPointer == null) MaxHeightPointer = RowDataProxy.GetValueFloat(RowDataPtr, 11);
					return MaxHeightPointer.Value;
				}
			}

			public bool Auto{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Auto out of index, rowNum={0}", _rowNum);}
					if(AutoPointer == null) AutoPointer = RowDataProxy.GetValueBool(RowDataPtr, 12);
					return AutoPointer.Value;
				}
			}

			public string Action{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Action out of index, rowNum={0}", _rowNum);}
					if(ActionPointer == null) ActionPointer = RowDataProxy.GetValueString(RowDataPtr, 13);
					return ActionPointer;
				}
			}

			public bool Visible{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Visible out of index, rowNum={0}", _rowNum);}
					if(VisiblePointer == null) VisiblePointer = RowDataProxy.GetValueBool(RowDataPtr, 14);
					return VisiblePointer.Value;
				}
			}

			public MSeq<int> Type{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);}
					// Integer sequences are converted into an MSeq through Ptr2Value, and the same
					// MSeq instance is returned on every later read of this row.
					if(TypePointer == null) TypePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 15)));
					return TypePointer;
				}
			}

			public int[][] ActivationAttr{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("ActivationAttr out of index, rowNum={0}", _rowNum);}
					// A vector of integer vectors becomes a jagged int array. The cached array is
					// handed out directly, so writes a caller makes to it change what later reads
					// return; the same holds for the other array properties.
					if(ActivationAttrPointer == null) ActivationAttrPointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr, 16)));
					return ActivationAttrPointer;
				}
			}

			public MSeq<int> TimeId{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("TimeId out of index, rowNum={0}", _rowNum);}
					if(TimeIdPointer == null) TimeIdPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 17)));
					return TimeIdPointer;
				}
			}

			public string Tips{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Tips out of index, rowNum={0}", _rowNum);}
					if(TipsPointer == null)
					{
						// Tips is resolved through the string pool the same way as Name, from the
						// index stored in column 18.
						uint index = RowDataProxy.GetValueUInt(RowDataPtr, 18);
						TipsPointer = MSingleton<StringPoolManager>.singleton.GetString(index);
					}
					return TipsPointer;
				}
			}

			public MSeqList<int> ItemCost{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("ItemCost out of index, rowNum={0}", _rowNum);}
					// Column 19 holds a vector of integer sequences, converted once into an
					// MSeqList.
					if(ItemCostPointer == null) ItemCostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 19)));
					return ItemCostPointer;
				}
			}

			public int[] ColourationId{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("ColourationId out of index, rowNum={0}", _rowNum);}
					// Integer vectors in columns 20 and 21 become plain int arrays.
					if(ColourationIdPointer == null) ColourationIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 20)));
					return ColourationIdPointer;
				}
			}

			public int[] OrnametId{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("OrnametId out of index, rowNum={0}", _rowNum);}
					if(OrnametIdPointer == null) OrnametIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 21)));
					return OrnametIdPointer;
				}
			}

			public string[] MainDriverBeHitAction{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("MainDriverBeHitAction out of index, rowNum={0}", _rowNum);}
					// String vectors in columns 22 and 23 become string arrays.
					if(MainDriverBeHitActionPointer == null) MainDriverBeHitActionPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 22)));
					return MainDriverBeHitActionPointer;
				}
			}

			public string[] ViceDriverBeHitAction{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("ViceDriverBeHitAction out of index, rowNum={0}", _rowNum);}
					if(ViceDriverBeHitActionPointer == null) ViceDriverBeHitActionPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 23)));
					return ViceDriverBeHitActionPointer;
				}
			}

			public float MinCameraDis3D{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("MinCameraDis3D out of index, rowNum={0}", _rowNum);}
					// The float columns 24 to 27 follow the same read-once pattern as the speed
					// and height columns above.
					if(MinCameraDis3DPointer == null) MinCameraDis3DPointer = RowDataProxy.GetValueFloat(RowDataPtr, 24);
					return MinCameraDis3DPointer.Value;
				}
			}

			public float Scale{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Scale out of index, rowNum={0}", _rowNum);}
					if(ScalePointer == null) ScalePointer = RowDataProxy.GetValueFloat(RowDataPtr, 25);
					return ScalePointer.Value;
				}
			}

			public float Height{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Height out of index, rowNum={0}", _rowNum);}
					if(HeightPointer == null) HeightPointer = RowDataProxy.GetValueFloat(RowDataPtr, 26);
					return HeightPointer.Value;
				}
			}

			public float Rotate{
				get {
					if (!(VehicleTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Rotate out of index, rowNum={0}", _rowNum);}
					if(RotatePointer == null) RotatePointer = RowDataProxy.GetValueFloat(RowDataPtr, 27);
					return RotatePointer.Value;
				}
			}

		}
	}
}
