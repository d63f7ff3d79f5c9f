/*
 * Wraps the ChargePreferenceTable as name and value string pairs, reachable by row position or by
 * Name. Row wrappers are created on demand and cached per position. Name lookup uses a second
 * cache, _dictName2Pos, which maps each row's Name in column 0 to its position. That map is built
 * in one pass over every row on the first GetByName call, then reused until OnClear drops it
 * together with the row cache.
 */
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class ChargePreferenceTableEditor : IMCppEditorTable
{
    private static readonly ChargePreferenceTableEditor _singleton = new ChargePreferenceTableEditor();

    public static ChargePreferenceTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }

    private RowData[] _rows;
    /// <summary>
    /// Filled only by DictSearchByName; null means the map has not been built yet.
    /// </summary>
    private Dictionary<string,uint> _dictName2Pos;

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
            return "ChargePreferenceTable";
        }
    }

    public override void OnClear()
    {
        // The row cache and _dictName2Pos are both reset here.
        _rows = null;
        _dictName2Pos = null;
        
        base.OnClear();
    }
    /// <summary>
    /// 以string Name为键
    /// </summary>
    public RowData GetByName(string key)
	{
		// An empty table returns null here without building the name map.
		if (Size == 0)
        {
            return null;
        }

        return DictSearchByName(key);
    }
	private RowData DictSearchByName(string key)
    {
        uint pos;
        // The map is built by reading column 0 straight from each row handle rather than through
        // the indexer, so building it does not fill the RowData cache.
        if(_dictName2Pos == null)
        {
            _dictName2Pos = new Dictionary<string, uint>();
            for(uint i = 0, len = Size; i < len; ++i)
            {
                var Name = RowDataProxy.GetValueString(TableDataProxy.GetRow(tableDataPtr, i), 0);
                // Dictionary.Add throws if two rows share a Name, so the names in column 0 must be
                // unique for the map to build.
                _dictName2Pos.Add(Name, i);
            }
        }

        if(_dictName2Pos.TryGetValue(key, out pos))
        {
            // Positions in the map were below Size when it was built, so this goes through the
            // bounds-checked uint indexer to the cached wrapper; a name not in the map returns
            // null with no error logged.
            return this[pos];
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

        string NamePointer;
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                // Null doubles as "not yet read", so a column that reads back as null is fetched
                // again on every access.
                if(NamePointer == null)
                {
                    NamePointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                }

                return NamePointer;
            }
        }

        string ValuePointer;
        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get
            {
                if(ValuePointer == null)
                {
                    // Value comes from column 1 and is cached the same way as Name.
                    ValuePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                }

                return ValuePointer;
            }
        }
    }///end of rowdata

}///end of ChargePreferenceTableEditor

}///end of namespace
