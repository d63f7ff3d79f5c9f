/*
 * Gives indexed, cached access to the rows of the table named "AffixTable" through one shared
 * instance. The unsigned indexer creates a RowData for a row the first time it is asked for and
 * keeps it in an array whose length is Size at allocation. The int indexer rejects negatives and
 * forwards. GetById maps an integer key to a position with TableDataProxy and reuses the indexer.
 * RowData reads its thirteen columns as ints, plain strings, string-pool strings and int
 * sequences, each on first access. OnClear discards the row array.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class AffixTableEditor : IMCppEditorTable
{
    /// <summary>
    /// Built at type initialization; all callers share this instance and its cache.
    /// </summary>
    private static readonly AffixTableEditor _singleton = new AffixTableEditor();
    public static AffixTableEditor singleton { get { return _singleton; } }

    /// <summary>
    /// Null until the first indexer call; each slot is filled on demand.
    /// </summary>
    private RowData[] _rows = null;
    private void InitRows()
    {
        // Returning early keeps rows already built; the length comes from Size at this call.
        if(_rows!=null) return;

        
        uint size = Size;
        _rows = new RowData[size];
    }
    public RowData this[int idx] 
    { 
        get 
        {
            // Negative values are logged here with their original sign instead of being cast to a
            // huge uint.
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
            // Example: with Size 3, idx 1 creates and stores row 1, and idx 3 logs an error and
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
            return "AffixTable";
        }
    }
    public override void OnClear()
    {
        // Cached RowData objects are released; the array is rebuilt lazily on the next access.
        _rows = null;
        base.OnClear();
    }
        //给逻辑分析用的，快速搜索
        public RowData GetById(int key)
        {
            // With no rows, null is returned without calling the proxy.
            if (0 >= Size)
                return null;


            // Any negative position from the proxy is treated as no match.
            int iPos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (0 <= iPos)
            {
                // Routed through the indexer so the returned RowData is the cached one.
                return this[(uint)iPos];
            }

            return null;
        }
        public class RowData
    {
        TableDataRowValue RowDataPtr{ get; set; }
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            // The row handle is taken once; every property reads its column through it.
            this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
       
        /// <summary>
        /// A null value marks column 0 as not yet read.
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
            
        private string NamePointer;
        public string Name 
        {
            get 
            {
                if(NamePointer == null)
                {
                    // Column 1 holds an unsigned id that the StringPoolManager singleton turns
                    // into text. A null result leaves the field null, so the lookup runs again on
                    // the next access.
                    NamePointer = MSingleton<StringPoolManager>.singleton.GetString(ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1));
                
                }
                return NamePointer;
            }
        }
            
        private string DescriptionPointer;
        public string Description 
        {
            get 
            {
                if(DescriptionPointer == null)
                {
                    // Column 2 is resolved through the string pool in the same way as Name.
                    DescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2));
                
                }
                return DescriptionPointer;
            }
        }
            
        private int? AffixTypePointer;
        public int AffixType 
        {
            get 
            {
                if(AffixTypePointer == null)
                    AffixTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
       
                return (int)AffixTypePointer;
            }
        }
            
        private int? AffixEffectPointer;
        public int AffixEffect 
        {
            get 
            {
                if(AffixEffectPointer == null)
                    AffixEffectPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
       
                return (int)AffixEffectPointer;
            }
        }
            
        private string AffixIconPointer;
        public string AffixIcon 
        {
            get 
            {
                if(AffixIconPointer == null)
                    AffixIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
       
                return AffixIconPointer;
            }
        }
            
        private int? AffixGroupPointer;
        public int AffixGroup 
        {
            get 
            {
                if(AffixGroupPointer == null)
                    AffixGroupPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
       
                return (int)AffixGroupPointer;
            }
        }
            private MoonCommonLib.MSeqList<int> SummonConfigPointer;
        public MoonCommonLib.MSeqList<int> SummonConfig 
        {
            get 
            {
                if(SummonConfigPointer == null)
                {
                    // Column 7 is an int sequence vector that is converted to an MSeqList<int>;
                    // that one instance is returned on later gets.
                    SummonConfigPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7)));
        
                }
                return SummonConfigPointer;
            }
        }
            
        private string IconAtlasPointer;
        public string IconAtlas 
        {
            get 
            {
                if(IconAtlasPointer == null)
                    IconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
       
                return IconAtlasPointer;
            }
        }
            
        private string SubTreePointer;
        public string SubTree 
        {
            get 
            {
                if(SubTreePointer == null)
                    SubTreePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9);
       
                return SubTreePointer;
            }
        }
            private MoonCommonLib.MSeq<int> SceneAffixAddTypePointer;
        public MoonCommonLib.MSeq<int> SceneAffixAddType 
        {
            get 
            {
                if(SceneAffixAddTypePointer == null)
                {
                    // Column 10 is a flat IntSequence rather than a vector, so it becomes an
                    // MSeq<int> instead of the MSeqList used for SummonConfig.
                    SceneAffixAddTypePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 10)));
                
                }
                return SceneAffixAddTypePointer;
            }
        }
            
        private string MethodDescriptionPointer;
        public string MethodDescription 
        {
            get 
            {
                if(MethodDescriptionPointer == null)
                {
                    // Column 11 is a string-pool id, resolved and cached like Name.
                    MethodDescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 11));
                
                }
                return MethodDescriptionPointer;
            }
        }
            
        private int? OpenSystemLevelPointer;
        public int OpenSystemLevel 
        {
            get 
            {
                // Column 12 is the last column read by this class.
                if(OpenSystemLevelPointer == null)
                    OpenSystemLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
       
                return (int)OpenSystemLevelPointer;
            }
        }
    }

}//class
}//namespace
