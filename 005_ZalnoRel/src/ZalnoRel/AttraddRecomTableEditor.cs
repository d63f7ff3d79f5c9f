/*
 * Gives cached access to the rows of the table named "AttraddRecomTable", looked up by index or by
 * profession string. The unsigned indexer creates RowData objects on first request and keeps them
 * in an array sized by Size. GetByProfession goes through a dictionary from column 0 strings to
 * row positions, built completely on the first search, and then returns the row through the
 * indexer. OnClear drops both the row array and the dictionary.
 */
using System.Collections.Generic;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class AttraddRecomTableEditor : IMCppEditorTable
{
    /// <summary>
    /// Built at type initialization; every caller shares its row cache and its profession index.
    /// </summary>
    private static readonly AttraddRecomTableEditor _singleton = new AttraddRecomTableEditor();
    public static AttraddRecomTableEditor singleton { get { return _singleton; } }

    /// <summary>
    /// Slots stay null until a row is requested.
    /// </summary>
    private RowData[] _rows = null;
    private void InitRows()
    {
        // The early return protects cached rows; the length is Size at the first call.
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
                // A negative index is logged and returns null without being cast to uint.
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
            // Example: with Size 2, idx 1 creates and stores row 1, and idx 2 logs an error and
            // returns null.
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
            return "AttraddRecomTable";
        }
    }
    public override void OnClear()
    {
        // The row cache and the profession dictionary are both dropped here.
        _rows = null;
        _dictProfession2Pos = null;
        base.OnClear();
    }

    //给逻辑分析用的，快速搜索
    public RowData GetByProfession(string key)
    {
        // With no rows, null is returned and no dictionary is built.
        if (0 >= Size)
            return null;

        return DictSearchByProfession(key);
    }

   
    /// <summary>
    /// Holds the profession-to-position index; null until the first search and again after OnClear.
    /// </summary>
    private Dictionary<string, uint> _dictProfession2Pos = null;
    private RowData DictSearchByProfession(string key)
    {
        if(_dictProfession2Pos == null)
        {
            _dictProfession2Pos = new Dictionary<string, uint>();
            // count captures Size once, so rows are indexed from 0 to count - 1.
            for (uint i = 0, count = Size; i < count; ++i)
            {
                string strCurKey = null;
         

                     // Reads column 0 directly from the row handle, leaving the RowData cache
                     // untouched.
                     strCurKey = ROGameLibs.RowDataProxy.GetValueString(ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i), 0);
                // Add throws on a duplicate or null profession, so column 0 must hold unique
                // non-null values.
                _dictProfession2Pos.Add(strCurKey, i);
            }
        }

        uint iPos;
        // A missing profession returns null, and a null key makes TryGetValue throw.
        if(_dictProfession2Pos.TryGetValue(key, out iPos))
        {
            // Returns the cached RowData through the indexer.
            return this[iPos];
        }

        return null;
    }
        public class RowData
    {
        TableDataRowValue RowDataPtr{ get; set; }
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            // The row handle is taken once and reused by every property.
            this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
       
        /// <summary>
        /// Column 0 is the profession string that serves as the dictionary key.
        /// </summary>
        private string ProfessionPointer;
        public string Profession 
        {
            get 
            {
                if(ProfessionPointer == null)
                    ProfessionPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0);
       
                return ProfessionPointer;
            }
        }
            
        private int? STRPointer;
        public int STR 
        {
            get 
            {
                if(STRPointer == null)
                    STRPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
       
                return (int)STRPointer;
            }
        }
            
        private int? INTPointer;
        public int INT 
        {
            get 
            {
                if(INTPointer == null)
                    INTPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
       
                return (int)INTPointer;
            }
        }
            
        private int? AGIPointer;
        public int AGI 
        {
            get 
            {
                if(AGIPointer == null)
                    AGIPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
       
                return (int)AGIPointer;
            }
        }
            
        /// <summary>
        /// In this table VIT is column 4 and DEX is column 5, the reverse of their order in the
        /// match table.
        /// </summary>
        private int? VITPointer;
        public int VIT 
        {
            get 
            {
                if(VITPointer == null)
                    VITPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
       
                return (int)VITPointer;
            }
        }
            
        private int? DEXPointer;
        public int DEX 
        {
            get 
            {
                if(DEXPointer == null)
                    DEXPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
       
                return (int)DEXPointer;
            }
        }
            
        private int? LUKPointer;
        public int LUK 
        {
            get 
            {
                if(LUKPointer == null)
                    LUKPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
       
                return (int)LUKPointer;
            }
        }
    }

}//class
}//namespace
