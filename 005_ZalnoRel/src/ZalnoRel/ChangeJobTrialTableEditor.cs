/*
 * Exposes the ChangeJobTrialTable rows through one shared instance, building a RowData wrapper for
 * a row the first time it is asked for and keeping it in a per-row cache until OnClear. Callers
 * either index by row position or look a row up by its ProfessionId key. The key lookup turns the
 * key into a row position and then goes through the same indexers, so every path shares the bounds
 * check and the cache. Each RowData reads its columns lazily: ProfessionId from column 0 and
 * BuffId from column 1.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class ChangeJobTrialTableEditor : IMCppEditorTable
{
    private static readonly ChangeJobTrialTableEditor _singleton = new ChangeJobTrialTableEditor();

    public static ChangeJobTrialTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }

    private RowData[] _rows;

    /// <summary>
    /// Sizes the cache from Size at the moment of first use, so a change in table size is only
    /// picked up after OnClear has set _rows back to null.
    /// </summary>
    private void InitRows()
    {
        if(_rows != null) return;
        
        var count = Size;
        _rows = new RowData[count];
    }

    /// <summary>
    /// Negative positions are rejected before the cast to uint, so -1 logs a "&lt; 0" error and
    /// returns null instead of wrapping around to a huge unsigned index.
    /// </summary>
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

    /// <summary>
    /// Example with Size 3: idx 2 creates and caches the wrapper for row 2 on the first call and
    /// returns that same object afterwards; idx 3 logs "ChangeJobTrialTable get idx[3] &gt;=
    /// size[3]" and returns null.
    /// </summary>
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
            return "ChangeJobTrialTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        
        base.OnClear();
    }
    /// <summary>
    /// 以UINT ProfessionId为键
    /// </summary>
    public RowData GetByProfessionId(uint key)
    {
        // An empty table returns null at once, without asking TableDataProxy for a row position.
        if(Size == 0)
        {
            return null;
        }

        int rowIDNum = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);

        // A negative position from the lookup means no match and gives null with no log; a
        // non-negative one still passes through the int indexer, which checks it against Size.
        if(rowIDNum >= 0)
        {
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

        uint? ProfessionIdPointer;
        /// <summary>
        /// ProfessionId
        /// </summary>
        public uint ProfessionId
        {
            get
            {
                if(ProfessionIdPointer == null)
                {
                    ProfessionIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                }

                return ProfessionIdPointer == null ? default(uint) : ProfessionIdPointer.Value;
            }
        }

        uint? BuffIdPointer;
        /// <summary>
        /// BuffId
        /// </summary>
        public uint BuffId
        {
            get
            {
                if(BuffIdPointer == null)
                {
                    BuffIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                }

                return BuffIdPointer == null ? default(uint) : BuffIdPointer.Value;
            }
        }
    }///end of rowdata

}///end of ChangeJobTrialTableEditor

}///end of namespace
