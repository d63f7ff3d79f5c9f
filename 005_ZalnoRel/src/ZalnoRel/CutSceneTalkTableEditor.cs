/*
 * Exposes CutSceneTalkTable rows through a shared singleton, building each RowData on first
 * request and caching it until OnClear. GetByID resolves an int key to a row position with
 * TableDataProxy and then reads through the bounds-checked indexer. Each RowData reads columns 0
 * to 6 lazily. The talk text is resolved from a string pool id, and the other columns are read
 * directly.
 */
using ZalnoRel;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class CutSceneTalkTableEditor : IMCppEditorTable
	{
		/// <summary>
		/// One slot per row, allocated to Size on first valid access and reset to null by OnClear.
		/// </summary>
		private RowData[] _rows;
		private static readonly CutSceneTalkTableEditor _singleton = new CutSceneTalkTableEditor();
		public static CutSceneTalkTableEditor singleton { get { return _singleton; } }
		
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
		/// An index at or beyond Size is logged and yields null. Otherwise the row wrapper is
		/// created once and the same object is returned on later calls.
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

		public override string FileName { get { return "CutSceneTalkTable"; } }

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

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
			/// Column 1 stores a uint id, and the text comes from the StringPoolManager singleton
			/// on first read and is then kept for this row.
			/// </summary>
			private string TalkLanguagePointer;
			public string TalkLanguage
			{
				get
				{
					if (TalkLanguagePointer == null)
					{
						uint nameId = RowDataProxy.GetValueUInt(RowDataPtr, (uint)1);
						TalkLanguagePointer = MSingleton<StringPoolManager>.singleton.GetString(nameId);
					}
					
					return TalkLanguagePointer;
				}
			}

			private string AudioPathPointer;
			public string AudioPath
			{
				get
				{
					if (AudioPathPointer == null)
					{
						AudioPathPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)2);
					}
					
					return AudioPathPointer;
				}
			}

			private float? TalkTimePointer;
			public float TalkTime
			{
				get
				{
					if (TalkTimePointer == null)
					{
						TalkTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, (uint)3);
					}
					
					return TalkTimePointer.Value;
				}
			}

			/// <summary>
			/// Reads column 5, and Pos reads column 6. Column 4 is read further down by
			/// IsDistinguishSex, so the property order here is not the column order.
			/// </summary>
			private float? ScalePointer;
			public float Scale
			{
				get
				{
					if (ScalePointer == null)
					{
						ScalePointer = RowDataProxy.GetValueFloat(RowDataPtr, (uint)5);
					}
					
					return ScalePointer.Value;
				}
			}

			private MSeq<float> PosPointer;
			public MSeq<float> Pos
			{
				get
				{
					if (PosPointer == null)
					{
						PosPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, (uint)6)));
					}
					
					return PosPointer;
				}
			}

			/// <summary>
			/// Reads column 4 and caches it as bool?, so a stored false is not fetched again.
			/// </summary>
			private bool? IsDistinguishSexPointer;
			public bool IsDistinguishSex
			{
				get
				{
					if (IsDistinguishSexPointer == null)
					{
						IsDistinguishSexPointer = RowDataProxy.GetValueBool(RowDataPtr, (uint)4);
					}
					
					return IsDistinguishSexPointer.Value;
				}
			}
			#endregion
		}

		#region Find
		/// <summary>
		/// Returns null when the table is empty or the key lookup gives a negative position;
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
