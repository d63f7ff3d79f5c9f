/*
 * Exposes the wheel effects table through one shared instance, creating each row object lazily and
 * caching it by row index. GetByEffectlId maps a key to a row number and reuses the range-checked
 * indexer. Each RowData reads an int column, an int vector and a string from its row handle, each
 * only on first access. OnClear discards all cached rows.
 */
using MoonCommonLib;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel{
public class WheelEffectsEditor : IMCppEditorTable
{
	private static readonly WheelEffectsEditor _singleton = new WheelEffectsEditor();
	private RowData[] _rows;
	public static WheelEffectsEditor singleton{
		get{
			return _singleton;
		}
	}

	/// <summary>
	/// Sized once from Size, and reset only by OnClear.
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
	        // A negative index is logged and returns null rather than wrapping when cast to uint.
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
		    // An index at or past Size is logged and returns null.
		    if (idx >= Size)
		    {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;

            }
			if (_rows == null) InitRows();
			// The first request for an index builds the row, and later requests reuse it.
			if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
			return _rows[idx];
		}
	}

	public override string FileName
	{
	    get{ return "WheelEffects"; }
	}

	public override void OnClear()
	{
		this._rows = null;

		base.OnClear();
	}

    public RowData GetByEffectlId(int key)
	{
		// Returns null for an empty table, or when the key lookup gives a negative row number.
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
		private TableDataRowValue RowDataPtr { get; set; }
		public RowData(uint rowNum, TableData tableDataPtr)
		{
			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}

        // 特效ID
		private int? EffectlIdPointer;
		
		public int EffectlId
		{
			get
			{
			    if (!EffectlIdPointer.HasValue)
			    {
			        uint field = 0;
			        EffectlIdPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return EffectlIdPointer.Value;
			}
		}	
        // 触发的条件 画出来轮子中心点到地面球型射线检测 有碰撞。 0空中 1普通路 2冰雪路
		private int[] conditionsPointer;
		
		public int[] conditions
		{
			get
			{
			    if (conditionsPointer == null)
			    {
			        uint field = 1;
			        // The int vector is copied into an array and cached. The cached array itself
			        // is returned to every caller.
			        conditionsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, field)));
			    }
                return conditionsPointer;
			}
		}	
        // 特效资源路径
		private string EffectPathPointer;
		
		public string EffectPath
		{
			get
			{
			    if (EffectPathPointer == null)
			    {
			        uint field = 2;
			        // Read straight from the row as a string, not through the string pool, and
			        // cached after the first read.
			        EffectPathPointer = RowDataProxy.GetValueString(this.RowDataPtr, field);
			    }
                return EffectPathPointer;
			}
		}	
	}
}
}
