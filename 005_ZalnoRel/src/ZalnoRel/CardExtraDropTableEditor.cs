/*
 * Gives read access to the CardExtraDropTable data through one shared instance. Rows are reached
 * by position, or by int key through GetByExtraType. Each RowData holds the native row handle and
 * turns column 0 into an int and columns 1 to 4 into MSeq<int> sequences. Each conversion happens
 * only on first read, and the result is cached for that wrapper. OnClear discards the wrapper
 * array, so later reads build new wrappers.
 */
using MoonCommonLib;	

namespace ZalnoRel
{
	public class CardExtraDropTableEditor : IMCppEditorTable
	{
		private static readonly CardExtraDropTableEditor _singleton = new CardExtraDropTableEditor();
		public static CardExtraDropTableEditor singleton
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
					return "CardExtraDropTable";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// Returns null early for an empty table, without calling into the table's lookup.
		/// </summary>
		public RowData GetByExtraType(int key)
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
			/// Each field stays null until its property is first read, and then holds the converted
			/// value for column 0, 1, 2, 3 or 4 in declaration order.
			/// </summary>
			private int? ExtraTypePointer = null;
			private MSeq<int> RandomDayPointer = null;
			private MSeq<int> RandomMonsternumPointer = null;
			private MSeq<int> RandomCdPointer = null;
			private MSeq<int> RandomDecreasePointer = null;
			
			private ROGameLibs.TableDataRowValue RowDataPtr
			{
				get;
				set;
			}
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			public int ExtraType
			{
				get
				{
					if (ExtraTypePointer == null)
					{
						ExtraTypePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return ExtraTypePointer.Value;
				}
			}
			
			public MSeq<int> RandomDay
			{
				get
				{
					// The cast to object makes this a plain reference check, bypassing any ==
					// operator MSeq may define. The sequence is therefore fetched only while the
					// field is still unset.
					if ((object)RandomDayPointer == null)
						{
						
						// Column 1 is read as a native int sequence, wrapped in IntSequence, and
						// converted once into an MSeq that later reads return unchanged.
						ROGameLibs.IntSequence intSequence  = new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 1));
						RandomDayPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(intSequence);
						}
					return RandomDayPointer;
				}
			}
			
			public MSeq<int> RandomMonsternum
			{
				get
				{
					if ((object)RandomMonsternumPointer == null)
						{
						
						// Follows the same pattern as RandomDay but reads column 2; RandomCd and
						// RandomDecrease below read columns 3 and 4 the same way.
						ROGameLibs.IntSequence intSequence  = new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 2));
						RandomMonsternumPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(intSequence);
						}
					return RandomMonsternumPointer;
				}
			}
			
			public MSeq<int> RandomCd
			{
				get
				{
					if ((object)RandomCdPointer == null)
						{
						
						ROGameLibs.IntSequence intSequence  = new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 3));
						RandomCdPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(intSequence);
						}
					return RandomCdPointer;
				}
			}
			
			public MSeq<int> RandomDecrease
			{
				get
				{
					if ((object)RandomDecreasePointer == null)
						{
						
						ROGameLibs.IntSequence intSequence  = new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 4));
						RandomDecreasePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(intSequence);
						}
					return RandomDecreasePointer;
				}
			}
			
		}
	}
}
