/*
 * Serves the rows of the "ItemRadioTable" table through a single static instance and a per-row
 * cache, by position only. There is no lookup by key, so callers reach rows only through the int
 * or uint indexer. The uint indexer checks the index against Size, allocates the cache on first
 * use and creates each RowData once. Each RowData reads three int columns and one int vector
 * column lazily and caches them, and OnClear drops the cache.
 */
namespace ZalnoRel
{
public class ItemRadioTableEditor : IMCppEditorTable
{
	private static readonly ItemRadioTableEditor _singleton = new ItemRadioTableEditor();

    private RowData[] _rows;

    public static ItemRadioTableEditor singleton
    {
        get { return _singleton; }
    }

    private void InitRows()
    {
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
            // The negative check above comes first, so the cast cannot turn -1 into a huge index.
            return this[(uint)idx];
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            // Any index from Size upward is rejected; with 4 rows, index 4 logs "ItemRadioTable
            // get idx[4] >= size[4]" and returns null.
            if (idx >= this.Size)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                return null;
            }
            // The array is allocated on the first valid access, sized to the Size at that moment.
            if (this._rows == null)
                this.InitRows();
            // A slot is filled once, and later reads return the same RowData and its cached
            // columns.
            if (this._rows[idx] == null)
                this._rows[idx] = new RowData(idx, this.tableDataPtr);
            return this._rows[idx];
        }
    }

    public override string FileName
    {
        get { return "ItemRadioTable"; }
    }

    public override void OnClear()
    {
        // Drops every cached row so that later reads rebuild against the table currently held by
        // the base class.
        this._rows = null;
        base.OnClear();
    }
	
    public class RowData
    {
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr {
            get;
            set;
        }

		/// <summary>
		/// Each field is null until the first read of its column, and after that the stored value
		/// is returned.
		/// </summary>
		private int? IDPointer;
		private int? ItemIDPointer;
		private int? ItemNumPointer;
		private int[] ReasonPointer;

		public int ID
	    {
	        get
	        {
				if (this.IDPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
                    this.IDPointer = _resultValue;
			    }

                return (int)this.IDPointer;
            }
	    }

		public int ItemID
	    {
	        get
	        {
				if (this.ItemIDPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1);
                    this.ItemIDPointer = _resultValue;
			    }

                return (int)this.ItemIDPointer;
            }
	    }

		public int ItemNum
	    {
	        get
	        {
				if (this.ItemNumPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2);
                    this.ItemNumPointer = _resultValue;
			    }

                return (int)this.ItemNumPointer;
            }
	    }

		public int[] Reason
	    {
	        get
	        {
				if (this.ReasonPointer == null)
				{
					ROGameLibs.IntVector _resultValue = ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 3);
                    // Column 3 is an int vector, copied once into a managed array; later reads
                    // return the same array instance.
                    this.ReasonPointer = ROGameLibs.Ptr2Value.VectorToArray(_resultValue);
			    }

                return (int[])this.ReasonPointer;
            }
	    }
	}
}
}
