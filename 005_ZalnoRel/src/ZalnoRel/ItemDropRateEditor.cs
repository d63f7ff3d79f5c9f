/*
 * Gives indexed, cached read access to the rows of the "ItemDropRate" table, which sits behind the
 * base class's tableDataPtr. A single static instance hands out RowData wrappers. The int indexer
 * rejects negative indexes and forwards the rest to the uint indexer. The uint indexer checks the
 * index against Size, allocates the row cache on first use and builds each RowData only once.
 * GetById turns a key into a row position through the native lookup and then goes through the same
 * indexer, and OnClear drops the cached rows so later reads build fresh ones.
 */
namespace ZalnoRel
{
public class ItemDropRateEditor : IMCppEditorTable
{
	private static readonly ItemDropRateEditor _singleton = new ItemDropRateEditor();

    private RowData[] _rows;

    public static ItemDropRateEditor singleton
    {
        get { return _singleton; }
    }

    private void InitRows()
    {
        // The array is allocated once per cache lifetime and sized to Size at that moment; its
        // slots stay null until a row is asked for.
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
            // Negative values have already been rejected above, so the cast keeps the value
            // unchanged and this[3] returns the same cached row as this[3u].
            return this[(uint)idx];
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            if (idx >= this.Size)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                return null;
            }
            // The cache is made on the first valid access, not at construction, and again after
            // OnClear has dropped it.
            if (this._rows == null)
                this.InitRows();
            // Each slot is filled at most once until OnClear, so repeated reads return the same
            // RowData together with its already-read column values.
            if (this._rows[idx] == null)
                this._rows[idx] = new RowData(idx, this.tableDataPtr);
            return this._rows[idx];
        }
    }

    public override string FileName
    {
        get { return "ItemDropRate"; }
    }

    public override void OnClear()
    {
        // Cleared before the base clear so no RowData built against the old table is handed out
        // again; the indexer rebuilds the array on demand.
        this._rows = null;
        base.OnClear();
    }

    public RowData GetById(int key)
    {
        // An empty table returns null without calling into the native lookup.
        if (this.Size == 0)
            return null;
		int rowId = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
		// A negative row id from the lookup counts as no match and gives null.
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
            // The row handle is fetched once here, and every property below reads its column from
            // it.
            this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr {
            get;
            set;
        }

		/// <summary>
		/// Each field stays null until its property first reads the column, then holds the value
		/// for the life of this RowData.
		/// </summary>
		private int? IdPointer;
		private uint? TabTypePointer;
		private int? LevelBonusPointer;
		private int[] FactorsPointer;
		private int? BlessFactorsPointer;

		public int Id
	    {
	        get
	        {
				if (this.IdPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
                    this.IdPointer = _resultValue;
			    }

                return (int)this.IdPointer;
            }
	    }

		public uint TabType
	    {
	        get
	        {
				if (this.TabTypePointer == null)
				{
					uint _resultValue = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 1);
                    this.TabTypePointer = _resultValue;
			    }

                return (uint)this.TabTypePointer;
            }
	    }

		public int LevelBonus
	    {
	        get
	        {
				if (this.LevelBonusPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2);
                    this.LevelBonusPointer = _resultValue;
			    }

                return (int)this.LevelBonusPointer;
            }
	    }

		public int[] Factors
	    {
	        get
	        {
				if (this.FactorsPointer == null)
				{
					// Column 3 is an int vector; it is copied into a managed array on the first
					// read and that same array is returned afterwards.
					ROGameLibs.IntVector _resultValue = ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 3);
                    this.FactorsPointer = ROGameLibs.Ptr2Value.VectorToArray(_resultValue);
			    }

                return (int[])this.FactorsPointer;
            }
	    }

		public int BlessFactors
	    {
	        get
	        {
				if (this.BlessFactorsPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 4);
                    this.BlessFactorsPointer = _resultValue;
			    }

                return (int)this.BlessFactorsPointer;
            }
	    }
	}
}
}
