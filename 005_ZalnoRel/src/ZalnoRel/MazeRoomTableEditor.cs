/*
 * Provides on-demand, cached rows of the table named by FileName, read from the inherited native
 * table handle. Callers use the singleton to fetch a row by position or by its integer TypeId.
 * Each RowData maps 22 columns, numbered 0 to 21, to typed properties covering ints, uints, bools,
 * strings, float sequences, nested integer lists, integer vectors and string-pool ids. Every
 * column is converted on first access and cached for the life of the row. OnClear drops the row
 * cache so later lookups build fresh RowData objects.
 */
using MoonCommonLib;
using UnityEngine;
using ROGameLibs;


namespace ZalnoRel
{
	public class MazeRoomTableEditor : IMCppEditorTable
	{
		private RowData[]  _rows;
		private static readonly MazeRoomTableEditor _singleton = new MazeRoomTableEditor();
		public static MazeRoomTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}

        private void InitRows()
        {
            if (_rows != null)
                return;
            // Size is read once here. An index valid for a later, larger Size would overrun this
            // array until OnClear clears it.
            uint size = Size;
            _rows = new RowData[size];
        }


		public RowData this[int idx]
		{
			get
			{
				// Negative indices are caught before the uint cast, which would otherwise turn -1
				// into 4294967295.
				if (idx >= 0)
					return this[(uint)idx];
				MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
				return null;
			}
		}
		
		public	RowData this[uint idx]
		{
			get
			{
				if (idx < Size)
				{
					if (_rows == null)
					{
						InitRows();
					}
					if (_rows[idx] == null)
					{
						// Rows are constructed lazily, so only rows that are actually requested
						// cost a native row fetch.
						_rows[idx] = new RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}
				else
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				}
				return null;
			}
		}
		
		public override string FileName
		{
			get
			{
				return "MazeRoomTable";
			}
		}
		
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByTypeId(int key)
		{
			if (Size == 0)return null;
			// The key is matched as an int. Any negative row position returned means no such
			// TypeId, giving null.
			int _Ginx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (_Ginx >= 0)return (this[(uint)_Ginx]);
			return (null);
		}
		public class RowData
        {
            /// <summary>
            /// Each property below reads a fixed column number from this handle. Reordering columns
            /// in the data would silently shift every property.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
			/// <summary>
			/// Value-type columns use nullable fields and reference-type columns use null to mark
			/// "not yet read".
			/// </summary>
			private int? TypeIdPointer;
			private string NamePointer;
			private string AtlasNamePointer;
			private string IconNamePointer;
			private int? SceneIDPointer;
			private MSeq<float> FUpPointer;
			private MSeq<float> FDownPointer;
			private MSeq<float> FLeftPointer;
			private MSeq<float> FRightPointer;
			private int? ControllerIdPointer;
			private MSeq<float> ResurrectionPointPointer;
			private MSeqList<int> VictoryCondition1Pointer;
			private MSeqList<int> VictoryCondition2Pointer;
			private MSeqList<int> LoseConditionPointer;
			private uint? StartCountDownPointer;
			private uint[] StartOperationPointer;
			private uint[] EndOperationPointer;
			private bool? StopAIPointer;
			private int[][] DungeonTargetPointer;
			private bool? IsShowSuccessUIPointer;
			private int? SuccessNpcIDPointer;
			private string[] SuccessTipsPointer;
            public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr =  TableDataProxy.GetRow(tableDataPtr, rowNum);
			}


			public int TypeId
			{
				get
				{
					if (!TypeIdPointer.HasValue)
					{
						TypeIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
					}
					return TypeIdPointer.Value;
				}
				
			}

			public string Name
			{
				get
				{
					if (NamePointer == null)
					{
						// Column 1 holds an unsigned string-pool id, not text, and the pool turns
						// it into the display string.
						uint _RowDataTemp = RowDataProxy.GetValueUInt(RowDataPtr, 1u);
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(_RowDataTemp);
					}
					return NamePointer;
				}
				
			}

			public string AtlasName
			{
				get
				{
					if (AtlasNamePointer == null)
					{
						// Unlike Name, columns 2 and 3 are stored as plain strings and are read
						// directly.
						AtlasNamePointer = RowDataProxy.GetValueString(RowDataPtr, 2u);
					}
					return AtlasNamePointer;
				}
				
			}

			public string IconName
			{
				get
				{
					if (IconNamePointer == null)
					{
						IconNamePointer = RowDataProxy.GetValueString(RowDataPtr, 3u);
					}
					return IconNamePointer;
				}
				
			}

