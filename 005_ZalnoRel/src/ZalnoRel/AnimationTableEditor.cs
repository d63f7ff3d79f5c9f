/*
 * Gives indexed, cached access to the rows of the table named "AnimationTable" through one shared
 * instance. The unsigned indexer creates each RowData on first request and stores it in an array
 * sized by Size when that array is allocated. The int indexer rejects negatives and forwards.
 * GetByID looks up an integer key with TableDataProxy and returns the row through the indexer.
 * RowData reads its seven columns (ints, strings and one float) on first access and keeps them.
 * OnClear drops the row array.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class AnimationTableEditor : IMCppEditorTable
{
    /// <summary>
    /// Created at type initialization; every caller shares this instance and its row cache.
    /// </summary>
    private static readonly AnimationTableEditor _singleton = new AnimationTableEditor();
    public static AnimationTableEditor singleton { get { return _singleton; } }

    /// <summary>
    /// Slots stay null until the indexer first builds that row.
    /// </summary>
    private RowData[] _rows = null;
    private void InitRows()
    {
        // The early return preserves rows already cached; the length is fixed by Size at this
        // point.
        if(_rows!=null) return;

        
        uint size = Size;
        _rows = new RowData[size];
    }
    public RowData this[int idx] 
    { 
        get 
        {
            if(idx<0)
            {
                // A negative index is logged with its sign and never reaches the unsigned indexer.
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
            // Example: with Size 4, idx 0 builds row 0 once, and idx 4 is logged and returns null.
            if(idx < Size)
            {
                if(_rows == null) InitRows();
                if(_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
            MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size); 
            return null;

        }
    }

    public override string FileName
    {
        get
        {
            return "AnimationTable";
        }
    }
    public override void OnClear()
    {
        // Drops all cached rows; the next access allocates a fresh array.
        _rows = null;
        base.OnClear();
    }
        //给逻辑分析用的，快速搜索
        public RowData GetByID(int key)
        {
            // An empty table returns null without a proxy call.
            if (0 >= Size)
                return null;


            // The proxy gives a row position for the key; a negative value means no row, so null
            // is returned.
            int iPos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (0 <= iPos)
            {
                // Uses the indexer, so this result and index access share one cached object.
                return this[(uint)iPos];
            }

            return null;
        }
        public class RowData
    {
        TableDataRowValue RowDataPtr{ get; set; }
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            // The row handle is fetched once and reused by every column read.
            this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
       
        /// <summary>
        /// Null means column 0 is still unread; the first get stores the int.
        /// </summary>
        private int? IDPointer;
        public int ID 
        {
            get 
            {
                if(IDPointer == null)
                    IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
       
                return (int)IDPointer;
            }
        }
            
        private string ActionNamePointer;
        public string ActionName 
        {
            get 
            {
                if(ActionNamePointer == null)
                    ActionNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
       
                return ActionNamePointer;
            }
        }
            
        private int? SearchModePointer;
        public int SearchMode 
        {
            get 
            {
                if(SearchModePointer == null)
                    SearchModePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
       
                return (int)SearchModePointer;
            }
        }
            
        private float? MaxTimePointer;
        public float MaxTime 
        {
            get 
            {
                // Column 3 is read as a float and kept in a nullable float, so the proxy is called
                // only once.
                if(MaxTimePointer == null)
                    MaxTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);
       
                return (float)MaxTimePointer;
            }
        }
            
        private int? SpecialEffectPointer;
        public int SpecialEffect 
        {
            get 
            {
                if(SpecialEffectPointer == null)
                    SpecialEffectPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
       
                return (int)SpecialEffectPointer;
            }
        }
            
        private int? EffectParentPointer;
        public int EffectParent 
        {
            get 
            {
                if(EffectParentPointer == null)
                    EffectParentPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
       
                return (int)EffectParentPointer;
            }
        }
            
        private string AudioPathPointer;
        public string AudioPath 
        {
            get 
            {
                // Column 6 is a plain string; a null result is not stored as read, so the proxy is
                // asked again next time.
                if(AudioPathPointer == null)
                    AudioPathPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
       
                return AudioPathPointer;
            }
        }
    }

}//class
}//namespace
