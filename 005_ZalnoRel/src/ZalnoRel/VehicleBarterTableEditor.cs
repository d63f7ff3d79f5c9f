/*
 * Exposes the "VehicleBarterTable" native table as a singleton; each row gives a vehicle ID, a
 * pooled name, a level string and item costs. GetByVehicleID finds rows through a managed
 * dictionary from the column 0 ID to row position, built in one scan on the first lookup. It then
 * returns the RowData for that position, which the indexers create on demand and cache.
 */
using System.Collections.Generic;

namespace ZalnoRel
{
	public class VehicleBarterTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			/// <summary>
			/// 仙宠ID
			/// </summary>
			int? VehicleIDPointer;
			public int VehicleID
			{
				get
				{
					if (VehicleIDPointer == null)
						VehicleIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return VehicleIDPointer.Value;
				}
			}
			
			/// <summary>
			/// 仙宠名称
			/// </summary>
			string VehicleNamePointer;
			public string VehicleName
			{
				get
				{
					if (VehicleNamePointer == null)
					{
						// Column 1 holds a uint pool key, not text; StringPoolManager resolves it,
						// and the resolved string is what is cached.
						uint VehicleNameStr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
						VehicleNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(VehicleNameStr);
					}
					return VehicleNamePointer;
				}
			}
			
			/// <summary>
			/// 交易品级
			/// </summary>
			string LevelLimitPointer;
			public string LevelLimit
			{
				get
				{
					if (LevelLimitPointer == null)
						LevelLimitPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
					return LevelLimitPointer;
				}
			}
			
			/// <summary>
			/// 消耗
			/// </summary>
			MoonCommonLib.MSeqList<int> ItemCostPointer;
			public MoonCommonLib.MSeqList<int> ItemCost
			{
				get
				{
					// Column 3 is a vector of int sequences, converted into an MSeqList once and
					// then reused.
					if (ItemCostPointer == null)
						ItemCostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
					return ItemCostPointer;
				}
			}
		}
		
		private static readonly VehicleBarterTableEditor _singleton = new VehicleBarterTableEditor();
		public static VehicleBarterTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private RowData[] _rows;
		
		private void InitRows()
		{
			if (_rows != null) return;
			
			uint size = this.Size;
			_rows = new RowData[size];
		}
		
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		
		public RowData this[uint idx]
		{
			get
			{
				if (idx < Size)
				{
					if (_rows == null) InitRows();
					
					
					if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
						return _rows[idx];
				}
				
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				return null;
			}
		}
		
		public override string FileName
		{
			get
			{
				return "VehicleBarterTable";
			}
		}
		
		public override void OnClear()
		{
			// Clears the row wrappers and the vehicle ID dictionary below.
			_rows = null;
			_dictVehicleID2Pos = null;

			base.OnClear();
		}
		
		
		public RowData GetByVehicleID(int key)
		{
			// An empty table returns null before the dictionary is built, so a Size of 0 never
			// triggers the scan.
			if (Size == 0) return null;
			
			return DictSearchByVehicleID(key);
		}
		
		/// <summary>
		/// Built once from column 0 on first lookup and reset by OnClear, so its positions always
		/// refer to the current load of the table.
		/// </summary>
		private Dictionary<int, uint> _dictVehicleID2Pos;
		private RowData DictSearchByVehicleID(int key)
		{
			if (_dictVehicleID2Pos == null)
			{
				_dictVehicleID2Pos = new Dictionary<int, uint>();
				
				// Each row's ID is read straight from a fresh row handle rather than through
				// RowData, so the scan does not fill _rows; Dictionary.Add throws
				// ArgumentException if two rows share a vehicle ID.
				for (uint i = 0, imax = Size; i < imax; ++i)
				{
					int idKey = ROGameLibs.RowDataProxy.GetValueInt(ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i), 0);
					_dictVehicleID2Pos.Add(idKey, i);
				}
			}
			uint pos;
			// A hit is returned through the uint indexer and shares wrappers with positional
			// access; a miss returns null without logging.
			if (_dictVehicleID2Pos.TryGetValue(key, out pos) == true)
				return this[pos];
			
			return null;
		}
	}
}
