/*
 * Presents the "EyeStyleTable" data as typed rows keyed by EyeStyleID, shared through one eagerly
 * created instance. Callers go through the position indexers or GetByEyeStyleID, and each request
 * creates a RowData at most once per cache lifetime and stores it in _rows. A RowData reads ten
 * columns, 0 to 9, each only on first access: plain ints, a directly stored string, a pooled
 * string, an int sequence and a list of int sequences. OnClear empties the cache, so later reads
 * start fresh.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class EyeStyleTableEditor : IMCppEditorTable
	{
		private static readonly EyeStyleTableEditor _singleton = new EyeStyleTableEditor();
		public static EyeStyleTableEditor singleton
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
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			private int? EyeStyleIDPointer;
			public int EyeStyleID {
				get {
					if (EyeStyleIDPointer == null) {
							EyeStyleIDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return EyeStyleIDPointer.Value;
				}
			}
			private string ColourPointer;
			public string Colour {
				get {
					if (ColourPointer == null) {
							// Column 1 stores a uint key rather than text; the text is looked up
							// in the StringPoolManager singleton and kept.
							var stringValue = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 1);
							ColourPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(stringValue);
					}
					return ColourPointer;
				}
			}
			private string TagPointer;
			public string Tag {
				get {
					if (TagPointer == null) {
							TagPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 2);
					}
					return TagPointer;
				}
			}
			private MoonCommonLib.MSeqList<int> ItemCostPointer;
			public MoonCommonLib.MSeqList<int> ItemCost {
				get {
					if (ItemCostPointer == null) {
							// Column 3 is a vector of int sequences, converted into an MSeqList
							// once; later reads return the same list object.
							ItemCostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 3)));
					}
					return ItemCostPointer;
				}
			}
			private MoonCommonLib.MSeq<int> MoneyCostPointer;
			public MoonCommonLib.MSeq<int> MoneyCost {
				get {
					if (MoneyCostPointer == null) {
							MoneyCostPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 4)));
					}
					return MoneyCostPointer;
				}
			}
			/// <summary>
			/// Columns 5 to 9 are plain ints cached in nullable fields, where null means not read
			/// yet.
			/// </summary>
			private int? AttrLuxuryPointer;
			public int AttrLuxury {
				get {
					if (AttrLuxuryPointer == null) {
							AttrLuxuryPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 5);
					}
					return AttrLuxuryPointer.Value;
				}
			}
			private int? AttrMaturityPointer;
			public int AttrMaturity {
				get {
					if (AttrMaturityPointer == null) {
							AttrMaturityPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 6);
					}
					return AttrMaturityPointer.Value;
				}
			}
			private int? AttrElegancyPointer;
			public int AttrElegancy {
				get {
					if (AttrElegancyPointer == null) {
							AttrElegancyPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 7);
					}
					return AttrElegancyPointer.Value;
				}
			}
			private int? AttrRomancePointer;
			public int AttrRomance {
				get {
					if (AttrRomancePointer == null) {
							AttrRomancePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 8);
					}
					return AttrRomancePointer.Value;
				}
			}
			private int? AttrDarkTonePointer;
			public int AttrDarkTone {
				get {
					if (AttrDarkTonePointer == null) {
							AttrDarkTonePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 9);
					}
					return AttrDarkTonePointer.Value;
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
				// Indexes at or past Size are logged with the table name and answered with null
				// before the cache is touched, so an out-of-range request never allocates _rows.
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
				return "EyeStyleTable";
			}
		}
		/// <summary>
		/// Clearing _rows before the base call means the next access rebuilds the array with the
		/// table's Size at that time.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
      /// <summary>
      /// Looks up the row position for key: a key found at position 3 returns this[3], and a
      /// negative position is treated as not found and gives null.
      /// </summary>
      public RowData GetByEyeStyleID(int key)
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
