/*
 * Exposes the loaded "TutorialConfigTable" native table as one shared instance whose rows are read
 * through RowData wrappers. Callers reach a row by position through the two indexers, or by the
 * integer in column 0 through GetByID, which builds an ID-to-position dictionary on its first
 * call. Wrappers are created only when a position is first requested and are kept in _rows, and
 * each wrapper caches a column's value after reading it. OnClear drops both caches, so the next
 * access rebuilds them from whatever table is loaded at that time.
 */
using System.Collections.Generic;

namespace ZalnoRel
{
	public class TutorialConfigTableEditor : IMCppEditorTable
	{
		/// <summary>
		/// Keeps the row handle fetched at construction. Each property passes a fixed column index
		/// to RowDataProxy, and these indexes do not follow declaration order: NextStepId reads
		/// column 1, dragData column 2, Type column 6 and UIText column 13.
		/// </summary>
		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			/// <summary>
			/// 唯一id
			/// </summary>
			int? IDPointer;
			public int ID
			{
				get
				{
					// A null backing field means the column has not been read yet; after the first
					// read the value comes from the field, so this wrapper never reads column 0
					// again.
					if (IDPointer == null)
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			}
			
			/// <summary>
			/// 下一步提示id
			/// </summary>
			int? NextStepIdPointer;
			public int NextStepId
			{
				get
				{
					if (NextStepIdPointer == null)
						NextStepIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					return NextStepIdPointer.Value;
				}
			}
			
			/// <summary>
			/// 类型
			/// </summary>
			int? TypePointer;
			public int Type
			{
				get
				{
					if (TypePointer == null)
						TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
					return TypePointer.Value;
				}
			}
			
			/// <summary>
			/// 标签序号
			/// </summary>
			int? MarkIndexPointer;
			public int MarkIndex
			{
				get
				{
					if (MarkIndexPointer == null)
						MarkIndexPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
					return MarkIndexPointer.Value;
				}
			}
			
			/// <summary>
			/// UI偏移
			/// </summary>
			MoonCommonLib.MSeq<double> UIOffsetPointer;
			public MoonCommonLib.MSeq<double> UIOffset
			{
				get
				{
					if (UIOffsetPointer == null)
						UIOffsetPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.DoubleSequence(ROGameLibs.RowDataProxy.GetValueDoubleSequence(RowDataPtr, 8)));
					return UIOffsetPointer;
				}
			}
			
			/// <summary>
			/// 提示语音
			/// </summary>
			string UIAudioPointer;
			public string UIAudio
			{
				get
				{
					if (UIAudioPointer == null)
						UIAudioPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9);
					return UIAudioPointer;
				}
			}
			
