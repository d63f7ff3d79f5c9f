/*
 * Provides typed rows of the "FarmInfoTable" data table through one shared instance, with uint IDs
 * and uint sequence and array columns. GetByID searches a dictionary from ID to row position,
 * which DictSearchByID builds on first use by reading column 0 of every row. The indexers create
 * the rows themselves on demand and cache them in _rows. OnClear resets both caches, so they are
 * rebuilt from the reloaded table.
 */
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class FarmInfoTableEditor : IMCppEditorTable
	{
		private static readonly FarmInfoTableEditor _singleton = new FarmInfoTableEditor();
		public static FarmInfoTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		private RowData[] _rows;
		/// <summary>
		/// Maps the column-0 ID of each row to its position; it stays null until the first GetByID
		/// on a non-empty table.
		/// </summary>
		private Dictionary<uint, uint> _dictID2Pos;
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			private uint? IDPointer;
			public uint ID {
				get {
					if (IDPointer == null) {
							IDPointer = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
			}
			private MoonCommonLib.MSeq<uint> LvRangePointer;
			public MoonCommonLib.MSeq<uint> LvRange {
				get {
					if (LvRangePointer == null) {
							LvRangePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.UIntSequence(ROGameLibs.RowDataProxy.GetValueUIntSequence(this.RowDataPtr, 1)));
					}
					return LvRangePointer;
				}
			}
			private uint[] ProfessionIdPointer;
			public uint[] ProfessionId {
				get {
					if (ProfessionIdPointer == null) {
							// Column 2 is a uint vector turned into a plain array once; later
							// reads return that same array.
							ProfessionIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(this.RowDataPtr, 2)));
					}
					return ProfessionIdPointer;
				}
			}
			private uint? SceneIdPointer;
			public uint SceneId {
				get {
					if (SceneIdPointer == null) {
							SceneIdPointer = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 3);
					}
					return SceneIdPointer.Value;
				}
			}
			private MoonCommonLib.MSeq<uint> SceneLvRangePointer;
			public MoonCommonLib.MSeq<uint> SceneLvRange {
				get {
					if (SceneLvRangePointer == null) {
							SceneLvRangePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.UIntSequence(ROGameLibs.RowDataProxy.GetValueUIntSequence(this.RowDataPtr, 4)));
					}
					return SceneLvRangePointer;
				}
			}
			private string TipPointer;
			public string Tip {
				get {
					if (TipPointer == null) {
							// Column 5 stores a pool key for the tip text, resolved through
							// StringPoolManager.
							var stringValue = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 5);
							TipPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(stringValue);
					}
					return TipPointer;
				}
			}
			private uint[] MonstersPointer;
			public uint[] Monsters {
				get {
					if (MonstersPointer == null) {
							MonstersPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(this.RowDataPtr, 6)));
					}
					return MonstersPointer;
				}
			}
		}
		private void InitRows()
		{
			if (_rows != null) { return; }
			var rowCount = Size;
			_rows = new RowData[rowCount];
		}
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
				{
					_rows[idx] = new RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "FarmInfoTable";
			}
		}
		public override void OnClear()
		{
			// The row cache and the ID dictionary are both reset, so both are rebuilt after a reload.
			_rows = null;
			_dictID2Pos = null;
			base.OnClear();
		}
      public RowData GetByID(uint key)
      {
         // An empty table returns null here, so the dictionary is never built for it.
         if (Size == 0)
         {
            return null;
         }
			return DictSearchByID(key);
      }

      private RowData DictSearchByID(uint key)
      {
         if (_dictID2Pos == null)
         {
            _dictID2Pos = new Dictionary<uint, uint>();
            // Reads column 0 straight from each row handle without creating RowData objects, so
            // _rows stays unfilled. Dictionary.Add throws if two rows share an ID.
            for (uint i = 0, cnt = Size; i < cnt; ++i)
            {
               uint keyID = (uint)RowDataProxy.GetValueUInt(TableDataProxy.GetRow(tableDataPtr, i), 0);
               // For example, rows with IDs 10, 20 and 35 give {10:0, 20:1, 35:2}, and GetByID(20)
               // returns this[1u].
               _dictID2Pos.Add(keyID, i);
            }
         }
         uint pos;
         // A key missing from the dictionary gives null without logging.
         if (_dictID2Pos.TryGetValue(key, out pos))
         {
            return this[pos];
         }
         return null;
      }
	}
}
