/*
 * Provides cached access to rows of a table keyed by an int Id, building each row on demand, with
 * thirteen columns of ints, doubles, texts, an int sequence and a list of int sequences. A static
 * instance keeps an array of row objects that is allocated from Size on the first indexed access
 * and filled one entry per requested position. GetById maps a key to a position through the native
 * lookup and returns the same cached object as the indexers do. Each RowData reads a column only
 * the first time its property is asked for. OnClear throws the array away so later accesses build
 * fresh rows.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class VehicleQualityTable : IMCppTable
{
  public static VehicleQualityTable singleton
	{
		get
		{
			return _singleton;
		}
	}
  private RowData[] _rows = null;
  private void InitRows()
  {
    // A second call keeps the existing cache and its rows rather than rebuilding them.
    if (_rows != null) { return; }

    if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
    {
      MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
    }

    // Size is read after the optional load so the array matches the table's row count. An empty
    // table gives a zero-length array.
    uint rowCount = Size;
    _rows = new RowData[rowCount];
  }

  //行接口
  public RowData this[int idx]
  {
    get
    {
      if (idx < 0)
      {
        MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", new object[] { FileName, idx });
        return null;
      }
      // idx is non-negative here, so the cast keeps the value; for example, 7 stays 7.
      return this[(uint)idx];
    }
  }
  public RowData this[uint idx]
  {
    get
    {
      // The index is checked against Size before anything is allocated. For example, with Size 10,
      // an idx of 10 logs an error and yields null.
      if (idx >= Size)
      {
        MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", new object[] { FileName, idx, Size });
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
      return "VehicleQualityTable";
    }
  }

  public override void OnClear()
  {
    // Clearing the cache first means the next indexer call runs InitRows again.
    _rows = null;
    base.OnClear();
  }

  public RowData GetById(int key)
			{
				// Size 0 returns null without a lookup, and a negative lookup result also returns
				// null.
				if(Size == 0) return null;
				int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
				if (idx < 0)
				{
					return null;
				}
  		return this[idx];
  	}
        //单例
  private static readonly VehicleQualityTable _singleton = new VehicleQualityTable();

  public class RowData
  {
				TableDataRowValue RowDataPtr { get; set; }
				uint _rowNum = 0;				

				/// <summary>
				/// Null marks a column that has not been read, and each getter fills its field
				/// once.
				/// </summary>
				int? IdPointer = null;
				MSeq<int> AttrPointer = null;
				double? parameterPointer = null;
				int? InitialQualityPointer = null;
				int? OnceQualityPointer = null;
				int? OnceLvPointer = null;
				MSeqList<int> OnceConsumePointer = null;
				string NamePointer = null;
				int? parameter1Pointer = null;
				double? parameter2Pointer = null;
				string AttrTipsPointer = null;
				string AtlasPointer = null;
				string ItemIconPointer = null;

    public RowData(uint rowNum, TableData tableDataPtr)
    {
					_rowNum = rowNum;
    			// The row handle is fetched once here and reused by every getter.
    			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
    }

    public int Id
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          // An out-of-range row is only logged, and the value is still read and returned.
          MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!IdPointer.HasValue) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
        return IdPointer.Value;
      }
    }

    public MSeq<int> Attr
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Attr out of index, rowNum={0}", new object[] { _rowNum });
        }
        // Property order does not follow column order: Name is column 1, parameter1 2, Attr 3,
        // parameter 4, OnceLv 5, OnceConsume 6, InitialQuality 7, OnceQuality 8, parameter2 9,
        // AttrTips 10, Atlas 11 and ItemIcon 12.
        if (AttrPointer == null) AttrPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
        return AttrPointer;
      }
    }

    public double parameter
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("parameter out of index, rowNum={0}", new object[] { _rowNum });
        }
        // Column 4 is read as a double, parameter1 in column 2 as an int and parameter2 in column
        // 9 as a double, so the three parameter values differ in type.
        if (!parameterPointer.HasValue) parameterPointer = RowDataProxy.GetValueDouble(RowDataPtr, 4);
        return parameterPointer.Value;
      }
    }

    public int InitialQuality
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("InitialQuality out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!InitialQualityPointer.HasValue) InitialQualityPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
        return InitialQualityPointer.Value;
      }
    }

    public int OnceQuality
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("OnceQuality out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!OnceQualityPointer.HasValue) OnceQualityPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
        return OnceQualityPointer.Value;
      }
    }

    public int OnceLv
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("OnceLv out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!OnceLvPointer.HasValue) OnceLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
        return OnceLvPointer.Value;
      }
    }

    public MSeqList<int> OnceConsume
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("OnceConsume out of index, rowNum={0}", new object[] { _rowNum });
        }
        // The list of int sequences from column 6 is converted once to an MSeqList and then
        // reused.
        if (OnceConsumePointer == null) OnceConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
        return OnceConsumePointer;
      }
    }

    public string Name
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (NamePointer == null)
        {
          uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
          NamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
        }
        return NamePointer;
      }
    }

    public int parameter1
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("parameter1 out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!parameter1Pointer.HasValue) parameter1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
        return parameter1Pointer.Value;
      }
    }

    public double parameter2
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("parameter2 out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!parameter2Pointer.HasValue) parameter2Pointer = RowDataProxy.GetValueDouble(RowDataPtr, 9);
        return parameter2Pointer.Value;
      }
    }

    public string AttrTips
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("AttrTips out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (AttrTipsPointer == null)
        {
          // Like Name, column 10 holds a string-pool id. Atlas and ItemIcon below are stored as
          // plain strings.
          uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 10);
          AttrTipsPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
        }
        return AttrTipsPointer;
      }
    }

    public string Atlas
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (AtlasPointer == null) AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 11);
        return AtlasPointer;
      }
    }

    public string ItemIcon
    {
      get
      {
        if (VehicleQualityTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("ItemIcon out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (ItemIconPointer == null) ItemIconPointer = RowDataProxy.GetValueString(RowDataPtr, 12);
        return ItemIconPointer;
      }
    }
  }
}
}
