/*
 * Exposes the rows of the "ItemFunctionTable" table through a single static instance, a
 * bounds-checked indexer and a per-row cache, and GetByItemId maps a key to a row through the
 * native lookup. Its RowData reads seventeen columns, each on first property access, and keeps
 * each one in a private field where null means not yet read. Scalar columns come back as int or
 * float, and vector columns are copied into int arrays. Sequence columns become MSeq or MSeqList
 * values, and one column holds a string id that is resolved through StringPoolManager. Column
 * indexes do not follow property order: Payment reads column 1, which falls between ItemId and
 * ItemFunction.
 */
namespace ZalnoRel
{
public class ItemFunctionTableEditor : IMCppEditorTable
{
	private static readonly ItemFunctionTableEditor _singleton = new ItemFunctionTableEditor();

    private RowData[] _rows;

    public static ItemFunctionTableEditor singleton
    {
        get { return _singleton; }
    }

    private void InitRows()
    {
        // Sized to Size when first needed; the slots stay null until each row is requested.
        if (this._rows != null) return;
        uint rowNumber = this.Size;
        this._rows = new RowData[rowNumber];
    }

    public RowData this[int idx]
    {
        get
        {
            if (idx < 0)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                return null;
            }
            // Negative indexes are logged and rejected above, so the cast never wraps; -1 stops
            // there instead of becoming 4294967295.
            return this[(uint)idx];
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            // An index equal to Size is already out of range: with 5 rows the valid positions are
            // 0 to 4.
            if (idx >= this.Size)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                return null;
            }
            if (this._rows == null)
                this.InitRows();
            // Built at most once per slot until OnClear, so all callers share one RowData and its
            // cached columns.
            if (this._rows[idx] == null)
                this._rows[idx] = new RowData(idx, this.tableDataPtr);
            return this._rows[idx];
        }
    }

    public override string FileName
    {
        get { return "ItemFunctionTable"; }
    }

    public override void OnClear()
    {
        // The cache is emptied first, so rows built against an earlier table are never returned
        // once the base has cleared.
        this._rows = null;
        base.OnClear();
    }

    public RowData GetByItemId(int key)
    {
        // An empty table returns null before the native lookup is called.
        if (this.Size == 0)
            return null;
		int rowId = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
		// Only a non-negative row id is used; any other value is returned as null.
		if (rowId >= 0)
        {
            return this[rowId];
        }

        return null;
    }
	
    public class RowData
    {
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            // Keeps the row handle for all later column reads; the indexer has already checked
            // rowNum against Size.
            this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr {
            get;
            set;
        }

		/// <summary>
		/// These nullable and reference fields double as read markers: null means the column has
		/// not been fetched yet.
		/// </summary>
		private int? ItemIdPointer;
		private int? ItemFunctionPointer;
		private int[] ItemFunctionValuePointer;
		private int? NeedConfirmPointer;
		private int[] ItemTargetsPointer;
		private float? ItemCDPointer;
		private float? ItemCDGroupPointer;
		private int? ItemEffectPointer;
		private MoonCommonLib.MSeq<float> EffectPosPointer;
		private int? ItemActionPointer;
		private MoonCommonLib.MSeqList<int> ItemLimitIDPointer;
		private int? AudioIDPointer;
		private string ArrowDescPointer;
		private MoonCommonLib.MSeq<int> PromptPointer;
		private int? PaymentPointer;
		private int? AchievingPointer;
		private int[] AchievingShowPointer;

		public int ItemId
	    {
	        get
	        {
				if (this.ItemIdPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
                    this.ItemIdPointer = _resultValue;
			    }

                return (int)this.ItemIdPointer;
            }
	    }
		public int ItemFunction
	    {
	        get
	        {
				if (this.ItemFunctionPointer == null)
				{
					// Reads column 2, not column 1, because column 1 belongs to Payment.
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2);
                    this.ItemFunctionPointer = _resultValue;
			    }

                return (int)this.ItemFunctionPointer;
            }
	    }

		public int[] ItemFunctionValue
	    {
	        get
	        {
				if (this.ItemFunctionValuePointer == null)
				{
					ROGameLibs.IntVector _resultValue = ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 3);
                    // The vector is copied to a managed int array once, and later reads return
                    // that same array instance, so a change made through one caller is seen by
                    // every caller of this RowData.
                    this.ItemFunctionValuePointer = ROGameLibs.Ptr2Value.VectorToArray(_resultValue);
			    }

                return (int[])this.ItemFunctionValuePointer;
            }
	    }
		public int NeedConfirm
	    {
	        get
	        {
				if (this.NeedConfirmPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 4);
                    this.NeedConfirmPointer = _resultValue;
			    }

                return (int)this.NeedConfirmPointer;
            }
	    }

		public int[] ItemTargets
	    {
	        get
	        {
				if (this.ItemTargetsPointer == null)
				{
					ROGameLibs.IntVector _resultValue = ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 5);
                    this.ItemTargetsPointer = ROGameLibs.Ptr2Value.VectorToArray(_resultValue);
			    }

                return (int[])this.ItemTargetsPointer;
            }
	    }
		public float ItemCD
	    {
	        get
	        {
				if (this.ItemCDPointer == null)
				{
					// Float columns are read through GetValueFloat and cached in the same way as
					// the int columns.
					float _resultValue = ROGameLibs.RowDataProxy.GetValueFloat(this.RowDataPtr, 6);
                    this.ItemCDPointer = _resultValue;
			    }

                return (float)this.ItemCDPointer;
            }
	    }
		public float ItemCDGroup
	    {
	        get
	        {
				if (this.ItemCDGroupPointer == null)
				{
					float _resultValue = ROGameLibs.RowDataProxy.GetValueFloat(this.RowDataPtr, 7);
                    this.ItemCDGroupPointer = _resultValue;
			    }

                return (float)this.ItemCDGroupPointer;
            }
	    }
		public int ItemEffect
	    {
	        get
	        {
				if (this.ItemEffectPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 8);
                    this.ItemEffectPointer = _resultValue;
			    }

                return (int)this.ItemEffectPointer;
            }
	    }

		public MoonCommonLib.MSeq<float> EffectPos
	    {
	        get
	        {
				if (this.EffectPosPointer == null)
				{
					// The raw sequence from column 9 is wrapped in FloatSequence before it is
					// converted into an MSeq<float>.
					ROGameLibs.FloatSequence _resultValue = new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(this.RowDataPtr, 9));
                    this.EffectPosPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(_resultValue);
			    }

                return (MoonCommonLib.MSeq<float>)this.EffectPosPointer;
            }
	    }
		public int ItemAction
	    {
	        get
	        {
				if (this.ItemActionPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 10);
                    this.ItemActionPointer = _resultValue;
			    }

                return (int)this.ItemActionPointer;
            }
	    }

		public MoonCommonLib.MSeqList<int> ItemLimitID
	    {
	        get
	        {
				if (this.ItemLimitIDPointer == null)
				{
					// Column 11 is a vector of int sequences, converted as a whole into one
					// MSeqList<int>.
					ROGameLibs.IntSequenceVector _resultValue = ROGameLibs.RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 11);
                    this.ItemLimitIDPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(_resultValue);
			    }

                return (MoonCommonLib.MSeqList<int>)this.ItemLimitIDPointer;
            }
	    }
		public int AudioID
	    {
	        get
	        {
				if (this.AudioIDPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 12);
                    this.AudioIDPointer = _resultValue;
			    }

                return (int)this.AudioIDPointer;
            }
	    }

		public string ArrowDesc
	    {
	        get
	        {
                if (this.ArrowDescPointer == null)
                {
                    // Column 13 stores a uint string id rather than text; the text is looked up in
                    // the StringPoolManager singleton and then cached.
                    uint MStringId = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 13);
                    this.ArrowDescPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(MStringId);
                }

                return (string)this.ArrowDescPointer;
            }
	    }

		public MoonCommonLib.MSeq<int> Prompt
	    {
	        get
	        {
				if (this.PromptPointer == null)
				{
					// Column 14 is wrapped as an IntSequence, the int counterpart of the EffectPos
					// conversion.
					ROGameLibs.IntSequence _resultValue = new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 14));
                    this.PromptPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(_resultValue);
			    }

                return (MoonCommonLib.MSeq<int>)this.PromptPointer;
            }
	    }
		public int Payment
	    {
	        get
	        {
				if (this.PaymentPointer == null)
				{
					// Payment reads column 1, so the column numbers in this class do not run in
					// declaration order.
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1);
                    this.PaymentPointer = _resultValue;
			    }

                return (int)this.PaymentPointer;
            }
	    }
		public int Achieving
	    {
	        get
	        {
				if (this.AchievingPointer == null)
				{
					// Achieving and AchievingShow read columns 15 and 16, the last two columns
					// this row uses.
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 15);
                    this.AchievingPointer = _resultValue;
			    }

                return (int)this.AchievingPointer;
            }
	    }

		public int[] AchievingShow
	    {
	        get
	        {
				if (this.AchievingShowPointer == null)
				{
					ROGameLibs.IntVector _resultValue = ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 16);
                    this.AchievingShowPointer = ROGameLibs.Ptr2Value.VectorToArray(_resultValue);
			    }

                return (int[])this.AchievingShowPointer;
            }
	    }
	}
}
}
