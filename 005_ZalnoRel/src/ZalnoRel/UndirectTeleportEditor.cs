/*
 * Exposes the "UndirectTeleport" native table as a singleton. Each row describes a move from one
 * map to another, with a destination position, facing, camera value, item costs and an NPC
 * proximity check. Rows are reached by position through the indexers, or by the column 0 integer
 * through GetByUnusedId, which uses the native integer lookup. RowData wrappers are built on first
 * request and cached in _rows, and each column is read on first use and then served from its
 * backing field. OnClear drops the wrapper cache.
 */
namespace ZalnoRel
{
	public class UndirectTeleportEditor : IMCppEditorTable
	{
		/// <summary>
		/// Holds the row handle taken at construction; the properties below read columns 0 to 8 in
		/// declaration order, each with the typed getter named in its read.
		/// </summary>
		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			/// <summary>
			/// 未用 自增ID
			/// </summary>
			int? UnusedIdPointer;
			public int UnusedId
			{
				get
				{
					if (UnusedIdPointer == null)
						UnusedIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return UnusedIdPointer.Value;
				}
			}
			
			/// <summary>
			/// 出发地mapId
			/// </summary>
			int? FromMapIdPointer;
			public int FromMapId
			{
				get
				{
					if (FromMapIdPointer == null)
						FromMapIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					return FromMapIdPointer.Value;
				}
			}
			
			/// <summary>
			/// 目的地mapId
			/// </summary>
			int? ToMapIdPointer;
			public int ToMapId
			{
				get
				{
					if (ToMapIdPointer == null)
						ToMapIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					return ToMapIdPointer.Value;
				}
			}
			
			/// <summary>
			/// 目的地传送点
			/// </summary>
			MoonCommonLib.MSeq<float> ToMapPositionPointer;
			public MoonCommonLib.MSeq<float> ToMapPosition
			{
				get
				{
					// Column 3 is read as a float sequence and converted to an MSeq<float> once;
					// later calls return that same instance.
					if (ToMapPositionPointer == null)
						ToMapPositionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 3)));
					return ToMapPositionPointer;
				}
			}
			
			/// <summary>
			/// 角色朝向
			/// </summary>
			float? ToMapFacePointer;
			public float ToMapFace
			{
				get
				{
					if (ToMapFacePointer == null)
						ToMapFacePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 4);
					return ToMapFacePointer.Value;
				}
			}
			
			/// <summary>
			/// 传送相机位置
			/// </summary>
			float? ToMapCameraPointer;
			public float ToMapCamera
			{
				get
				{
					if (ToMapCameraPointer == null)
						ToMapCameraPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 5);
					return ToMapCameraPointer.Value;
				}
			}
			
			/// <summary>
			/// 消耗item
			/// </summary>
			MoonCommonLib.MSeqList<int> CosumesPointer;
			public MoonCommonLib.MSeqList<int> Cosumes
			{
				get
				{
					// Column 6 is a vector of int sequences, turned into an MSeqList once, with
					// one inner sequence per vector element.
					if (CosumesPointer == null)
						CosumesPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
					return CosumesPointer;
				}
			}
			
			/// <summary>
			/// 检测附近是否存在这些npc，根据distance计算
			/// </summary>
			int[] NpcsPointer;
			public int[] Npcs
			{
				get
				{
					// Column 7 is converted to an int[] on first read, and the same array is
					// returned afterwards; the radius for this check comes from column 8 through
					// NpcCheckDistance.
					if (NpcsPointer == null)
						NpcsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
					return NpcsPointer;
				}
			}
			
			/// <summary>
			/// 检测NPC范围
			/// </summary>
			float? NpcCheckDistancePointer;
			public float NpcCheckDistance
			{
				get
				{
					if (NpcCheckDistancePointer == null)
						NpcCheckDistancePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 8);
					return NpcCheckDistancePointer.Value;
				}
			}
		}
		
		private static readonly UndirectTeleportEditor _singleton = new UndirectTeleportEditor();
		public static UndirectTeleportEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private RowData[] _rows;
		
		private void InitRows()
		{
			if (_rows != null) return;
			
			uint size = this.Size;
			_rows = new RowData[size];
		}
		
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		
		/// <summary>
		/// Positions at or beyond Size are logged with FileName and return null; valid ones
		/// allocate the wrapper array on first use and reuse the slot's RowData after it is built.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				if (idx < Size)
				{
					if (_rows == null) InitRows();
					
					
					if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
						return _rows[idx];
				}
				
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				return null;
			}
		}
		
		public override string FileName
		{
			get
			{
				return "UndirectTeleport";
			}
		}
		
		public override void OnClear()
		{
			_rows = null;

			base.OnClear();
		}
		
		
		/// <summary>
		/// An empty table returns null immediately. Otherwise a negative position from
		/// GetRowIDByINT means no match, and a valid position is fetched through the int indexer.
		/// </summary>
		public RowData GetByUnusedId(int key)
		{
			if (Size == 0) return null;
			int rowid = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (rowid >= 0)
				return this[rowid];
			return null;
		}
	}
}
