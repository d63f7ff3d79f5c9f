/*
 * Gives indexed, cached access to the rows of the table named "AttrDecision" through one shared
 * instance. The unsigned indexer creates a RowData for a row on first request and stores it in an
 * array sized by Size when the array is allocated. The int indexer rejects negatives and forwards.
 * GetById maps an integer key to a row position with TableDataProxy and returns the cached row.
 * RowData reads its seven columns on first access, resolving one of them through the string pool.
 * OnClear discards the row array.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class AttrDecisionEditor : IMCppEditorTable
{
    /// <summary>
    /// Built at type initialization; all callers share it and its cache.
    /// </summary>
    private static readonly AttrDecisionEditor _singleton = new AttrDecisionEditor();
    public static AttrDecisionEditor singleton { get { return _singleton; } }

    /// <summary>
    /// Each slot is null until that row is first requested.
    /// </summary>
    private RowData[] _rows = null;
    private void InitRows()
    {
        // Returns early so cached rows are not discarded; the length comes from Size now.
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
                // Logged with the original negative value; no cast to uint happens.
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
            // Example: with Size 6, idx 5 builds row 5 once, and idx 6 logs an error and returns
            // null.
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
            return "AttrDecision";
        }
    }
    public override void OnClear()
    {
        // Releases cached rows; the array is rebuilt on the next access.
        _rows = null;
        base.OnClear();
    }
        //给逻辑分析用的，快速搜索
        public RowData GetById(int key)
        {
            // An empty table gives null without calling the proxy.
            if (0 >= Size)
                return null;


            // A negative position from the proxy is treated as no match.
            int iPos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (0 <= iPos)
            {
                // Going through the indexer returns the cached RowData for that position.
                return this[(uint)iPos];
            }

            return null;
        }
        public class RowData
    {
        TableDataRowValue RowDataPtr{ get; set; }
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            // The row handle is taken once and used by every property.
            this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
       
        /// <summary>
        /// Null marks column 0 as not yet read.
        /// </summary>
        private int? IdPointer;
        public int Id 
        {
            get 
            {
                if(IdPointer == null)
                    IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
       
                return (int)IdPointer;
            }
        }
            
        private int? ValueNumPointer;
        public int ValueNum 
        {
            get 
            {
                if(ValueNumPointer == null)
                    ValueNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
       
                return (int)ValueNumPointer;
            }
        }
            
        private int? SnapshotPointer;
        public int Snapshot 
        {
            get 
            {
                if(SnapshotPointer == null)
                    SnapshotPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
       
                return (int)SnapshotPointer;
            }
        }
            
        private int? MobAttrCopyPointer;
        public int MobAttrCopy 
        {
            get 
            {
                if(MobAttrCopyPointer == null)
                    MobAttrCopyPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
       
                return (int)MobAttrCopyPointer;
            }
        }
            
        private string TipTemplatePointer;
        public string TipTemplate 
        {
            get 
            {
                if(TipTemplatePointer == null)
                {
                    // Column 4 stores an unsigned string-pool id that the StringPoolManager
                    // singleton resolves; the resulting text is cached.
                    TipTemplatePointer = MSingleton<StringPoolManager>.singleton.GetString(ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 4));
                
                }
                return TipTemplatePointer;
            }
        }
            
        private int? TipParaEnumPointer;
        public int TipParaEnum 
        {
            get 
            {
                // Column 5 is read as an int once and then kept.
                if(TipParaEnumPointer == null)
                    TipParaEnumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
       
                return (int)TipParaEnumPointer;
            }
        }
            
        private string AttrNamePointer;
        public string AttrName 
        {
            get 
            {
                // Column 6 is a plain string read directly, unlike TipTemplate, which goes through
                // the string pool.
                if(AttrNamePointer == null)
                    AttrNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
       
                return AttrNamePointer;
            }
        }
    }

}//class
}//namespace
