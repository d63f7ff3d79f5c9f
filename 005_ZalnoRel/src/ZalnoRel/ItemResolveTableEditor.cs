/*
 * Serves the rows of the "ItemResolveTable" table through a single static instance with a RowData
 * cache built on demand. It finds rows by ID through a managed dictionary instead of the native
 * key lookup. The first GetByID call scans column 0 of every row to fill the dictionary. Each
 * later call resolves the stored position through the uint indexer, which checks the index against
 * Size and caches the RowData. OnClear drops both the row cache and the dictionary, so both are
 * rebuilt against whatever table the base class holds next.
 */
using System.Collections.Generic;

namespace ZalnoRel
{
public class ItemResolveTableEditor : IMCppEditorTable
{
	private static readonly ItemResolveTableEditor _singleton = new ItemResolveTableEditor();

    private RowData[] _rows;
    /// <summary>
    /// Maps ID to row index; built on the first GetByID and reset by OnClear.
    /// </summary>
    private Dictionary<int, uint> _dictID2Pos;

    public static ItemResolveTableEditor singleton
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
            // The row cache is allocated on the first valid access, independently of the ID
            // dictionary.
            if (this._rows == null)
                this.InitRows();
            if (this._rows[idx] == null)
                this._rows[idx] = new RowData(idx, this.tableDataPtr);
            return this._rows[idx];
        }
    }

    public override string FileName
    {
        get { return "ItemResolveTable"; }
    }
	
    public override void OnClear()
    {
        this._rows = null;
        // Reset together with the rows so that positions from an old table are never reused.
        this._dictID2Pos = null;
        base.OnClear();
    }

    public RowData GetByID(int key)
    {
        // An empty table returns null before any dictionary is built.
        if (this.Size == 0)
            return null;
		return this.DictSearchByID(key);  
    }

    private RowData DictSearchByID(int key)
    {
        uint pos;
        if (this._dictID2Pos == null)
        {
            // The scan reads column 0 straight from the raw row handles, so building the map
            // creates no RowData objects; it is one pass over Size rows, and lookups after that
            // take constant time.
            this._dictID2Pos = new Dictionary<int, uint>();
            for (uint i = 0, iMax = this.Size; i < iMax; i++)
            {
                ROGameLibs.TableDataRowValue _rowDataPtr = ROGameLibs.TableDataProxy.GetRow(this.tableDataPtr, i);
                int _resultValue = ROGameLibs.RowDataProxy.GetValueInt(_rowDataPtr, 0);
                // Dictionary.Add throws ArgumentException on a repeated key, so two rows sharing
                // an ID stop the build; IDs 10 and 20 in rows 0 and 1 give {10:0, 20:1}.
                this._dictID2Pos.Add(_resultValue, i);
            }
        }

        // A found position goes through the uint indexer, so ID 20 becomes this[1u]; an unknown ID
        // returns null.
        if (this._dictID2Pos.TryGetValue(key, out pos))
        {
            return this[pos];
        }

        return null;
    }

    public class RowData
    {
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            // The row handle is fetched once, and both properties read their columns from it.
            this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr {
            get;
            set;
        }

		private int? IDPointer;
		private MoonCommonLib.MSeqList<int> ResolveAmountPointer;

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

		public MoonCommonLib.MSeqList<int> ResolveAmount
	    {
	        get
	        {
				if (this.ResolveAmountPointer == null)
				{
					ROGameLibs.IntSequenceVector _resultValue = ROGameLibs.RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 1);
                    // Column 1 is a vector of int sequences, converted once into an MSeqList<int>
                    // and cached.
                    this.ResolveAmountPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(_resultValue);
			    }

                return (MoonCommonLib.MSeqList<int>)this.ResolveAmountPointer;
            }
	    }
	}
}
}
