/*
 * Serves a seventeen-column table of push settings through one shared instance, and creates each
 * row object only when first requested. Scalar columns are read as int, and strings come either
 * from string-pool IDs or directly from the row. List columns are turned into MSeq, MSeqList, int
 * arrays or jagged int arrays. Each value is built once and kept in a private field, so later
 * reads return the same object. Row access goes through the indexers or GetById. OnClear empties
 * the row cache, and the next access rebuilds it through InitRows.
 */
using System.Text;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class PushInformationTable : IMCppTable
	{
		private static readonly PushInformationTable _singleton = new PushInformationTable();
		public static PushInformationTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		public class RowData
		{
			private uint _rowNum = 0;
			private TableDataRowValue RowDataPtr { get; set; }
			/// <summary>
			/// A null field marks a column that has not been read. For reference-typed columns, a
			/// null result leaves the field null, so the column is read again on the next access.
			/// </summary>
			private int? IdPointer = null;
			private string SystemNamePointer = null;
			private MSeq<int> IndexTypePointer = null;
			private int[] DatePointer = null;
			private MSeqList<int> ActivityTimePointer = null;
			private int? PushTimePointer = null;
			private MSeq<int> SkewTimePointer = null;
			private int? IntervalTimePointer = null;
			private string ParticipationModelPointer = null;
			private MSeq<int> PlayerManualModificationPointer = null;
			private int? OpenSystemIDPointer = null;
			private int[][] OffLineConditionPointer = null;
			private int? PriorityPointer = null;
			private string TextPointer = null;
			private string PicturePointer = null;
			private string SoundEffectPointer = null;
			private int? PushTriggerTypePointer = null;

			public RowData (uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow (tableDataPtr, rowNum);
			}

			public int Id
			{
				get 
				{
					// The out-of-range case is only logged. The read below still goes through
					// RowDataPtr.
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
					}
					if(!IdPointer.HasValue) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IdPointer.Value;
				}
			}
			public string SystemName
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("SystemName out of index, rowNum={0}", _rowNum);
					}
					if(null == SystemNamePointer)
					{
						uint stringIDSystemName = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						// Column 1 holds a uint pool ID. The text comes from StringPoolManager,
						// not from the row itself.
						SystemNamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringIDSystemName);
					}
					return SystemNamePointer;
				}
			}
			public MSeq<int> IndexType
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("IndexType out of index, rowNum={0}", _rowNum);
					}
					// Column 2 is read as an int sequence and converted into an MSeq. That single
					// MSeq is stored and returned on every later read, so all callers share it.
					if (null == IndexTypePointer) IndexTypePointer = new IntSequence((RowDataProxy.GetValueIntSequence(RowDataPtr, 2))).SequenceToMSeq();
					return IndexTypePointer;
				}
			}
			public int[] Date
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Date out of index, rowNum={0}", _rowNum);
					}
					// The array from column 3 is built once and shared, so a change to its
					// elements shows up in every later read of Date.
					if (null == DatePointer) DatePointer = new IntVector((RowDataProxy.GetValueIntVector(RowDataPtr, 3))).VectorToArray();
					return DatePointer;
				}
			}
			public MSeqList<int> ActivityTime
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("ActivityTime out of index, rowNum={0}", _rowNum);
					}
					// Column 4 holds a vector of int sequences, converted once into an MSeqList.
					// Like the other list columns, the result is stored and returned as is.
					if (null == ActivityTimePointer) ActivityTimePointer = new IntSequenceVector((RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4))).SequenceVectorToMSeqList();
					return ActivityTimePointer;
				}
			}
			public int PushTime
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("PushTime out of index, rowNum={0}", _rowNum);
					}
					if(!PushTimePointer.HasValue) PushTimePointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					return PushTimePointer.Value;
				}
			}
			public MSeq<int> SkewTime
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("SkewTime out of index, rowNum={0}", _rowNum);
					}
					// Column 6 is converted the same way as IndexType: one MSeq, built on the
					// first read.
					if (null == SkewTimePointer) SkewTimePointer = new IntSequence((RowDataProxy.GetValueIntSequence(RowDataPtr, 6))).SequenceToMSeq();
					return SkewTimePointer;
				}
			}
			public int IntervalTime
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("IntervalTime out of index, rowNum={0}", _rowNum);
					}
					if(!IntervalTimePointer.HasValue) IntervalTimePointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					return IntervalTimePointer.Value;
				}
			}
			public string ParticipationModel
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("ParticipationModel out of index, rowNum={0}", _rowNum);
					}
					if(null == ParticipationModelPointer)
					{
						uint stringIDParticipationModel = RowDataProxy.GetValueUInt(RowDataPtr, 8);
						ParticipationModelPointer = MSingleton<StringPoolManager>.singleton.GetString(stringIDParticipationModel);
					}
					return ParticipationModelPointer;
				}
			}
			public MSeq<int> PlayerManualModification
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("PlayerManualModification out of index, rowNum={0}", _rowNum);
					}
					if (null == PlayerManualModificationPointer) PlayerManualModificationPointer = new IntSequence((RowDataProxy.GetValueIntSequence(RowDataPtr, 9))).SequenceToMSeq();
					return PlayerManualModificationPointer;
				}
			}
			public int OpenSystemID
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("OpenSystemID out of index, rowNum={0}", _rowNum);
					}
					if(!OpenSystemIDPointer.HasValue) OpenSystemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
					return OpenSystemIDPointer.Value;
				}
			}
			public int[][] OffLineCondition
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("OffLineCondition out of index, rowNum={0}", _rowNum);
					}
					// Column 11 is a vector of int vectors, built into a jagged array on the first
					// read. Both the outer array and the inner arrays are shared by every caller.
					if (null == OffLineConditionPointer) OffLineConditionPointer = new IntVectorVector((RowDataProxy.GetValueIntVectorVector(RowDataPtr, 11))).VectorVectorToVectorList();
					return OffLineConditionPointer;
				}
			}
			public int Priority
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Priority out of index, rowNum={0}", _rowNum);
					}
					if(!PriorityPointer.HasValue) PriorityPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
					return PriorityPointer.Value;
				}
			}
			public string Text
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Text out of index, rowNum={0}", _rowNum);
					}
					if(null == TextPointer)
					{
						// Column 13 is a pool ID like SystemName and ParticipationModel. Picture
						// and SoundEffect, in columns 14 and 15, read their text directly.
						uint stringIDText = RowDataProxy.GetValueUInt(RowDataPtr, 13);
						TextPointer = MSingleton<StringPoolManager>.singleton.GetString(stringIDText);
					}
					return TextPointer;
				}
			}
			public string Picture
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Picture out of index, rowNum={0}", _rowNum);
					}
					if(null == PicturePointer) PicturePointer = RowDataProxy.GetValueString(RowDataPtr, 14);
					return PicturePointer;
				}
			}
			public string SoundEffect
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("SoundEffect out of index, rowNum={0}", _rowNum);
					}
					if(null == SoundEffectPointer) SoundEffectPointer = RowDataProxy.GetValueString(RowDataPtr, 15);
					return SoundEffectPointer;
				}
			}
			public int PushTriggerType
			{
				get 
				{
					if (PushInformationTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("PushTriggerType out of index, rowNum={0}", _rowNum);
					}
					// Column 16 is the last one read, so the columns run from 0 to 16 in order.
					if(!PushTriggerTypePointer.HasValue) PushTriggerTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 16);
					return PushTriggerTypePointer.Value;
				}
			}
		}

		private PushInformationTable.RowData[] _rows = null;

		/// <summary>
		/// Outside game-running mode, reads the file when IsLoaded is false. It then sizes the
		/// cache from Size, leaving every slot null until requested.
		/// </summary>
		private void InitRows()
		{
			if (null != _rows) return;
			if (!MSingleton<MGameContext>.singleton.IsGameRunningMode)
			{
				if (false == IsLoaded)
				{
					MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
				}
			}
			uint size = Size;
			_rows = new PushInformationTable.RowData[size];
		}

		public PushInformationTable.RowData this[int idx]
		{
			get
			{
				// Rejects negatives before the uint cast. Without this check, -2 would become
				// 4294967294 and be logged as an oversized index.
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}

		public PushInformationTable.RowData this[uint idx]
		{
			get
			{
				// The Size check comes before InitRows. With Size 10, idx 10 logs and returns
				// null, while idx 9 is served.
				if (idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if (null == _rows)
				{
					InitRows();
				}
				// Creates the slot's RowData on its first request and reuses it until OnClear
				// replaces the cache.
				if (null == _rows[idx])
				{
					_rows[idx] = new PushInformationTable.RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "PushInformationTable";
			}
		}

		/// <summary>
		/// Clearing the cache before calling base.OnClear means the next indexer call starts with
		/// InitRows.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// Returns null when the table has no rows or when the key lookup gives a negative row
		/// index. A result of 7 returns this[7] through the int indexer.
		/// </summary>
		public PushInformationTable.RowData GetById(int key)
		{
			if (0 == Size) return null;
			int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (0 > idx) return null;
			return this[idx];
		}

	}
}
