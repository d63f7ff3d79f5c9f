/*
 * Wraps the "EyeTable" data table so eye rows can be read as typed objects from one shared
 * instance. GetByEyeID turns an ID into a row position, and the indexers bounds-check that
 * position, create the RowData on first use and keep it in _rows. Each RowData reads its sixteen
 * columns lazily from the row handle fetched in its constructor: ints, booleans, direct and pooled
 * strings, and int sequences. OnClear throws the cached rows away, so they are rebuilt against the
 * reloaded table.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class EyeTableEditor : IMCppEditorTable
	{
		private static readonly EyeTableEditor _singleton = new EyeTableEditor();
		public static EyeTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		private RowData[] _rows;
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}
			/// <summary>
			/// The handle is taken once per row, and all sixteen properties read their column from
			/// it by fixed position, so the column order here must match the table layout.
			/// </summary>
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			private int? EyeIDPointer;
			public int EyeID {
				get {
					if (EyeIDPointer == null) {
							EyeIDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return EyeIDPointer.Value;
				}
			}
			private string EyeNamePointer;
			public string EyeName {
				get {
					if (EyeNamePointer == null) {
							// Column 1 holds a uint pool key; StringPoolManager resolves it to the
							// name string, which is then cached.
							var stringValue = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 1);
							EyeNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(stringValue);
					}
					return EyeNamePointer;
				}
			}
			private string EyeAtlasPointer;
			public string EyeAtlas {
				get {
					if (EyeAtlasPointer == null) {
							EyeAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 2);
					}
					return EyeAtlasPointer;
				}
			}
			private string EyeIconPointer;
			public string EyeIcon {
				get {
					if (EyeIconPointer == null) {
							EyeIconPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 3);
					}
					return EyeIconPointer;
				}
			}
			/// <summary>
			/// Columns 4 to 6 are ints read once and then served from the nullable field.
			/// </summary>
			private int? SexLimitPointer;
			public int SexLimit {
				get {
					if (SexLimitPointer == null) {
							SexLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 4);
					}
					return SexLimitPointer.Value;
				}
			}
			private int? SortIDPointer;
			public int SortID {
				get {
					if (SortIDPointer == null) {
							SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 5);
					}
					return SortIDPointer.Value;
				}
			}
			private int? EyeModelPointer;
			public int EyeModel {
				get {
					if (EyeModelPointer == null) {
							EyeModelPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 6);
					}
					return EyeModelPointer.Value;
				}
			}
			private MoonCommonLib.MSeq<int> EyePricePointer;
			public MoonCommonLib.MSeq<int> EyePrice {
				get {
					if (EyePricePointer == null) {
							EyePricePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 7)));
					}
					return EyePricePointer;
				}
			}
			/// <summary>
			/// Columns 8 and 9 are booleans; the nullable bool separates "not yet read" from a
			/// stored false.
			/// </summary>
			private bool? UsedForCreatePointer;
			public bool UsedForCreate {
				get {
					if (UsedForCreatePointer == null) {
							UsedForCreatePointer = ROGameLibs.RowDataProxy.GetValueBool(this.RowDataPtr, 8);
					}
					return UsedForCreatePointer.Value;
				}
			}
			private bool? HidePointer;
			public bool Hide {
				get {
					if (HidePointer == null) {
							HidePointer = ROGameLibs.RowDataProxy.GetValueBool(this.RowDataPtr, 9);
					}
					return HidePointer.Value;
				}
			}
			/// <summary>
			/// Columns 10 to 14 repeat the int caching pattern for the attribute values.
			/// </summary>
			private int? AttrLuxuryPointer;
			public int AttrLuxury {
				get {
					if (AttrLuxuryPointer == null) {
							AttrLuxuryPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 10);
					}
					return AttrLuxuryPointer.Value;
				}
			}
			private int? AttrMaturityPointer;
			public int AttrMaturity {
				get {
					if (AttrMaturityPointer == null) {
							AttrMaturityPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 11);
					}
					return AttrMaturityPointer.Value;
				}
			}
			private int? AttrElegancyPointer;
			public int AttrElegancy {
				get {
					if (AttrElegancyPointer == null) {
							AttrElegancyPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 12);
					}
					return AttrElegancyPointer.Value;
				}
			}
			private int? AttrRomancePointer;
			public int AttrRomance {
				get {
					if (AttrRomancePointer == null) {
							AttrRomancePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 13);
					}
					return AttrRomancePointer.Value;
				}
			}
			private int? AttrDarkTonePointer;
			public int AttrDarkTone {
				get {
					if (AttrDarkTonePointer == null) {
							AttrDarkTonePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 14);
					}
					return AttrDarkTonePointer.Value;
				}
			}
			private MoonCommonLib.MSeq<int> UseItemPointer;
			public MoonCommonLib.MSeq<int> UseItem {
				get {
					if (UseItemPointer == null) {
							// The last column, 15, is converted to an MSeq the same way as
							// EyePrice in column 7.
							UseItemPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 15)));
					}
					return UseItemPointer;
				}
			}
		}
		/// <summary>
		/// Returns early if the array already exists, so cached RowData objects are not discarded.
		/// </summary>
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
				// For example, this[2] becomes this[2u], while this[-1] is logged and gives null.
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
					// Built on first request only; later calls for the same index return this same
					// object until OnClear.
					_rows[idx] = new RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "EyeTable";
			}
		}
		/// <summary>
		/// Drops every cached row before the base class clears its own state.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
      /// <summary>
      /// An empty table returns null at once; otherwise the looked-up position goes through the int
      /// indexer, which also rejects negatives.
      /// </summary>
      public RowData GetByEyeID(int key)
      {
         if (Size == 0)
         {
            return null;
         }
         int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
         if (index >= 0)
         {
            return this[index];
         }
         return null;
      }
	}
}
