/*
 * Wraps the native table named by FileName as six typed columns per row: ints in columns 0, 1 and
 * 4, an int sequence in column 2, a string in column 3, and string-pool ids in column 5 that are
 * resolved to strings. Callers reach rows through the shared instance, either by position or by an
 * int key through GetById. InitRows allocates the row array lazily, and each RowData reads its
 * columns only when asked and then keeps them.
 */
using MoonCommonLib;

namespace ZalnoRel
{
public class SuperMedalAttrTable : IMCppTable
{
    private static readonly SuperMedalAttrTable _singleton = new SuperMedalAttrTable();
    public static SuperMedalAttrTable singleton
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
        /// The field is nullable so that null marks a column not yet read; once it is filled, later
        /// reads skip the native call.
        /// </summary>
        private int? IdPointer = null;

        private int? MedalIdPointer = null;

        private MSeq<int> ProfessionPointer = null;

        private string BuffIdPointer = null;

        private int? AttrPosPointer = null;

        private string[] BuffTextPointer = null;

        public RowData (uint rowNum, ROGameLibs . TableData tableDataPtr)
        {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        public int Id
        {
            get
            {
                // A row number at or past Size is logged, and the read still goes ahead.
                if(SuperMedalAttrTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                if(IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
return (int)IdPointer.Value;
            }

        }

        public int MedalId
        {
            get
            {
                if(SuperMedalAttrTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("MedalId out of index, rowNum={0}", _rowNum);
                if(MedalIdPointer == null)
                        MedalIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
return (int)MedalIdPointer.Value;
            }

        }

        public MSeq<int> Profession
        {
            get
            {
                if(SuperMedalAttrTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("Profession out of index, rowNum={0}", _rowNum);
                // Column 2 comes back as a native int sequence and is converted to an MSeq<int>
                // once; every later caller gets that same converted object.
                if(ProfessionPointer == null)
                      ProfessionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
return ProfessionPointer;
            }

        }

        public string BuffId
        {
            get
            {
                if(SuperMedalAttrTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("BuffId out of index, rowNum={0}", _rowNum);
                if(BuffIdPointer == null)
                        BuffIdPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
return BuffIdPointer;
            }

        }

        public int AttrPos
        {
            get
            {
                if(SuperMedalAttrTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("AttrPos out of index, rowNum={0}", _rowNum);
                if(AttrPosPointer == null)
                        AttrPosPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
return (int)AttrPosPointer.Value;
            }

        }

        public string[] BuffText
        {
            get
            {
                if(SuperMedalAttrTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("BuffText out of index, rowNum={0}", _rowNum);
                if(BuffTextPointer == null)
                        {
                       // Column 5 holds string-pool ids, not text. Each id is turned into its
                       // string in order, so ids [a, b] give [GetString(a), GetString(b)], with
                       // the same length and order.
                       var array = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 5)));
BuffTextPointer = new string[array.Length];
for (int _arrayIdx = 0; _arrayIdx < array.Length; _arrayIdx++)
{
    string StringPoolValue = MSingleton<StringPoolManager>.singleton.GetString(array[_arrayIdx]);
    BuffTextPointer[_arrayIdx] = StringPoolValue;
}
                        }
return BuffTextPointer;
            }

        }

    }

    private RowData[] _rows = null;

    /// <summary>
    /// InitRows returns at once when _rows already exists. Otherwise it may load the file, then
    /// allocates one empty slot per row, and the uint indexer fills the slots on demand.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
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
            // Negative values are checked before the cast, because (uint)-1 would become
            // 4294967295.
            if (idx < 0)
            {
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
            return "SuperMedalAttrTable";
        }
    }
    public override void OnClear()
    {
        // Dropping _rows also drops every kept RowData and its column values, so reads after a
        // reload see the new data.
        _rows = null;
        base.OnClear();
    }
    
        public RowData GetById(int key)
        {
            if(this.Size == 0)
                return null;
            // GetRowIDByINT maps the key to a row position. A negative result means no match and
            // yields null, and an empty table also yields null.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowIdx < 0)
                return null;
            return this[rowIdx];
        }
}
}