			public int SceneID
			{
				get
				{
					if (!SceneIDPointer.HasValue)
					{
						SceneIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 4u);
					}
					return SceneIDPointer.Value;
				}
				
			}

			public MSeq<float> FUp
			{
				get
				{
					if (FUpPointer == null)
					{
						// Columns 5 to 8 and 10 each hold a float sequence, wrapped and converted
						// to an MSeq<float>.
						FUpPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 5u)));
					}
					return FUpPointer;
				}
				
			}

			public MSeq<float> FDown
			{
				get
				{
					if (FDownPointer == null)
					{
						FDownPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 6u)));
					}
					return FDownPointer;
				}
				
			}

			public MSeq<float> FLeft
			{
				get
				{
					if (FLeftPointer == null)
					{
						FLeftPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 7u)));
					}
					return FLeftPointer;
				}
				
			}

			public MSeq<float> FRight
			{
				get
				{
					if (FRightPointer == null)
					{
						FRightPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 8u)));
					}
					return FRightPointer;
				}
				
			}

			public int ControllerId
			{
				get
				{
					if (!ControllerIdPointer.HasValue)
					{
						// Column 9 sits between the four float sequences and ResurrectionPoint, so
						// it is read by number, not by position among similar fields.
						ControllerIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 9u);
					}
					return ControllerIdPointer.Value;
				}
				
			}

			public MSeq<float> ResurrectionPoint
			{
				get
				{
					if (ResurrectionPointPointer == null)
					{
						ResurrectionPointPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 10u)));
					}
					return ResurrectionPointPointer;
				}
				
			}

			public MSeqList<int> VictoryCondition1
			{
				get
				{
					if (VictoryCondition1Pointer == null)
					{
						// Columns 11, 12 and 13 use the same nested integer sequence layout, each
						// converted to its own MSeqList<int>.
						VictoryCondition1Pointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 11u)));
					}
					return VictoryCondition1Pointer;
				}
				
			}

			public MSeqList<int> VictoryCondition2
			{
				get
				{
					if (VictoryCondition2Pointer == null)
					{
						VictoryCondition2Pointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 12u)));
					}
					return VictoryCondition2Pointer;
				}
				
			}

			public MSeqList<int> LoseCondition
			{
				get
				{
					if (LoseConditionPointer == null)
					{
						LoseConditionPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 13u)));
					}
					return LoseConditionPointer;
				}
				
			}

			public uint StartCountDown
			{
				get
				{
					if (!StartCountDownPointer.HasValue)
					{
						// Column 14 is read as unsigned, so a countdown value cannot be negative
						// here.
						StartCountDownPointer = RowDataProxy.GetValueUInt(RowDataPtr, 14u);
					}
					return StartCountDownPointer.Value;
				}
				
			}

			public uint[] StartOperation
			{
				get
				{
					if (StartOperationPointer == null)
					{
						// Columns 15 and 16 are unsigned integer vectors copied into plain uint
						// arrays.
						StartOperationPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 15u)));
					}
					return StartOperationPointer;
				}
				
			}

			public uint[] EndOperation
			{
				get
				{
					if (EndOperationPointer == null)
					{
						EndOperationPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 16u)));
					}
					return EndOperationPointer;
				}
				
			}

			public bool StopAI
			{
				get
				{
					if (!StopAIPointer.HasValue)
					{
						// Columns 17 and 19 are the row's only boolean columns, cached in nullable
						// bools.
						StopAIPointer = RowDataProxy.GetValueBool(RowDataPtr, 17u);
					}
					return StopAIPointer.Value;
				}
				
			}

			public int[][] DungeonTarget
			{
				get
				{
					if (DungeonTargetPointer == null)
					{
						// Column 18 is a vector of integer vectors, returned as a jagged array
						// with one inner array per entry.
						DungeonTargetPointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr, 18u)));
					}
					return DungeonTargetPointer;
				}
				
			}

			public bool IsShowSuccessUI
			{
				get
				{
					if (!IsShowSuccessUIPointer.HasValue)
					{
						IsShowSuccessUIPointer = RowDataProxy.GetValueBool(RowDataPtr, 19u);
					}
					return IsShowSuccessUIPointer.Value;
				}
				
			}

			public int SuccessNpcID
			{
				get
				{
					if (!SuccessNpcIDPointer.HasValue)
					{
						SuccessNpcIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 20u);
					}
					return SuccessNpcIDPointer.Value;
				}
				
			}

			public string[] SuccessTips
			{
				get
				{
					if (SuccessTipsPointer == null)
					{
						// Column 21 stores string-pool ids. They are read as a uint array first
						// and then resolved one by one.
						uint[] _RowDataTemp = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 21u)));
						// The result has exactly one string per id. For example, three ids give a
						// three-element array, and an empty vector gives an empty array.
						SuccessTipsPointer = new string[_RowDataTemp.Length];
						for (int i = 0; i < _RowDataTemp.Length; i++)
						{
							// Each id is resolved through the shared StringPoolManager, just as
							// Name resolves its single id.
							string _RowDataTempValue = MSingleton<StringPoolManager>.singleton.GetString(_RowDataTemp[i]);
							SuccessTipsPointer[i] = _RowDataTempValue;
						}
					}
					return SuccessTipsPointer;
				}
				
			}
 
		}
	}
}
