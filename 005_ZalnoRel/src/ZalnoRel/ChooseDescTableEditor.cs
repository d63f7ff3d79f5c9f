/*
 * Exposes ChooseDescTable rows, keyed by an int ItemId, through one shared instance. Rows are
 * wrapped and cached by position on demand. GetByItemId maps the ItemId to a position through
 * TableDataProxy before using the indexer. The Desc text is not read from the row directly: column
 * 1 holds a uint index, which is resolved through the shared StringPoolManager on the first read.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class ChooseDescTableEditor : IMCppEditorTable
{
    private static readonly ChooseDescTableEditor _singleton = new ChooseDescTableEditor();

    public static ChooseDescTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }

    private RowData[] _rows;

    private void InitRows()
    {
        if(_rows != null) return;
        
        var count = Size;
        _rows = new RowData[count];
    }

    public RowData this[int idx]
    {
        get
        {
            if (idx >= 0)
            {
                return this[(uint)idx];
            }

            MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
            return null;
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            if (idx < Size)
            {
                if(_rows == null)
                {
                    InitRows();
                }
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }

            MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
            return null;
        }
    }

    public override string FileName
    {
        get
        {
            return "ChooseDescTable";
        }
    }

    public override void OnClear()
    {
        // Only the RowData cache is dropped here; RowData objects a caller still holds keep any
        // strings they have already resolved.
        _rows = null;
        
        base.OnClear();
    }
    /// <summary>
    /// 以int ItemId为键
    /// </summary>
    public RowData GetByItemId(int key)
    {
        // Returns null for an empty table before any lookup is made.
        if(Size == 0)
        {
            return null;
        }

        int rowIDNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);

        if(rowIDNum >= 0)
        {
            // The position from the lookup still passes the indexer's Size check before a wrapper
            // is built or returned.
            return this[rowIDNum];
        }

        return null;
    }

    public class RowData 
    {
        private TableDataRowValue RowDataPtr
        {
            get;
            set;
        }

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        int? ItemIdPointer;
        /// <summary>
        /// ItemId
        /// </summary>
        public int ItemId
        {
            get
            {
                if(ItemIdPointer == null)
                {
                    // ItemId comes from column 0 and is cached after the first read.
                    ItemIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                }

                return ItemIdPointer == null ? default(int) : ItemIdPointer.Value;
            }
        }

        string DescPointer;
        /// <summary>
        /// Desc
        /// </summary>
        public string Desc
        {
            get
            {
                if(DescPointer == null)
                {
                    // Column 1 stores a uint index into the string pool rather than the text
                    // itself. The pooled string is fetched once and kept in DescPointer, so later
                    // reads do not touch the pool unless the result was null.
                    var index = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    DescPointer =  MSingleton<StringPoolManager>.singleton.GetString(index);
                }

                return DescPointer;
            }
        }
    }///end of rowdata

}///end of ChooseDescTableEditor

}///end of namespace
