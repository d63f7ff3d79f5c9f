/*
 * Gives typed, lazily cached access to rows of the native-backed table loaded under the name
 * PassivitySkillEffectTable, shared through one eagerly created instance. GetById finds a row
 * through the native table's key search, then returns it through the indexer. The indexer
 * allocates the row cache on first use and builds each RowData once per slot. RowData reads each
 * column only on first access and keeps the result for the life of that object.
 */
using MoonCommonLib;

namespace ZalnoRel
{
	public class PassivitySkillEffectTable : IMCppTable
	{
		private static readonly PassivitySkillEffectTable _singleton = new PassivitySkillEffectTable();
		public static PassivitySkillEffectTable singleton
		{
			get
			{
				return _singleton;
			}
		}
		/// <summary>
		/// Allocates the null-filled row cache once. Outside game running mode, it first loads a
		/// table that is not yet loaded, so Size is correct.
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
		/// Rejects negative indices before the uint cast would turn them into large values such as
		/// 4294967295 for -1.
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
		/// Out-of-range indices log and return null before the cache is touched; valid ones get a
		/// RowData created once and reused until OnClear.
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
				return "PassivitySkillEffectTable";
			}
		}
		public override void OnClear()
		{
			// Drops only the row cache; RowData objects already returned keep their cached
			// columns.
			_rows = null;
			base.OnClear();
		}
		public RowData GetById(int key)
		{
			if(Size == 0)
			{
				return null;
			}
			// A negative native result is treated as a missing Id and yields null.
			int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (idx < 0)
			{
				return null;
			}
			return this[idx];
		}
		private RowData[] _rows = null;
		public class RowData
		{
			/// <summary>
			/// Each property logs when the row number is not below Size but still reads from this
			/// row pointer, then caches the value in its own field.
			/// </summary>
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set;}
			private uint _rowNum = 0;
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			public int Id
			{
				get
				{
                    if (PassivitySkillEffectTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", this._rowNum);
                    }
				if(!IdPointer.HasValue) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IdPointer.Value;
				}
			}
			int? IdPointer = null;
			public MSeqList<int> Buff
			{
				get
				{
                    if (PassivitySkillEffectTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Buff out of index, rowNum={0}", this._rowNum);
                    }
				// Columns 1 and 2 each hold an int sequence vector, converted to an MSeqList once.
				if (BuffPointer == null) BuffPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
					return BuffPointer;
				}
			}
			MSeqList<int> BuffPointer = null;
			public MSeqList<int> Attr
			{
				get
				{
                    if (PassivitySkillEffectTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Attr out of index, rowNum={0}", this._rowNum);
                    }
				if (AttrPointer == null) AttrPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
					return AttrPointer;
				}
			}
			MSeqList<int> AttrPointer = null;
			public string ExtraNum
			{
				get
				{
                    if (PassivitySkillEffectTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ExtraNum out of index, rowNum={0}", this._rowNum);
                    }
				if (ExtraNumPointer == null)
				{
 					// ExtraNum is stored as a string in column 3 and returned as read, without
 					// parsing.
 					ExtraNumPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);					
				}
					return ExtraNumPointer;
				}
			}
			string ExtraNumPointer = null;
			public string[] SkillDescRep
			{
				get
				{
                    if (PassivitySkillEffectTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SkillDescRep out of index, rowNum={0}", this._rowNum);
                    }
				// Column 4 is a string vector copied into a string array on first access; every
				// later call returns that same array.
				if (SkillDescRepPointer == null) SkillDescRepPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 4)));
					return SkillDescRepPointer;
				}
			}
			string[] SkillDescRepPointer = null;
			public int SkillLevel
			{
				get
				{
                    if (PassivitySkillEffectTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SkillLevel out of index, rowNum={0}", this._rowNum);
                    }
				if(!SkillLevelPointer.HasValue) SkillLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
					return SkillLevelPointer.Value;
				}
			}
			int? SkillLevelPointer = null;
		}
	}
}
