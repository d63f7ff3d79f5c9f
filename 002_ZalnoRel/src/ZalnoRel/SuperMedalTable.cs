/*
 * Exposes the native table named by FileName as rows of eleven typed columns, with MedalId as the
 * uint key that GetByMedalId looks up. Each RowData keeps the native row handle from its
 * constructor and decodes a column only when its property is first read, then keeps the result.
 * Plain ints and strings are read directly, Name, Dec and ActivitionDec go through
 * StringPoolManager, and the list columns are converted from native vectors. The shared instance
 * creates RowData objects lazily and keeps them until OnClear.
 */
using MoonCommonLib;

namespace ZalnoRel
{
public class SuperMedalTable : IMCppTable
{
    private static readonly SuperMedalTable _singleton = new SuperMedalTable();
    public static SuperMedalTable singleton
    {
        get
        {
            return _singleton;
        }
    }

    public class RowData
    {
        private  ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

        private uint _rowNum = 0;

        /// <summary>
        /// The type is uint? rather than uint so that null can mean not yet read.
        /// </summary>
        private uint? MedalIdPointer = null;

        private string NamePointer = null;

        private string DecPointer = null;

        private int? MaxLvPointer = null;

        private int[][] ActivitionPointer = null;

        private string[] ActivitionDecPointer = null;

        private MSeqList<int> ActiviteConsumePointer = null;

        private MSeqList<int> RebornConsumePointer = null;

        private MSeqList<int> ConsumePointer = null;

        private string AtlasPointer = null;

        private string SptPointer = null;

        public RowData (uint rowNum, ROGameLibs . TableData tableDataPtr)
        {
                _rowNum = rowNum;
                // Only the handle is fetched here; no column is read until a property asks for it,
                // so columns nobody reads are never decoded.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        public uint MedalId
        {
            get
            {
                // Logging an out-of-range row does not stop the getter; it still reads through the
                // handle.
                if(SuperMedalTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("MedalId out of index, rowNum={0}", _rowNum);
                if(MedalIdPointer == null)
                        MedalIdPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);
// The cast only unwraps the nullable; the stored value is already a uint.
return (uint)MedalIdPointer.Value;
            }

        }

        public string Name
        {
            get
            {
                if(SuperMedalTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                if(NamePointer == null)
                        {
                       // Column 1 stores a string-pool id. The text comes from StringPoolManager,
                       // and only the resolved string is kept.
                       var StringPoolValue = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
NamePointer = MSingleton<StringPoolManager>.singleton.GetString(StringPoolValue);
                        }
return NamePointer;
            }

        }

        public string Dec
        {
            get
            {
                if(SuperMedalTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("Dec out of index, rowNum={0}", _rowNum);
                if(DecPointer == null)
                        {
                       var StringPoolValue = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
DecPointer = MSingleton<StringPoolManager>.singleton.GetString(StringPoolValue);
                        }
return DecPointer;
            }

        }

        public int MaxLv
        {
            get
            {
                if(SuperMedalTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("MaxLv out of index, rowNum={0}", _rowNum);
                // MaxLv, like MedalId, is kept in a nullable field, so its first read fixes the
                // value for the life of this RowData.
                if(MaxLvPointer == null)
                        MaxLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
return (int)MaxLvPointer.Value;
            }

        }

        public int[][] Activition
        {
            get
            {
                if(SuperMedalTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("Activition out of index, rowNum={0}", _rowNum);
                // Column 4 is a vector of int vectors, converted once into a jagged array, so
                // Activition[i][j] is element j of inner vector i.
                if(ActivitionPointer == null)
                      ActivitionPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.IntVectorVector(ROGameLibs.RowDataProxy.GetValueIntVectorVector(RowDataPtr, 4)));
return ActivitionPointer;
            }

        }

        public string[] ActivitionDec
        {
            get
            {
                if(SuperMedalTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("ActivitionDec out of index, rowNum={0}", _rowNum);
                if(ActivitionDecPointer == null)
                        {
                       // Each uint in column 5 is a string-pool id resolved in place, giving one
                       // string per id in the same order.
                       var array = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 5)));
ActivitionDecPointer = new string[array.Length];
for (int _arrayIdx = 0; _arrayIdx < array.Length; _arrayIdx++)
{
    string StringPoolValue = MSingleton<StringPoolManager>.singleton.GetString(array[_arrayIdx]);
    ActivitionDecPointer[_arrayIdx] = StringPoolValue;
}
                        }
return ActivitionDecPointer;
            }

        }

        public MSeqList<int> ActiviteConsume
        {
            get
            {
                if(SuperMedalTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("ActiviteConsume out of index, rowNum={0}", _rowNum);
                // Columns 6, 7 and 8 share one shape, a vector of int sequences turned into an
                // MSeqList<int>; only the column index differs between the three properties.
                if(ActiviteConsumePointer == null)
                      ActiviteConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
return ActiviteConsumePointer;
            }

        }

        public MSeqList<int> RebornConsume
        {
            get
            {
                if(SuperMedalTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("RebornConsume out of index, rowNum={0}", _rowNum);
                if(RebornConsumePointer == null)
                      RebornConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7)));
return RebornConsumePointer;
            }

        }

        public MSeqList<int> Consume
        {
            get
            {
                if(SuperMedalTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("Consume out of index, rowNum={0}", _rowNum);
                if(ConsumePointer == null)
                      ConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 8)));
return ConsumePointer;
            }

        }

        public string Atlas
        {
            get
            {
                if(SuperMedalTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
                // Atlas and Spt are read as plain strings, unlike Name and Dec, which go through
                // the string pool.
                if(AtlasPointer == null)
                        AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9);
return AtlasPointer;
            }

        }

        public string Spt
        {
            get
            {
                if(SuperMedalTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("Spt out of index, rowNum={0}", _rowNum);
                if(SptPointer == null)
                        SptPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 10);
return SptPointer;
            }

        }

    }

    private RowData[] _rows = null;

    private void InitRows()
    {
        // Repeat calls return at once and keep the existing RowData objects.
        if (_rows != null)
        {
            return;
        }
        // The file is read here only outside game-running mode and only when the table is not yet
        // loaded.
        if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }
        uint size = Size;
        _rows = new RowData[size];
    }

    public RowData this [int idx]
    {
        get
        {
            if (idx < 0)
            {
                // With idx -2 this logs and returns null instead of casting to 4294967294.
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                return null;
            }
            return this [(uint)idx];
        }
    }

    public RowData this [uint idx]
    {
        get
        {
            // Rows are built one slot at a time: with Size 10 and only this[7u] requested, _rows
            // holds one RowData and nine nulls.
            if (idx >= this.Size)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                return null;
            }
            if (_rows == null)
            {
                InitRows();
            }
            if (_rows[idx] == null)
            {
                _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
    public override string FileName
    {
        get
        {
            return "SuperMedalTable";
        }
    }
    public override void OnClear()
    {
        // _rows is cleared before the base class runs its own clearing; the next indexer access
        // allocates a new array and new RowData objects.
        _rows = null;
        base.OnClear();
    }
    
        public RowData GetByMedalId(uint key)
        {
            if(this.Size == 0)
                return null;
            // The key is a uint and goes to GetRowIDByUINT, and any negative row id counts as not
            // found. An empty table returns null before the native call.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if(rowIdx < 0)
                return null;
            // rowIdx is non-negative here, so the int indexer passes it on to the uint one
            // unchanged.
            return this[rowIdx];
        }
}
}
