/*
 * Gives typed, lazily cached access to the rows of a native-backed ornament barter table held by
 * the IMCppTable base. One shared instance is created eagerly. The indexers allocate the row cache
 * on first use and build a RowData for a slot only when that slot is requested. Each RowData
 * property reads its column from the native row only on first access. GetByOrnamentID maps an
 * ornament ID to a row position through a dictionary built on the first lookup, and OnClear drops
 * both caches so the next access rebuilds them from whatever the base table then holds.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
	public class OrnamentBarterTable : IMCppTable
	{
		/// <summary>
		/// Created once in the static initializer; every caller that reaches the table through
		/// singleton shares its row cache and lookup dictionary.
		/// </summary>
		private static readonly OrnamentBarterTable _singleton = new OrnamentBarterTable();
		public static OrnamentBarterTable singleton
		{
			get
			{
				return _singleton;
			}
		}
		/// <summary>
		/// Allocates the row-cache array once; later calls return at once while _rows is set.
		/// Outside game running mode, a table not yet loaded is first read by file name, so Size
		/// counts its rows before the array is sized. Every slot starts null and is filled by the
		/// uint indexer.
		/// </summary>
		private void InitRows()
		{
			if(_rows != null)
			{
				return;
			}
			if(!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}
			uint size = Size;
			_rows = new RowData[size];
		}
		/// <summary>
		/// Negative indices are stopped here: cast to uint, -1 would become 4294967295 and be
		/// reported against Size instead of as a negative index.
		/// </summary>
		public RowData this[int idx]
		{
			get
			{
				if(idx < 0)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		/// <summary>
		/// Checks the range against Size before touching the cache, so an out-of-range index logs
		/// and returns null without allocating anything. A valid index returns the same RowData
		/// object on every call until OnClear, created on first request from the base table's data
		/// pointer.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				if(idx >= Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if(_rows == null)
				{
					InitRows();
				}
				if(_rows[(int)idx] == null)
				{
					_rows[(int)idx] = new RowData(idx, tableDataPtr);
				}
				return _rows[(int)idx];
			}
		}
		public override string FileName
		{
			get
			{
				return "OrnamentBarterTable";
			}
		}
		public override void OnClear()
		{
			// Dropping both caches makes InitRows and the ID map rebuild on the next access;
			// RowData objects handed out earlier keep their own cached column values.
			_rows = null;
			_dictOrnamentID2Pos = null;
			base.OnClear();
		}
		public RowData GetByOrnamentID(int key)
		{
			// An empty table returns null before any dictionary is built.
			if(Size == 0)
			{
				return null;
			}

			return DictSearchByOrnamentID(key);
		}
		/// <summary>
		/// One slot per table row, null until that row is first requested; the whole array stays
		/// null until InitRows runs.
		/// </summary>
		private RowData[] _rows = null;
		/// <summary>
		/// Maps the ornament ID in column 0 to its row position; null means the map has not been
		/// built yet.
		/// </summary>
		private Dictionary<int, uint> _dictOrnamentID2Pos = null;
		/// <summary>
		/// The key-to-row map is built once, by scanning column 0 of every row, and is reset by
		/// OnClear. Dictionary.Add throws on a duplicate
		/// ornament ID, so IDs in column 0 must be unique.
		/// </summary>
		private RowData DictSearchByOrnamentID(int key)
		{
			uint value;
			if (_dictOrnamentID2Pos == null)
			{
				_dictOrnamentID2Pos = new Dictionary<int, uint>();
				for (uint idx = 0; idx < Size; ++idx)
				{
					// Reads the native row directly instead of through the indexer, so building
					// the map creates no RowData objects.
					var row = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, idx);
					int OrnamentIDKey = ROGameLibs.RowDataProxy.GetValueInt(row, 0);
					_dictOrnamentID2Pos.Add(OrnamentIDKey, idx);
				}
			}
			if (_dictOrnamentID2Pos.TryGetValue(key, out value)== true)
			{
				// Goes through the int indexer, so a hit is range-checked and its row object is
				// created and cached on demand; for example, an ID found at position 3 returns the
				// cached RowData for slot 3.
				return this[(int)value];
			}
			return null;
		}
		/// <summary>
		/// Wraps one native row. Each property reads a fixed column on first access and keeps the
		/// value in a nullable or reference field, so later reads skip the native call.
		/// </summary>
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set;}
			private uint _rowNum = 0;
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
		public int OrnamentID
		{
			get
			{
                // The range check only logs; the read below still runs against the row pointer
                // taken at construction.
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("OrnamentID out of index, rowNum={0}", this._rowNum);
                }
				if(!OrnamentIDPointer.HasValue) OrnamentIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
				return OrnamentIDPointer.Value;
			}
		}
		int? OrnamentIDPointer = null;
		public string OrnamentName
		{
			get
			{
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("OrnamentName out of index, rowNum={0}", this._rowNum);
                }
				if (OrnamentNamePointer == null)
				{
 					// Column 1 holds a uint index into the string pool rather than the text; the
 					// text is resolved once and cached.
 					uint idx = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
					OrnamentNamePointer = StringPoolManager.singleton.GetString(idx);
				}
				return OrnamentNamePointer;
			}
		}
		string OrnamentNamePointer = null;
		public int LevelLimit
		{
			get
			{
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("LevelLimit out of index, rowNum={0}", this._rowNum);
                }
				if(!LevelLimitPointer.HasValue) LevelLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
				return LevelLimitPointer.Value;
			}
		}
		int? LevelLimitPointer = null;
		public MSeqList<int> ItemCost
		{
			get
			{
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("ItemCost out of index, rowNum={0}", this._rowNum);
                }
				if (ItemCostPointer == null)
				{
 					// Column 3 is read as an int sequence vector and converted to an MSeqList on
 					// first access.
 					ItemCostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
				}
				return ItemCostPointer;
			}
		}
		MSeqList<int> ItemCostPointer = null;
		public int NpcID
		{
			get
			{
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("NpcID out of index, rowNum={0}", this._rowNum);
                }
				if(!NpcIDPointer.HasValue) NpcIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
				return NpcIDPointer.Value;
			}
		}
		int? NpcIDPointer = null;
		public string NpcDialog
		{
			get
			{
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("NpcDialog out of index, rowNum={0}", this._rowNum);
                }
				if (NpcDialogPointer == null)
				{
 					// Unlike OrnamentName, column 5 is read straight as a string. If that read
 					// yields null, the field stays null and the column is read again on the next
 					// call.
 					NpcDialogPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);					
				}
				return NpcDialogPointer;
			}
		}
		string NpcDialogPointer = null;
		public MSeq<int> EntityLimit
		{
			get
			{
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("EntityLimit out of index, rowNum={0}", this._rowNum);
                }
				// Column 6 is a single int sequence, converted to MSeq rather than MSeqList.
				if (EntityLimitPointer == null) EntityLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
				return EntityLimitPointer;
			}
		}
		MSeq<int> EntityLimitPointer = null;
		public int AchievementPointLimit
		{
			get
			{
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("AchievementPointLimit out of index, rowNum={0}", this._rowNum);
                }
				if(!AchievementPointLimitPointer.HasValue) AchievementPointLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
				return AchievementPointLimitPointer.Value;
			}
		}
		int? AchievementPointLimitPointer = null;
		public int AchievementLimit
		{
			get
			{
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("AchievementLimit out of index, rowNum={0}", this._rowNum);
                }
				if(!AchievementLimitPointer.HasValue) AchievementLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
				return AchievementLimitPointer.Value;
			}
		}
		int? AchievementLimitPointer = null;
		public int TaskLimit
		{
			get
			{
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("TaskLimit out of index, rowNum={0}", this._rowNum);
                }
				if(!TaskLimitPointer.HasValue) TaskLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
				return TaskLimitPointer.Value;
			}
		}
		int? TaskLimitPointer = null;
		public int CollectionScoreLimit
		{
			get
			{
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("CollectionScoreLimit out of index, rowNum={0}", this._rowNum);
                }
				if(!CollectionScoreLimitPointer.HasValue) CollectionScoreLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);
				return CollectionScoreLimitPointer.Value;
			}
		}
		int? CollectionScoreLimitPointer = null;
		public int AchievementLevelLimit
		{
			get
			{
                if (OrnamentBarterTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("AchievementLevelLimit out of index, rowNum={0}", this._rowNum);
                }
				if(!AchievementLevelLimitPointer.HasValue) AchievementLevelLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
				return AchievementLevelLimitPointer.Value;
			}
		}
		int? AchievementLevelLimitPointer = null;
		}
	}
}
