/*
 * Gives indexed, cached access to the rows of the table this class names as "ActionTable", through
 * one shared instance. Both indexers lead to the unsigned one, which fills a lazily allocated
 * array with one RowData per row on first request. GetById turns an integer key into a row
 * position through TableDataProxy and then goes through that same indexer. Each RowData reads its
 * columns only when first asked and keeps the value. OnClear drops the row array, so the next
 * indexer call allocates it again.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class ActionTableEditor : IMCppEditorTable
{
    /// <summary>
    /// Created when the type initializes; every caller goes through this one instance and so shares
    /// its row cache.
    /// </summary>
    private static readonly ActionTableEditor _singleton = new ActionTableEditor();
    public static ActionTableEditor singleton { get { return _singleton; } }

    /// <summary>
    /// One slot per row; a slot stays null until the indexer first builds that row.
    /// </summary>
    private RowData[] _rows = null;
    /// <summary>
    /// The early return keeps rows already cached; the array length is fixed by Size at the moment
    /// of the first call.
    /// </summary>
    private void InitRows()
    {
        if(_rows!=null) return;

        
        uint size = Size;
        _rows = new RowData[size];
    }
    public RowData this[int idx] 
    { 
        get 
        {
            // Checked before the cast because (uint)(-1) is 4294967295, which would fail the size
            // check below with a misleading index in the log.
            if(idx<0)
            {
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
            // Example: with Size 5, idx 2 builds row 2 once and returns the same object
            // afterwards, while idx 5 is logged and gives null.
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
            return "ActionTable";
        }
    }
    public override void OnClear()
    {
        // Any RowData objects built earlier are no longer reachable through the indexer; the array
        // is allocated again on the next access.
        _rows = null;
        base.OnClear();
    }
        //给逻辑分析用的，快速搜索
        public RowData GetById(int key)
        {
            // An empty table returns null without asking the proxy.
            if (0 >= Size)
                return null;


            // The proxy returns a row position for the key; any negative result is treated as no
            // match and gives null.
            int iPos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (0 <= iPos)
            {
                // Goes through the indexer, so a lookup and a plain index access return the same
                // cached RowData.
                return this[(uint)iPos];
            }

            return null;
        }
        public class RowData
    {
        TableDataRowValue RowDataPtr{ get; set; }
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            // The row handle is fetched once here, and every property below reads its column
            // through it.
            this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
       
        /// <summary>
        /// Null means column 0 has not been read yet; after the first read, later gets return the
        /// stored int without calling the proxy.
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
            
        private int? TypePointer;
        public int Type 
        {
            get 
            {
                if(TypePointer == null)
                    TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
       
                return (int)TypePointer;
            }
        }
            private MoonCommonLib.MSeqList<int> VarPointer;
        public MoonCommonLib.MSeqList<int> Var 
        {
            get 
            {
                if(VarPointer == null)
                {
                    // Column 2 holds an int sequence vector; it is wrapped, converted to an
                    // MSeqList<int> and stored, so later gets return that same list instance.
                    VarPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
        
                }
                return VarPointer;
            }
        }
            
        private int? NoticePointer;
        public int Notice 
        {
            get 
            {
                if(NoticePointer == null)
                    NoticePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
       
                return (int)NoticePointer;
            }
        }
            
        /// <summary>
        /// Columns 4, 5 and 6 use the same read-once pattern as the fields above.
        /// </summary>
        private int? PvpCustomScorePointer;
        public int PvpCustomScore 
        {
            get 
            {
                if(PvpCustomScorePointer == null)
                    PvpCustomScorePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
       
                return (int)PvpCustomScorePointer;
            }
        }
            
        private int? PvpYoyoScorePointer;
        public int PvpYoyoScore 
        {
            get 
            {
                if(PvpYoyoScorePointer == null)
                    PvpYoyoScorePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
       
                return (int)PvpYoyoScorePointer;
            }
        }
            
        private int? PvpBgScorePointer;
        public int PvpBgScore 
        {
            get 
            {
                if(PvpBgScorePointer == null)
                    PvpBgScorePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
       
                return (int)PvpBgScorePointer;
            }
        }
    }

}//class
}//namespace
