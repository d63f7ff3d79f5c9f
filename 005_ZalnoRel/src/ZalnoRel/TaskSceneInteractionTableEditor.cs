/*
 * Exposes a ten-column table as one shared instance and hands out RowData objects that read each
 * column from their row handle when it is first requested and then keep the result. Callers reach
 * a row by position through the two indexers, where the int form rejects negatives and defers to
 * the uint form, or by integer ID through GetByID. The uint indexer checks bounds against Size,
 * creates the row array on first use and fills each slot on demand. Repeated lookups of one row
 * return the same object until OnClear discards the array.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class TaskSceneInteractionTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			/// <summary>
			/// Numeric columns are cached in nullable fields, so null means not yet read and a
			/// stored 0 still counts as loaded.
			/// </summary>
			private Nullable<int> IDPointer;
			
			private MSeqList<int> DynamicSceneIdPointer;
			
			private Nullable<float> DurationTimePointer;
			
			private string IconAtlasPointer;
			
			private string IconPointer;
			
			private string InteractionTxtPointer;
			
			private Nullable<int> PlayerActionPointer;
			
			private string NPCActionPointer;
			
			private Nullable<int> CameraIdPointer;
			
			private string DesPointer;
			
			private TableDataRowValue RowDataPtr { get; set; }

			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			public int ID
			{
				get
				{
					if (IDPointer == null)
					{
						IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
			}
			
			public MSeqList<int> DynamicSceneId
			{
				get
				{
					if (DynamicSceneIdPointer == null)
					{
						// Column 1 holds a sequence of ints, which is wrapped and converted into
						// an MSeqList the first time it is read.
						DynamicSceneIdPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
					}
					return DynamicSceneIdPointer;
				}
			}
			
			public float DurationTime
			{
				get
				{
					if (DurationTimePointer == null)
					{
						DurationTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 2);
					}
					return DurationTimePointer.Value;
				}
			}
			
			public string IconAtlas
			{
				get
				{
					if (IconAtlasPointer == null)
					{
						IconAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					}
					return IconAtlasPointer;
				}
			}
			
			public string Icon
			{
				get
				{
					if (IconPointer == null)
					{
						IconPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
					}
					return IconPointer;
				}
			}
			
			public string InteractionTxt
			{
				get
				{
					if (InteractionTxtPointer == null)
					{
						// Columns 5 and 9 hold string-pool ids, not text, and the pool turns each
						// id into the returned string.
						var strId = RowDataProxy.GetValueUInt(RowDataPtr, 5);
						InteractionTxtPointer = MSingleton<StringPoolManager>.singleton.GetString(strId);
					}
					return InteractionTxtPointer;
				}
			}
			
			public int PlayerAction
			{
				get
				{
					if (PlayerActionPointer == null)
					{
						PlayerActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
					return PlayerActionPointer.Value;
				}
			}
			
			public string NPCAction
			{
				get
				{
					if (NPCActionPointer == null)
					{
						NPCActionPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
					}
					return NPCActionPointer;
				}
			}
			
			public int CameraId
			{
				get
				{
					if (CameraIdPointer == null)
					{
						CameraIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					}
					return CameraIdPointer.Value;
				}
			}
			
			public string Des
			{
				get
				{
					if (DesPointer == null)
					{
						var strId = RowDataProxy.GetValueUInt(RowDataPtr, 9);
						DesPointer = MSingleton<StringPoolManager>.singleton.GetString(strId);
					}
					return DesPointer;
				}
			}
			

			
		}
		private static readonly TaskSceneInteractionTableEditor _singleton = new TaskSceneInteractionTableEditor();
		
		public static TaskSceneInteractionTableEditor singleton
		{
			get { return _singleton; }
		}
		
		private RowData[] _rows;

		/// <summary>
		/// The array length is fixed at Size when it is created and is rebuilt only after OnClear
		/// sets it back to null.
		/// </summary>
		private void InitRows()
		{
			if (_rows != null)
			{
				return;
			}
			var size = Size;
			_rows = new RowData[size];
			return;
		}

		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					// Rejecting negatives here stops them from wrapping in the uint cast, where -1
					// would become 4294967295.
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return default(RowData);
				}

				return this[(uint) idx];
			}
		}
		
		public RowData this[uint idx]
		{
			get
			{
				if (idx >= Size)
				{
					// With a Size of 10, any index of 10 or above logs an error and returns null
					// before the array is touched.
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return default(RowData);
				}

				if (_rows == null)
				{
					InitRows();
				}

				if (_rows[idx] == null)
				{
					_rows[idx] = new RowData((uint)idx, tableDataPtr);
				}
				return _rows[idx];
			}
		}
		
		public override string FileName
		{
			get { return "TaskSceneInteractionTable"; }
		}
		
		public override void OnClear()
		{
			// Dropping the array makes later lookups build fresh wrappers from tableDataPtr.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key)
		{
			if (Size == 0)
			{
				return null;
			}
			// A negative result means no row has this ID, so the method returns null.
			var idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);

			if (idx >= 0)
			{
				return this[(uint)idx];
			}

			return null;
		}
		
		
	}
}
