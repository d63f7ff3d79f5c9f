/*
 * Serves the welfare function table through one shared instance, with rows created lazily and
 * cached by row index. Each RowData reads its integer columns and a pooled string name from its
 * row handle the first time each property is read. GetById maps an integer key to a row through
 * the table's key lookup, then uses the range-checked indexer. OnClear empties the cache so rows
 * are rebuilt from the table afterwards.
 */
using System;
using MoonCommonLib;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel{
/// <summary>
/// 福利大厅
/// </summary>
public class WelfareFunctionTableEditor : IMCppEditorTable
{
	private static readonly WelfareFunctionTableEditor _singleton = new WelfareFunctionTableEditor();
	private RowData[] _rows;
	public static WelfareFunctionTableEditor singleton{
		get{
			return _singleton;
		}
	}

	/// <summary>
	/// Allocates the cache once at the current Size. It stays that length until OnClear.
	/// </summary>
	private void InitRows()
	{
		if (this._rows != null) return;
		uint rowNum = Size;
		this._rows = new RowData[rowNum];
	}

	/// <summary>
	/// 福利大厅
	/// </summary>
	public RowData this[int idx]
	{
	    get
	    {
	        // A negative index is logged and null is returned, so it never reaches the unsigned
	        // indexer.
	        if (idx < 0)
	        {
	            MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
	            return null;
	        }

	        return this[(uint)idx];
	    }
	}

	/// <summary>
	/// 福利大厅
	/// </summary>
	public RowData this[uint idx]{
		get{
		    // Out-of-range indexes are logged with the table's name and Size, and null is
		    // returned.
		    if (idx >= Size)
		    {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;

            }
			if (_rows == null) InitRows();
			// Each row object is built on first request only.
			if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
			return _rows[idx];
		}
	}

	public override string FileName
	{
	    get{ return "WelfareFunctionTable"; }
	}

	public override void OnClear()
	{
		this._rows = null;

		base.OnClear();
	}

    public RowData GetById(int key)
	{
		// An empty table returns null. A key that the lookup does not find gives a negative row
		// number, and the method also returns null.
		if (this.Size==0)return null;
		int rowNum = TableDataProxy.GetRowIDByINT (tableDataPtr, key);
		if (rowNum >= 0)
		{
			return this[(uint)rowNum];
		}
		return null;

	}

    /// <summary>
    /// 福利大厅的行数据
    /// </summary>	
	public class RowData
	{
		private TableDataRowValue RowDataPtr { get; set; }
		public RowData(uint rowNum, TableData tableDataPtr)
		{
			// Properties read columns 0 to 4 from this handle by position.
			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}

        // 功能编号
		private int? FunctionNumberPointer;
		
		public int FunctionNumber
		{
			get
			{
			    if (!FunctionNumberPointer.HasValue)
			    {
			        uint field = 0;
			        FunctionNumberPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return FunctionNumberPointer.Value;
			}
		}	
        // 目标id
		private int? IdPointer;
		
		public int Id
		{
			get
			{
			    if (!IdPointer.HasValue)
			    {
			        uint field = 1;
			        IdPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return IdPointer.Value;
			}
		}	
        // 名称
		private string NamePointer;
		
		public string Name
		{
			get
			{
			    if (NamePointer == null)
			    {
			        uint field = 2;
			        // The column holds a string-pool key, which StringPoolManager turns into the
			        // text. The result is cached after the first read.
			        uint strPtr = RowDataProxy.GetValueUInt(this.RowDataPtr, field);
			        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(strPtr);
			    }
                return NamePointer;
			}
		}	
        // 排序ID
		private int? SortIdPointer;
		
		public int SortId
		{
			get
			{
			    if (!SortIdPointer.HasValue)
			    {
			        uint field = 3;
			        SortIdPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return SortIdPointer.Value;
			}
		}	
        // 目标类型
		private int? TypePointer;
		
		public int Type
		{
			get
			{
			    if (!TypePointer.HasValue)
			    {
			        uint field = 4;
			        TypePointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return TypePointer.Value;
			}
		}	
	}
}
}
