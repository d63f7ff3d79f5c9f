/*
 * Serves the rows of the "ItemSubclassTable" table through a single static instance with a RowData
 * cache built on demand. Rows can be reached by position through the bounds-checked indexers, or
 * by key through GetByID and the native row lookup. Each RowData keeps its row handle, reads an
 * int ID and a pooled string on first access, and caches both. OnClear drops the cache so rows are
 * built again on the next access.
 */
namespace ZalnoRel
{
public class ItemSubclassTableEditor : IMCppEditorTable
{
	private static readonly ItemSubclassTableEditor _singleton = new ItemSubclassTableEditor();

    private RowData[] _rows;

    public static ItemSubclassTableEditor singleton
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
            // Only reached for non-negative values, so the cast preserves the index.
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
            // The array is created on the first valid access and again after OnClear.
            if (this._rows == null)
                this.InitRows();
            // Each slot holds one RowData, which is reused together with its cached ID and text.
            if (this._rows[idx] == null)
                this._rows[idx] = new RowData(idx, this.tableDataPtr);
            return this._rows[idx];
        }
    }

    public override string FileName
    {
        get { return "ItemSubclassTable"; }
    }
	
    public override void OnClear()
    {
        this._rows = null;
        base.OnClear();
    }

    public RowData GetByID(int key)
    {
        // An empty table returns null without querying the native lookup.
        if (this.Size == 0)
            return null;
		// A negative row id from the lookup is treated as not found and gives null.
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

		private int? IDPointer;
		private string DesPointer;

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

		public string Des
	    {
	        get
	        {
                if (this.DesPointer == null)
                {
                    // Column 1 holds a uint string id; the text comes from the StringPoolManager
                    // singleton and is cached after the first read.
                    uint MStringId = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 1);
                    this.DesPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(MStringId);
                }

                return (string)this.DesPointer;
            }
	    }
	}
}
}
