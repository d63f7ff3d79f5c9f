/*
 * Serves the rows of the "ItemGroupCDTable" table through a single static instance that holds a
 * RowData cache built on demand. Callers reach a row by position through the int or uint indexer,
 * both of which log an error and return null when the index is out of range. They can also reach a
 * row by key through GetByItemGroupId, which asks the native lookup for the row position. Each
 * RowData fetches its row handle once and reads its two int columns on first access, and OnClear
 * empties the cache.
 */
namespace ZalnoRel
{
public class ItemGroupCDTableEditor : IMCppEditorTable
{
	private static readonly ItemGroupCDTableEditor _singleton = new ItemGroupCDTableEditor();

    private RowData[] _rows;

    public static ItemGroupCDTableEditor singleton
    {
        get { return _singleton; }
    }

    private void InitRows()
    {
        // Allocates once, sized to the current Size; the caller already checks for null, so this
        // guard only matters if InitRows is called from elsewhere.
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
            // The first valid access after construction or after OnClear allocates the cache
            // array.
            if (this._rows == null)
                this.InitRows();
            // Each position is wrapped at most once, so later reads reuse the same RowData.
            if (this._rows[idx] == null)
                this._rows[idx] = new RowData(idx, this.tableDataPtr);
            return this._rows[idx];
        }
    }

    public override string FileName
    {
        get { return "ItemGroupCDTable"; }
    }

    public override void OnClear()
    {
        // Dropping the cache before the base clear keeps stale rows from being returned.
        this._rows = null;
        base.OnClear();
    }

    public RowData GetByItemGroupId(int key)
    {
        if (this.Size == 0)
            return null;
		// The native lookup maps the key to a row position; a negative result means there is no
		// such row and gives null.
		int rowId = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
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
            this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr {
            get;
            set;
        }

		/// <summary>
		/// Each field is null until its property reads column 0 or column 1, and after that the
		/// value is reused.
		/// </summary>
		private int? ItemGroupIdPointer;
		private int? ItemGroupCDPointer;

		public int ItemGroupId
	    {
	        get
	        {
				if (this.ItemGroupIdPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
                    this.ItemGroupIdPointer = _resultValue;
			    }

                return (int)this.ItemGroupIdPointer;
            }
	    }

		public int ItemGroupCD
	    {
	        get
	        {
				if (this.ItemGroupCDPointer == null)
				{
					int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1);
                    this.ItemGroupCDPointer = _resultValue;
			    }

                return (int)this.ItemGroupCDPointer;
            }
	    }
	}
}
}
