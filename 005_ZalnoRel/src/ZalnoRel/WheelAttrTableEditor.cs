/*
 * Reads the wheel attribute table through one shared instance, which builds row objects only when
 * they are first needed and keeps them by row index. Callers use either indexer with a row number,
 * or GetById with a key that the table lookup maps to a row number. Each RowData holds one row
 * handle and exposes eleven integer columns, reading each one on first access and caching it.
 * OnClear discards the cached rows.
 */
using MoonCommonLib;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel{
public class WheelAttrTableEditor : IMCppEditorTable
{
	/// <summary>
	/// The only instance, so every caller shares the same cached rows.
	/// </summary>
	private static readonly WheelAttrTableEditor _singleton = new WheelAttrTableEditor();
	private RowData[] _rows;
	public static WheelAttrTableEditor singleton{
		get{
			return _singleton;
		}
	}

	/// <summary>
	/// Returns early once the array exists, so the length is fixed at the Size seen on first use
	/// until OnClear resets it.
	/// </summary>
	private void InitRows()
	{
		if (this._rows != null) return;
		uint rowNum = Size;
		this._rows = new RowData[rowNum];
	}

	public RowData this[int idx]
	{
	    get
	    {
	        // Negative indexes are refused and logged before the cast to uint.
	        if (idx < 0)
	        {
	            MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
	            return null;
	        }

	        return this[(uint)idx];
	    }
	}

	public RowData this[uint idx]{
		get{
		    // The upper bound check comes first. With Size 3, index 3 logs an error and returns
		    // null, and no row is created.
		    if (idx >= Size)
		    {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;

            }
			// Allocates the cache lazily, and only after the index has passed the range check.
			if (_rows == null) InitRows();
			// Each row is created at most once between clears.
			if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
			return _rows[idx];
		}
	}

	public override string FileName
	{
	    get{ return "WheelAttrTable"; }
	}

	public override void OnClear()
	{
		// Dropping the array means a changed table size is picked up on the next InitRows.
		this._rows = null;

		base.OnClear();
	}

    public RowData GetById(int key)
	{
		// Short-circuits an empty table. A negative row number from the key lookup returns null,
		// and any other result is still range-checked by the indexer.
		if (this.Size==0)return null;
		int rowNum = TableDataProxy.GetRowIDByINT (tableDataPtr, key);
		if (rowNum >= 0)
		{
			return this[(uint)rowNum];
		}
		return null;

	}

	public class RowData
	{
		/// <summary>
		/// Set once from the table and row number. Every property reads from it using column
		/// indexes 0 to 10.
		/// </summary>
		private TableDataRowValue RowDataPtr { get; set; }
		public RowData(uint rowNum, TableData tableDataPtr)
		{
			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}

        // Id
		private int? IdPointer;
		
		public int Id
		{
			get
			{
			    // HasValue marks a column already read, so a stored 0 is cached like any other
			    // value.
			    if (!IdPointer.HasValue)
			    {
			        uint field = 0;
			        IdPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return IdPointer.Value;
			}
		}	
        // WheelId
		private int? WheelIdPointer;
		
		public int WheelId
		{
			get
			{
			    if (!WheelIdPointer.HasValue)
			    {
			        uint field = 1;
			        WheelIdPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return WheelIdPointer.Value;
			}
		}	
        // Level
		private int? LevelPointer;
		
		public int Level
		{
			get
			{
			    if (!LevelPointer.HasValue)
			    {
			        uint field = 2;
			        LevelPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return LevelPointer.Value;
			}
		}	
        // SkillOne
		private int? SkillOnePointer;
		
		public int SkillOne
		{
			get
			{
			    if (!SkillOnePointer.HasValue)
			    {
			        uint field = 3;
			        SkillOnePointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return SkillOnePointer.Value;
			}
		}	
        // SkillTwo
		private int? SkillTwoPointer;
		
		public int SkillTwo
		{
			get
			{
			    if (!SkillTwoPointer.HasValue)
			    {
			        uint field = 4;
			        SkillTwoPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return SkillTwoPointer.Value;
			}
		}	
        // Weight
		private int? WeightPointer;
		
		public int Weight
		{
			get
			{
			    if (!WeightPointer.HasValue)
			    {
			        uint field = 5;
			        WeightPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return WeightPointer.Value;
			}
		}	
        // Life
		private int? LifePointer;
		
		public int Life
		{
			get
			{
			    if (!LifePointer.HasValue)
			    {
			        uint field = 6;
			        LifePointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return LifePointer.Value;
			}
		}	
        // BornWeight
		private int? BornWeightPointer;
		
		public int BornWeight
		{
			get
			{
			    if (!BornWeightPointer.HasValue)
			    {
			        uint field = 7;
			        BornWeightPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return BornWeightPointer.Value;
			}
		}	
        // BorntimesLimit
		private int? BorntimesLimitPointer;
		
		public int BorntimesLimit
		{
			get
			{
			    if (!BorntimesLimitPointer.HasValue)
			    {
			        uint field = 8;
			        BorntimesLimitPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return BorntimesLimitPointer.Value;
			}
		}	
        // ComposeWeight
		private int? ComposeWeightPointer;
		
		public int ComposeWeight
		{
			get
			{
			    if (!ComposeWeightPointer.HasValue)
			    {
			        uint field = 9;
			        // Like the other columns, it is read once and then served from the nullable
			        // cache.
			        ComposeWeightPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return ComposeWeightPointer.Value;
			}
		}	
        // ComposetimesLimit
		private int? ComposetimesLimitPointer;
		
		public int ComposetimesLimit
		{
			get
			{
			    if (!ComposetimesLimitPointer.HasValue)
			    {
			        uint field = 10;
			        ComposetimesLimitPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return ComposetimesLimitPointer.Value;
			}
		}	
	}
}
}
