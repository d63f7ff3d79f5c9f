/*
 * Exposes CreateRole table rows through a shared singleton, building each RowData on first request
 * and caching it until OnClear. GetById turns an int key into a row position with TableDataProxy
 * and then uses the bounds-checked indexer. Rows read their six columns lazily. Three text columns
 * hold ids that are resolved through StringPoolManager, and two are read directly as strings.
 */
using ZalnoRel;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class CreateRoleEditor : IMCppEditorTable
	{
		/// <summary>
		/// One slot per row, filled on first read and reset to null by OnClear.
		/// </summary>
		private RowData[] _rows;
		private static readonly CreateRoleEditor _singleton = new CreateRoleEditor();
		public static CreateRoleEditor singleton { get { return _singleton; } }
		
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
		/// A position that is out of range is logged and returns null before any allocation, and a
		/// valid one reuses or creates the wrapper for that row.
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

		public override string FileName { get { return "CreateRole"; } }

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
			private int? IdPointer;
			public int Id
			{
				get
				{
					if (IdPointer == null)
					{
						IdPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)0);
					}
					
					return IdPointer.Value;
				}
			}

			/// <summary>
			/// Column 1 stores a uint id rather than text. The string is looked up in the
			/// StringPoolManager singleton on first read and kept, so this row does not see later
			/// changes to the pool. Introduction and AdvancedJob use columns 2 and 3 the same way.
			/// </summary>
			private string NamePointer;
			public string Name
			{
				get
				{
					if (NamePointer == null)
					{
						uint nameId = RowDataProxy.GetValueUInt(RowDataPtr, (uint)1);
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(nameId);
					}
					
					return NamePointer;
				}
			}

			private string IntroductionPointer;
			public string Introduction
			{
				get
				{
					if (IntroductionPointer == null)
					{
						uint nameId = RowDataProxy.GetValueUInt(RowDataPtr, (uint)2);
						IntroductionPointer = MSingleton<StringPoolManager>.singleton.GetString(nameId);
					}
					
					return IntroductionPointer;
				}
			}

			private string AdvancedJobPointer;
			public string AdvancedJob
			{
				get
				{
					if (AdvancedJobPointer == null)
					{
						uint nameId = RowDataProxy.GetValueUInt(RowDataPtr, (uint)3);
						AdvancedJobPointer = MSingleton<StringPoolManager>.singleton.GetString(nameId);
					}
					
					return AdvancedJobPointer;
				}
			}

			/// <summary>
			/// Read straight from the row as a string with no pool lookup, unlike Name,
			/// Introduction and AdvancedJob.
			/// </summary>
			private string LoveWayMapPointer;
			public string LoveWayMap
			{
				get
				{
					if (LoveWayMapPointer == null)
					{
						LoveWayMapPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)4);
					}
					
					return LoveWayMapPointer;
				}
			}

			private string AtlasPointer;
			public string Atlas
			{
				get
				{
					if (AtlasPointer == null)
					{
						AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)5);
					}
					
					return AtlasPointer;
				}
			}
			#endregion
		}

		#region Find
		/// <summary>
		/// Returns null for an empty table or a negative lookup result; otherwise the position
		/// found goes through the int indexer with its bounds check and logging.
		/// </summary>
		public RowData GetById(int key)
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
