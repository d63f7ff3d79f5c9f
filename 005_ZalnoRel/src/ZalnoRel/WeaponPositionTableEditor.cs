/*
 * Gives indexed and keyed access to the weapon position table through one shared instance. Rows
 * are built on demand and cached in an array sized to the table. Each row holds a position (three
 * floats) and a rotation (three floats), and each value is read from the row the first time it is
 * used. GetByEquipId turns a key into a row index through the table's key lookup, then uses the
 * same range-checked indexer.
 */
using MoonCommonLib;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel{
/// <summary>
/// 车载武器子路径
/// </summary>
public class WeaponPositionTableEditor : IMCppEditorTable
{
	/// <summary>
	/// Shared by all callers, together with the row cache below.
	/// </summary>
	private static readonly WeaponPositionTableEditor _singleton = new WeaponPositionTableEditor();
	private RowData[] _rows;
	public static WeaponPositionTableEditor singleton{
		get{
			return _singleton;
		}
	}

	/// <summary>
	/// Sized from Size once. A Size change takes effect only after OnClear resets the array.
	/// </summary>
	private void InitRows()
	{
		if (this._rows != null) return;
		uint rowNum = Size;
		this._rows = new RowData[rowNum];
	}

	/// <summary>
	/// 车载武器子路径
	/// </summary>
	public RowData this[int idx]
	{
	    get
	    {
	        // Negative indexes are logged and refused before the uint cast, which would otherwise
	        // wrap to a very large value.
	        if (idx < 0)
	        {
	            MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
	            return null;
	        }

	        return this[(uint)idx];
	    }
	}

	/// <summary>
	/// 车载武器子路径
	/// </summary>
	public RowData this[uint idx]{
		get{
		    // Any index at or past Size is logged and returns null. For example, with Size 5,
		    // indexes 0 to 4 are valid.
		    if (idx >= Size)
		    {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;

            }
			if (_rows == null) InitRows();
			// Creates the row on first request and reuses it afterwards.
			if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
			return _rows[idx];
		}
	}

	public override string FileName
	{
	    get{ return "WeaponPositionTable"; }
	}

	public override void OnClear()
	{
		// Throws away the cached rows so that later lookups rebuild them.
		this._rows = null;

		base.OnClear();
	}

    public RowData GetByEquipId(int key)
	{
		// An empty table returns null without a lookup. A negative row number from GetRowIDByINT
		// means the key was not found, and null is returned.
		if (this.Size==0)return null;
		int rowNum = TableDataProxy.GetRowIDByINT (tableDataPtr, key);
		if (rowNum >= 0)
		{
			return this[(uint)rowNum];
		}
		return null;

	}

    /// <summary>
    /// 车载武器子路径的行数据
    /// </summary>	
	public class RowData
	{
		/// <summary>
		/// Row handle read once. Properties use column indexes 0 to 6, in table column order.
		/// </summary>
		private TableDataRowValue RowDataPtr { get; set; }
		public RowData(uint rowNum, TableData tableDataPtr)
		{
			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}

        // id
		private int? EquipIdPointer;
		
		public int EquipId
		{
			get
			{
			    if (!EquipIdPointer.HasValue)
			    {
			        uint field = 0;
			        EquipIdPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return EquipIdPointer.Value;
			}
		}	
        // PositionX
		private float? PositionXPointer;
		
		public float PositionX
		{
			get
			{
			    // The column is read on first access only, and later reads return the cached
			    // float.
			    if (!PositionXPointer.HasValue)
			    {
			        uint field = 1;
			        PositionXPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return PositionXPointer.Value;
			}
		}	
        // PositionY
		private float? PositionYPointer;
		
		public float PositionY
		{
			get
			{
			    if (!PositionYPointer.HasValue)
			    {
			        uint field = 2;
			        PositionYPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return PositionYPointer.Value;
			}
		}	
        // PositionZ
		private float? PositionZPointer;
		
		public float PositionZ
		{
			get
			{
			    if (!PositionZPointer.HasValue)
			    {
			        uint field = 3;
			        PositionZPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return PositionZPointer.Value;
			}
		}	
        // RotateX
		private float? RotateXPointer;
		
		public float RotateX
		{
			get
			{
			    if (!RotateXPointer.HasValue)
			    {
			        uint field = 4;
			        RotateXPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return RotateXPointer.Value;
			}
		}	
        // RotateY
		private float? RotateYPointer;
		
		public float RotateY
		{
			get
			{
			    if (!RotateYPointer.HasValue)
			    {
			        uint field = 5;
			        RotateYPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return RotateYPointer.Value;
			}
		}	
        // RotateZ
		private float? RotateZPointer;
		
		public float RotateZ
		{
			get
			{
			    if (!RotateZPointer.HasValue)
			    {
			        uint field = 6;
			        RotateZPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return RotateZPointer.Value;
			}
		}	
	}
}
}