			/// <summary>
			/// 提示文本(Json)
			/// </summary>
			string UITextPointer;
			public string UIText
			{
				get
				{
					if (UITextPointer == null)
					{
						// Column 13 stores a uint pool key rather than text; the key is resolved
						// through the StringPoolManager singleton, and the resolved string is what
						// gets cached.
						uint UITextStr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 13);
						UITextPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(UITextStr);
					}
					return UITextPointer;
				}
			}
			
			/// <summary>
			/// 箭头类型
			/// </summary>
			int? arrowTypePointer;
			public int arrowType
			{
				get
				{
					if (arrowTypePointer == null)
						arrowTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16);
					return arrowTypePointer.Value;
				}
			}
			
			/// <summary>
			/// 教程到达状态
			/// </summary>
			int[] TaskStatusPointer;
			public int[] TaskStatus
			{
				get
				{
					if (TaskStatusPointer == null)
						TaskStatusPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 19)));
					return TaskStatusPointer;
				}
			}
			
			/// <summary>
			/// 手势拖拽数据
			/// </summary>
			MoonCommonLib.MSeq<int> dragDataPointer;
			public MoonCommonLib.MSeq<int> dragData
			{
				get
				{
					if (dragDataPointer == null)
						dragDataPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
					return dragDataPointer;
				}
			}
			
			/// <summary>
			/// 特效参数
			/// </summary>
			MoonCommonLib.MSeq<double> EffectDataPointer;
			public MoonCommonLib.MSeq<double> EffectData
			{
				get
				{
					if (EffectDataPointer == null)
						EffectDataPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.DoubleSequence(ROGameLibs.RowDataProxy.GetValueDoubleSequence(RowDataPtr, 3)));
					return EffectDataPointer;
				}
			}
			
			/// <summary>
			/// 心跳包上传
			/// </summary>
			int? ValueIdPointer;
			public int ValueId
			{
				get
				{
					if (ValueIdPointer == null)
						ValueIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
					return ValueIdPointer.Value;
				}
			}
			
			/// <summary>
			/// 倒计时完成后触发事件（见常量表右注释）
			/// </summary>
			MoonCommonLib.MSeq<int> CountDownDataPointer;
			public MoonCommonLib.MSeq<int> CountDownData
			{
				get
				{
					if (CountDownDataPointer == null)
						CountDownDataPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 10)));
					return CountDownDataPointer;
				}
			}
			
			/// <summary>
			/// 需传入 NPC id
			/// </summary>
			int? NpcShowModelPointer;
			public int NpcShowModel
			{
				get
				{
					if (NpcShowModelPointer == null)
						NpcShowModelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
					return NpcShowModelPointer.Value;
				}
			}
			
			/// <summary>
			/// 属性弹窗TIP
			/// </summary>
			int? AttrTipPointer;
			public int AttrTip
			{
				get
				{
					if (AttrTipPointer == null)
						AttrTipPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
					return AttrTipPointer.Value;
				}
			}
			
			/// <summary>
			/// 引导结束下一引导跳转
			/// </summary>
			string[] NextIndexIdPointer;
			public string[] NextIndexId
			{
				get
				{
					if (NextIndexIdPointer == null)
						NextIndexIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 11)));
					return NextIndexIdPointer;
				}
			}
		}
		
		private static readonly TutorialConfigTableEditor _singleton = new TutorialConfigTableEditor();
		public static TutorialConfigTableEditor singleton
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
		
		/// <summary>
		/// Negative positions are logged and answered with null here because casting them would
		/// wrap around: -1 as uint is 4294967295, which would reach the range check below and be
		/// reported as exceeding the size.
		/// </summary>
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
		/// For idx below Size, the wrapper array is allocated on first use and each slot gets its
		/// RowData only once, so two reads of position 3 return the same object. Any idx at or past
		/// Size is logged and returns null, and on an empty table that is every idx.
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
				return "TutorialConfigTable";
			}
		}
		
		/// <summary>
		/// Both caches are reset before base.OnClear runs, so the next indexer call and the next
		/// GetByID rebuild against the table loaded at that time.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			_dictID2Pos = null;

			base.OnClear();
		}
		
		
		public RowData GetByID(int key)
		{
			if (Size == 0) return null;
			
			return DictSearchByID(key);
		}
		
		/// <summary>
		/// Built on first lookup and reset by OnClear, so positions always refer to the current load
		/// of the table.
		/// </summary>
		private Dictionary<int, uint> _dictID2Pos;
		/// <summary>
		/// The first call scans every row, reading column 0 from a fresh row handle rather than
		/// through RowData, so _rows stays unfilled; Dictionary.Add throws ArgumentException if two
		/// rows share an ID. A hit goes through the uint indexer and shares wrappers with
		/// positional reads, and a miss returns null without logging.
		/// </summary>
		private RowData DictSearchByID(int key)
		{
			if (_dictID2Pos == null)
			{
				_dictID2Pos = new Dictionary<int, uint>();
				
				for (uint i = 0, imax = Size; i < imax; ++i)
				{
					int idKey = ROGameLibs.RowDataProxy.GetValueInt(ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i), 0);
					_dictID2Pos.Add(idKey, i);
				}
			}
			uint pos;
			if (_dictID2Pos.TryGetValue(key, out pos) == true)
				return this[pos];
			
			return null;
		}
	}
}
