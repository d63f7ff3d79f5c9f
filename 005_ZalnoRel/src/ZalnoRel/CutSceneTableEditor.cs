/*
 * Exposes CutSceneTable rows through a shared singleton, wrapping each row in a RowData on first
 * request and caching it until OnClear. GetByID maps an int key to a row position with
 * TableDataProxy and then reads through the bounds-checked indexer. Each RowData reads its
 * thirteen columns, 0 to 12, only when a property is first accessed, and converts string lists,
 * flags, ints and float sequences into managed values that it then reuses.
 */
using ZalnoRel;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class CutSceneTableEditor : IMCppEditorTable
	{
		/// <summary>
		/// Row cache allocated to Size on the first valid index and discarded by OnClear, so after
		/// a reload it is rebuilt at the new size.
		/// </summary>
		private RowData[] _rows;
		private static readonly CutSceneTableEditor _singleton = new CutSceneTableEditor();
		public static CutSceneTableEditor singleton { get { return _singleton; } }
		
		private void InitRows()
		{
			if (_rows != null)
			{
				return;
			}
			
			uint size = Size;
			_rows = new RowData[size];
		}

		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				
				return this[(uint)idx];
			}
		}
		
		/// <summary>
		/// With Size 0, every index fails this check and returns null, so the cache is never
		/// allocated for an empty table.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				if (idx >= Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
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

		public override string FileName { get { return "CutSceneTable"; } }

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// Holds one native row handle fetched at construction, and all thirteen properties read
		/// through it. Each one caches its value in a field that is null until the first read.
		/// </summary>
		public class RowData
		{
			private TableDataRowValue RowDataPtr { get; set; }

			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			#region RowData Property
			private int? IDPointer;
			public int ID
			{
				get
				{
					if (IDPointer == null)
					{
						IDPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)0);
					}
					
					return IDPointer.Value;
				}
			}

			/// <summary>
			/// The string list in column 1 is converted into an array once, and that same array
			/// instance is returned to every caller.
			/// </summary>
			private string[] CutScenePathPointer;
			public string[] CutScenePath
			{
				get
				{
					if (CutScenePathPointer == null)
					{
						CutScenePathPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, (uint)1)));
					}
					
					return CutScenePathPointer;
				}
			}

			/// <summary>
			/// Flags are cached as bool? so that a stored false counts as already read and is not
			/// fetched again; BGMCover, NoSnapshot and Is2D use the same pattern on columns 4, 7
			/// and 12.
			/// </summary>
			private bool? IsDistinguishSexPointer;
			public bool IsDistinguishSex
			{
				get
				{
					if (IsDistinguishSexPointer == null)
					{
						IsDistinguishSexPointer = RowDataProxy.GetValueBool(RowDataPtr, (uint)2);
					}
					
					return IsDistinguishSexPointer.Value;
				}
			}

			private string BGMPointer;
			public string BGM
			{
				get
				{
					if (BGMPointer == null)
					{
						BGMPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)3);
					}
					
					return BGMPointer;
				}
			}

			private bool? BGMCoverPointer;
			public bool BGMCover
			{
				get
				{
					if (BGMCoverPointer == null)
					{
						BGMCoverPointer = RowDataProxy.GetValueBool(RowDataPtr, (uint)4);
					}
					
					return BGMCoverPointer.Value;
				}
			}

			private int? JumpTypePointer;
			public int JumpType
			{
				get
				{
					if (JumpTypePointer == null)
					{
						JumpTypePointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)5);
					}
					
					return JumpTypePointer.Value;
				}
			}

			private int? CutSceneTypePointer;
			public int CutSceneType
			{
				get
				{
					if (CutSceneTypePointer == null)
					{
						CutSceneTypePointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)6);
					}
					
					return CutSceneTypePointer.Value;
				}
			}

			private bool? NoSnapshotPointer;
			public bool NoSnapshot
			{
				get
				{
					if (NoSnapshotPointer == null)
					{
						NoSnapshotPointer = RowDataProxy.GetValueBool(RowDataPtr, (uint)7);
					}
					
					return NoSnapshotPointer.Value;
				}
			}

			/// <summary>
			/// Column 8 holds a float sequence that Ptr2Value.SequenceToMSeq converts into an
			/// MSeq&lt;float&gt;, which is cached and shared like the arrays.
			/// </summary>
			private MSeq<float> LocationPointer;
			public MSeq<float> Location
			{
				get
				{
					if (LocationPointer == null)
					{
						LocationPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, (uint)8)));
					}
					
					return LocationPointer;
				}
			}

			private string VideoLocationPointer;
			public string VideoLocation
			{
				get
				{
					if (VideoLocationPointer == null)
					{
						VideoLocationPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)9);
					}
					
					return VideoLocationPointer;
				}
			}

			/// <summary>
			/// Plain int columns such as 5, 6, 10 and 11 cache their value in an int?, so a stored
			/// 0 is kept after the first read.
			/// </summary>
			private int? ShareIDPointer;
			public int ShareID
			{
				get
				{
					if (ShareIDPointer == null)
					{
						ShareIDPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)10);
					}
					
					return ShareIDPointer.Value;
				}
			}

			private int? BlackCurtainIdPointer;
			public int BlackCurtainId
			{
				get
				{
					if (BlackCurtainIdPointer == null)
					{
						BlackCurtainIdPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)11);
					}
					
					return BlackCurtainIdPointer.Value;
				}
			}

			private bool? Is2DPointer;
			public bool Is2D
			{
				get
				{
					if (Is2DPointer == null)
					{
						Is2DPointer = RowDataProxy.GetValueBool(RowDataPtr, (uint)12);
					}
					
					return Is2DPointer.Value;
				}
			}
			#endregion
		}

		#region Find
		/// <summary>
		/// Returns null for an empty table or when TableDataProxy gives a negative position;
		/// otherwise it returns the row through the int indexer.
		/// </summary>
		public RowData GetByID(int key)
		{
			if (Size == 0)
			{
				return null;
			}
			int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (index >= 0)
				return this[index];
			return null;
		}
		#endregion

	}
}
