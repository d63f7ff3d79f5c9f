/*
 * Gives read access to the vehicle table's rows through one shared instance, building a row object
 * only when a row is first asked for. Callers pass a row index to either indexer, or pass a key to
 * GetByID, which turns the key into a row index and then goes through the same indexer. The
 * indexer checks the index against Size, allocates the row cache on first use and keeps each
 * RowData it creates. Each RowData reads a column from its row handle only when that property is
 * first read, then keeps the value. OnClear drops the whole cache, so rows are rebuilt on the next
 * access.
 */
using System;
using MoonCommonLib;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel{
/// <summary>
/// 载具数据表
/// </summary>
public class VehicleTableEditor : IMCppEditorTable
{
	/// <summary>
	/// Created once when the type is initialised, so every caller shares this instance and its row
	/// cache.
	/// </summary>
	private static readonly VehicleTableEditor _singleton = new VehicleTableEditor();
	/// <summary>
	/// One slot per table row, null until the first valid indexer access; slots stay null until
	/// that row is requested.
	/// </summary>
	private RowData[] _rows;
	public static VehicleTableEditor singleton{
		get{
			return _singleton;
		}
	}

	/// <summary>
	/// Returns early once allocated, so the array length is fixed at the Size read on first use;
	/// only OnClear sets it back to null so a later call reads Size again.
	/// </summary>
	private void InitRows()
	{
		if (this._rows != null) return;
		uint rowNum = Size;
		this._rows = new RowData[rowNum];
	}

	/// <summary>
	/// 载具数据表
	/// </summary>
	public RowData this[int idx]
	{
	    get
	    {
	        // Rejects negative indexes before the cast below, since casting -1 to uint would give
	        // 4294967295 and be reported as an out-of-range index instead.
	        if (idx < 0)
	        {
	            MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
	            return null;
	        }

	        return this[(uint)idx];
	    }
	}

	/// <summary>
	/// 载具数据表
	/// </summary>
	public RowData this[uint idx]{
		get{
		    // Checked before anything is allocated. With Size 12, index 12 logs "VehicleTable get
		    // idx[12] >= size[12]" and returns null, and with Size 0 every index ends here.
		    if (idx >= Size)
		    {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;

            }
			if (_rows == null) InitRows();
			// Builds each RowData once per index and keeps it, so repeated lookups return the same
			// object along with the column values it has already read.
			if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
			return _rows[idx];
		}
	}

	public override string FileName
	{
	    get{ return "VehicleTable"; }
	}

	/// <summary>
	/// Clears the cached rows before the base clear runs, so no RowData built before the clear is
	/// handed out afterwards.
	/// </summary>
	public override void OnClear()
	{
		this._rows = null;

		base.OnClear();
	}

    /// <summary>
    /// Returns null at once for an empty table. Otherwise GetRowIDByINT maps the key to a row
    /// number, and a negative result means no row is returned. A non-negative result still goes
    /// through the uint indexer and its range check.
    /// </summary>
    public RowData GetByID(int key)
	{
		if (this.Size==0)return null;
		int rowNum = TableDataProxy.GetRowIDByINT (tableDataPtr, key);
		if (rowNum >= 0)
		{
			return this[(uint)rowNum];
		}
		return null;

	}

    /// <summary>
    /// 载具数据表的行数据
    /// </summary>	
	public class RowData
	{
		/// <summary>
		/// Row handle fetched once in the constructor. Every property below reads from it using a
		/// fixed column index, which must match the column's position in the table.
		/// </summary>
		private TableDataRowValue RowDataPtr { get; set; }
		public RowData(uint rowNum, TableData tableDataPtr)
		{
			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}

        // 主键ID
		private int? IDPointer;
		
		public int ID
		{
			get
			{
			    // The nullable field tells "not read yet" apart from a stored 0, so the column is
			    // read at most once per RowData.
			    if (!IDPointer.HasValue)
			    {
			        uint field = 0;
			        IDPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return IDPointer.Value;
			}
		}	
        // 名字
		private string NamePointer;
		
		public string Name
		{
			get
			{
			    if (NamePointer == null)
			    {
			        uint field = 1;
			        // This column holds a uint key rather than the text itself. The key is
			        // resolved through StringPoolManager, unlike Actor, which reads its string
			        // straight from the row.
			        uint strPtr = RowDataProxy.GetValueUInt(this.RowDataPtr, field);
			        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(strPtr);
			    }
                return NamePointer;
			}
		}	
        // 构建的载具预制体 路径
		private string ActorPointer;
		
		public string Actor
		{
			get
			{
			    // Reference-typed properties use null as the "not read yet" marker, in place of
			    // HasValue.
			    if (ActorPointer == null)
			    {
			        uint field = 2;
			        ActorPointer = RowDataProxy.GetValueString(this.RowDataPtr, field);
			    }
                return ActorPointer;
			}
		}	
        // 载具类型
		private int? VehicleTypePointer;
		
		public int VehicleType
		{
			get
			{
			    if (!VehicleTypePointer.HasValue)
			    {
			        uint field = 3;
			        VehicleTypePointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return VehicleTypePointer.Value;
			}
		}	
		private int? NumPointer;
		
		public int Num
		{
			get
			{
			    if (!NumPointer.HasValue)
			    {
			        uint field = 4;
			        NumPointer = RowDataProxy.GetValueInt(this.RowDataPtr, field);
			    }
                return NumPointer.Value;
			}
		}	
        // 水平飞行速度 向前
		private float? HorizontalSpeedPointer;
		
		public float HorizontalSpeed
		{
			get
			{
			    if (!HorizontalSpeedPointer.HasValue)
			    {
			        uint field = 5;
			        HorizontalSpeedPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return HorizontalSpeedPointer.Value;
			}
		}	
        // 垂直上升速度
		private float? VerticalSpeedPointer;
		
		public float VerticalSpeed
		{
			get
			{
			    if (!VerticalSpeedPointer.HasValue)
			    {
			        uint field = 6;
			        VerticalSpeedPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return VerticalSpeedPointer.Value;
			}
		}	
        // 水平飞行速度 向下
		private float? HorizontalSpeed2Pointer;
		
		public float HorizontalSpeed2
		{
			get
			{
			    if (!HorizontalSpeed2Pointer.HasValue)
			    {
			        uint field = 7;
			        HorizontalSpeed2Pointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return HorizontalSpeed2Pointer.Value;
			}
		}	
        // 飞行(载具生命周期)时间
		private float? TimePointer;
		
		public float Time
		{
			get
			{
			    if (!TimePointer.HasValue)
			    {
			        uint field = 8;
			        TimePointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return TimePointer.Value;
			}
		}	
        // 摩擦阻力
		private float? CdPointer;
		
		public float Cd
		{
			get
			{
			    if (!CdPointer.HasValue)
			    {
			        uint field = 9;
			        CdPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return CdPointer.Value;
			}
		}	
        // 初始高度
		private float? InitialHeightPointer;
		
		public float InitialHeight
		{
			get
			{
			    if (!InitialHeightPointer.HasValue)
			    {
			        uint field = 10;
			        InitialHeightPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return InitialHeightPointer.Value;
			}
		}	
        // 最大上升
		private float? MaxHeightPointer;
		
		public float MaxHeight
		{
			get
			{
			    if (!MaxHeightPointer.HasValue)
			    {
			        uint field = 11;
			        MaxHeightPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return MaxHeightPointer.Value;
			}
		}	
        // 自动飞 空车时候会自动把车头 变成跟化的方向，操作后就解除
		private bool? AutoPointer;
		
		public bool Auto
		{
			get
			{
			    if (!AutoPointer.HasValue)
			    {
			        uint field = 12;
			        AutoPointer = RowDataProxy.GetValueBool(this.RowDataPtr, field);
			    }
                return AutoPointer.Value;
			}
		}	
		private string ActionPointer;
		
		public string Action
		{
			get
			{
			    if (ActionPointer == null)
			    {
			        uint field = 13;
			        ActionPointer = RowDataProxy.GetValueString(this.RowDataPtr, field);
			    }
                return ActionPointer;
			}
		}	
		private bool? VisiblePointer;
		
		public bool Visible
		{
			get
			{
			    if (!VisiblePointer.HasValue)
			    {
			        uint field = 14;
			        VisiblePointer = RowDataProxy.GetValueBool(this.RowDataPtr, field);
			    }
                return VisiblePointer.Value;
			}
		}	
		private MSeq<int> TypePointer;
		
		public MSeq<int> Type
		{
			get
			{
			    if (TypePointer == null)
			    {
			        uint field = 15;
			        // The raw int sequence from the row is wrapped in IntSequence and converted to
			        // an MSeq<int>, which is then kept for later reads.
			        TypePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, field)));
			    }
                return TypePointer;
			}
		}	
		private int[][] ActivationAttrPointer;
		
		public int[][] ActivationAttr
		{
			get
			{
			    if (ActivationAttrPointer == null)
			    {
			        uint field = 16;
			        // Reads a nested int vector and converts it to a jagged array, one inner int[]
			        // per inner vector.
			        ActivationAttrPointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector(this.RowDataPtr, field)));
			    }
                return ActivationAttrPointer;
			}
		}	
        // 显示时间
		private MSeq<int> TimeIdPointer;
		
		public MSeq<int> TimeId
		{
			get
			{
			    if (TimeIdPointer == null)
			    {
			        uint field = 17;
			        TimeIdPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, field)));
			    }
                return TimeIdPointer;
			}
		}	
        // 文本域
		private string TipsPointer;
		
		public string Tips
		{
			get
			{
			    if (TipsPointer == null)
			    {
			        uint field = 18;
			        // Resolved through the string pool in the same way as Name.
			        uint strPtr = RowDataProxy.GetValueUInt(this.RowDataPtr, field);
			        TipsPointer = MSingleton<StringPoolManager>.singleton.GetString(strPtr);
			    }
                return TipsPointer;
			}
		}	
        // 消费道具（数组）
		private MSeqList<int> ItemCostPointer;
		
		public MSeqList<int> ItemCost
		{
			get
			{
			    if (ItemCostPointer == null)
			    {
			        uint field = 19;
			        // Reads a vector of int sequences and converts it to an MSeqList<int>.
			        ItemCostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, field)));
			    }
                return ItemCostPointer;
			}
		}	
		private int[] ColourationIdPointer;
		
		public int[] ColourationId
		{
			get
			{
			    if (ColourationIdPointer == null)
			    {
			        uint field = 20;
			        ColourationIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, field)));
			    }
                // The cached array itself is returned, so a change a caller makes to it is seen by
                // every later reader of this RowData.
                return ColourationIdPointer;
			}
		}	
		private int[] OrnametIdPointer;
		
		public int[] OrnametId
		{
			get
			{
			    if (OrnametIdPointer == null)
			    {
			        uint field = 21;
			        OrnametIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, field)));
			    }
                return OrnametIdPointer;
			}
		}	
        // 驾驶员受攻击动作
		private string[] MainDriverBeHitActionPointer;
		
		public string[] MainDriverBeHitAction
		{
			get
			{
			    if (MainDriverBeHitActionPointer == null)
			    {
			        uint field = 22;
			        // Reads a string vector from the row and copies it into a string[], which is
			        // cached like the int arrays.
			        MainDriverBeHitActionPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(this.RowDataPtr, field)));
			    }
                return MainDriverBeHitActionPointer;
			}
		}	
        // 副驾驶员受攻击动作
		private string[] ViceDriverBeHitActionPointer;
		
		public string[] ViceDriverBeHitAction
		{
			get
			{
			    if (ViceDriverBeHitActionPointer == null)
			    {
			        uint field = 23;
			        ViceDriverBeHitActionPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(this.RowDataPtr, field)));
			    }
                return ViceDriverBeHitActionPointer;
			}
		}	
        // 最小镜头拉近距离 从载具中心点发射射线 该射线不碰撞到当前载具其他部件的最小距离
		private float? MinCameraDis3DPointer;
		
		public float MinCameraDis3D
		{
			get
			{
			    if (!MinCameraDis3DPointer.HasValue)
			    {
			        uint field = 24;
			        MinCameraDis3DPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return MinCameraDis3DPointer.Value;
			}
		}	
        // 搭载物缩放
		private float? ScalePointer;
		
		public float Scale
		{
			get
			{
			    if (!ScalePointer.HasValue)
			    {
			        uint field = 25;
			        ScalePointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return ScalePointer.Value;
			}
		}	
        // 搭载物高度
		private float? HeightPointer;
		
		public float Height
		{
			get
			{
			    if (!HeightPointer.HasValue)
			    {
			        uint field = 26;
			        HeightPointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return HeightPointer.Value;
			}
		}	
        // 搭载物旋转
		private float? RotatePointer;
		
		public float Rotate
		{
			get
			{
			    if (!RotatePointer.HasValue)
			    {
			        uint field = 27;
			        RotatePointer = RowDataProxy.GetValueFloat(this.RowDataPtr, field);
			    }
                return RotatePointer.Value;
			}
		}	
	}
}
}
