/*
 * Gives shared access to ChatSystemTable rows keyed by a uint ID, each row carrying a sort value
 * and a list of channel IDs. Rows are wrapped in RowData objects that are created on first access
 * and cached by position until OnClear. GetByID maps an ID to a position through TableDataProxy
 * and then reuses the positional indexer. Column values are read lazily: ID from column 0, SortID
 * from column 1 and ChannelLimit from column 2.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class ChatSystemTableEditor : IMCppEditorTable
{
    private static readonly ChatSystemTableEditor _singleton = new ChatSystemTableEditor();

    public static ChatSystemTableEditor singleton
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

    /// <summary>
    /// Wrappers are created once per position, so repeated calls for the same idx return the same
    /// RowData along with its already-read column values.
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
            return "ChatSystemTable";
        }
    }

    /// <summary>
    /// Dropping _rows makes the next indexer call allocate a new cache sized to the current Size.
    /// RowData objects already handed out keep the row handle they were built with.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        
        base.OnClear();
    }
    /// <summary>
    /// 以UINT ID为键
    /// </summary>
    public RowData GetByID(uint key)
    {
        if(Size == 0)
        {
            return null;
        }

        // GetRowIDByUINT gives a row position, or a negative number that this method treats as a
        // missing ID and turns into null.
        int rowIDNum = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);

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

        uint? IDPointer;
        /// <summary>
        /// id
        /// </summary>
        public uint ID
        {
            get
            {
                if(IDPointer == null)
                {
                    IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                }

                return IDPointer == null ? default(uint) : IDPointer.Value;
            }
        }

        uint? SortIDPointer;
        /// <summary>
        /// sortID
        /// </summary>
        public uint SortID
        {
            get
            {
                if(SortIDPointer == null)
                {
                    SortIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                }

                return SortIDPointer == null ? default(uint) : SortIDPointer.Value;
            }
        }

        uint[] ChannelLimitPointer;
        /// <summary>
        /// 显示/接受/屏蔽的频道 【聊天定义的频道ID】
        /// </summary>
        public uint[] ChannelLimit
        {
            get
            {
                if(ChannelLimitPointer == null)
                {
                    // The converted array is stored in the field on the first read, and every
                    // later call returns that same array instance, so a change a caller makes to
                    // it is seen by all other readers of this row.
                    ChannelLimitPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 2)));
                }

                return ChannelLimitPointer;
            }
        }
    }///end of rowdata

}///end of ChatSystemTableEditor

}///end of namespace
