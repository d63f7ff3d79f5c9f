/*
 * Gives read access to the CartRemouldTable data through one shared instance, by row position or
 * by int key through GetByCartID. Each row is wrapped once in a RowData. That wrapper reads
 * columns 0 to 5 from the native row on first use and caches them: plain ints, one list of int
 * sequences, and one string resolved through the string pool. OnClear discards the wrappers so
 * later reads build new ones.
 */
using MoonCommonLib;	

namespace ZalnoRel
{
	public class CartRemouldTableEditor : IMCppEditorTable
	{
		private static readonly CartRemouldTableEditor _singleton = new CartRemouldTableEditor();
		public static CartRemouldTableEditor singleton
		{
			get
			{
					return _singleton;
			}
		}
		
		private RowData[] _rows;
		private void InitRows()
		{
			if (_rows != null)
			{
				return;
			}
			uint size = this.Size;
			_rows = new RowData[size];
		}
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		public RowData this[uint idx]
		{
			get
			{
				if (idx >= Size)
				{	
				    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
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

		public override string FileName
		{
			get
			{
					return "CartRemouldTable";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// The int key is matched through the table's index. A negative row number from the lookup
		/// gives null; a valid one is passed to the int indexer, which also checks it against Size.
		/// </summary>
		public RowData GetByCartID(int key)
		{
			if (Size == 0)
			{
				return null;
			}
			int searchKey = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (searchKey < 0)
			{
				return null;
			}
			return this[searchKey];
		}

		public class RowData
		{
			
			/// <summary>
			/// Cached values for columns 0 through 5, in declaration order. Each stays null until
			/// its property is first read.
			/// </summary>
			private int? CartIDPointer = null;
			private MSeqList<int> UnlockSkillIDPointer = null;
			private int? UnlockBaseLvPointer = null;
			private string DescPointer = null;
			private int? ProfessionIDPointer = null;
			private int? EntityIDPointer = null;
			
			private ROGameLibs.TableDataRowValue RowDataPtr
			{
				get;
				set;
			}
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			public int CartID
			{
				get
				{
					if (CartIDPointer == null)
					{
						CartIDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return CartIDPointer.Value;
				}
			}
			
			public MSeqList<int> UnlockSkillID
			{
				get
				{
					if ((object)UnlockSkillIDPointer == null)
						{
						
						// Column 1 is a vector of int sequences, so a single row can carry several
						// sequences. It is converted once into an MSeqList.
						ROGameLibs.IntSequenceVector intSequenceVectorList  = new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 1));
						UnlockSkillIDPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(intSequenceVectorList);
						}
					return UnlockSkillIDPointer;
				}
			}
			
			public int UnlockBaseLv
			{
				get
				{
					if (UnlockBaseLvPointer == null)
					{
						UnlockBaseLvPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2);
					}
					return UnlockBaseLvPointer.Value;
				}
			}
			
			public string Desc
			{
				get
				{
					if (DescPointer == null)
						{
						
						// Column 3 holds a string-pool key. The text returned by StringPoolManager
						// is cached, not the key.
						uint strKey  = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 3);
						DescPointer = StringPoolManager.singleton.GetString(strKey);
						}
					return DescPointer;
				}
			}
			
			public int ProfessionID
			{
				get
				{
					if (ProfessionIDPointer == null)
					{
						ProfessionIDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 4);
					}
					return ProfessionIDPointer.Value;
				}
			}
			
			public int EntityID
			{
				get
				{
					if (EntityIDPointer == null)
					{
						EntityIDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 5);
					}
					return EntityIDPointer.Value;
				}
			}
			
		}
	}
}
