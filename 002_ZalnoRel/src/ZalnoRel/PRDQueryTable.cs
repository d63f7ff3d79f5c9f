/*
 * Gives typed, read-only access to a natively loaded table through one shared instance. The uint
 * indexer checks the index against Size, creates the row cache through InitRows on first use, and
 * builds a RowData only for the slot that was asked for. GetById asks the native side for a row
 * position by integer key and goes through the same indexer. Each RowData reads a column from its
 * native row on first access and keeps the value, so later reads skip the native call.
 */
using MoonCommonLib;
using ROGameLibs;
using plugin;

namespace ZalnoRel
{
	public class PRDQueryTable : IMCppTable
	{
		public static PRDQueryTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		/// <summary>
		/// Makes one empty slot per row. The file is read only outside game-running mode and only
		/// if it is not loaded yet, so Size is filled in before it is used. The early return keeps
		/// any rows already built.
		/// </summary>
		void InitRows()
		{
			if (_rows != null)
			{
				return;
			}
			if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded) MCppTableLoader.singleton.ReadFile(FileName, true);
			uint size = Size;
			_rows = new RowData[size];
		}

		public RowData this[int idx]
		{
			get
			{
				// A negative index is logged and answered with null. Without this check, -1 would
				// become 4294967295 after the cast.
				if (idx < 0)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				// The bound check runs before InitRows. With Size 5, index 5 is logged and returns
				// null without creating the cache.
				if (idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if (_rows == null)
				{
					InitRows();
				}
				// Only the requested slot is filled, and the same instance is returned on later
				// calls with that index.
				if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "PRDQueryTable";
			}
		}

		static readonly PRDQueryTable _singleton = new PRDQueryTable();
		private RowData[] _rows = null;

		public override void OnClear()
		{
			// The next indexer call rebuilds the cache at the current Size. RowData objects that
			// were already returned keep the native row they captured.
			_rows = null;
			base.OnClear();
		}

		 public RowData GetById(int key)
		 {
			 // An empty table returns null before any native lookup. A negative position is
			 // treated as no match.
			 if (Size == 0)
			 {
				 return null;
			 }
			 var temp_pos = 	TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			 if (temp_pos >= 0)
			 {
				 return this[temp_pos];
			 }
			 return null;
		 }

		public class RowData
		{
			TableDataRowValue RowDataPtr {get;set;}
			uint _rowNum = 0;
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				// The native row handle is taken once, and every column getter reads from it.
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			/// <summary>
			/// Null means column 0 has not been read yet. After the first read, the cached value is
			/// returned.
			/// </summary>
			int? IdPointer = null;
			public int Id
			{
				get
				{
					// The range check only writes a log entry; the value is still read and
					// returned.
					if(!(PRDQueryTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
					}
					if (IdPointer == null) 
						IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return (int)IdPointer;
				}
			}

			float? ProbabilityPointer = null;
			public float Probability
			{
				get
				{
					if(!(PRDQueryTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("Probability out of index, rowNum={0}", _rowNum);
					}
					if (ProbabilityPointer == null) 
						ProbabilityPointer = RowDataProxy.GetValueFloat(RowDataPtr, 1);
					return (float)ProbabilityPointer;
				}
			}

			float? ProbabilityAPointer = null;
			public float ProbabilityA
			{
				get
				{
					if(!(PRDQueryTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("ProbabilityA out of index, rowNum={0}", _rowNum);
					}
					if (ProbabilityAPointer == null) 
						ProbabilityAPointer = RowDataProxy.GetValueFloat(RowDataPtr, 2);
					return (float)ProbabilityAPointer;
				}
			}

			// float序列
			MSeq<float> ProbabilityBPointer = null;
			public MSeq<float> ProbabilityB
			{
				get
				{
					if(!(PRDQueryTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("ProbabilityB out of index, rowNum={0}", _rowNum);
					}
					if (ProbabilityBPointer == null) 
						ProbabilityBPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 3)));
					return ProbabilityBPointer;
				}
			}

			int? ProbabilityCPointer = null;
			public int ProbabilityC
			{
				get
				{
					if(!(PRDQueryTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("ProbabilityC out of index, rowNum={0}", _rowNum);
					}
					if (ProbabilityCPointer == null) 
						ProbabilityCPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return (int)ProbabilityCPointer;
				}
			}

			int? ProbabilityDPointer = null;
			public int ProbabilityD
			{
				get
				{
					if(!(PRDQueryTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("ProbabilityD out of index, rowNum={0}", _rowNum);
					}
					if (ProbabilityDPointer == null) 
						ProbabilityDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					return (int)ProbabilityDPointer;
				}
			}

			int? ProbabilityEPointer = null;
			public int ProbabilityE
			{
				get
				{
					if(!(PRDQueryTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("ProbabilityE out of index, rowNum={0}", _rowNum);
					}
					if (ProbabilityEPointer == null) 
						ProbabilityEPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					return (int)ProbabilityEPointer;
				}
			}

			// float序列
			MSeq<float> ProbabilityFPointer = null;
			public MSeq<float> ProbabilityF
			{
				get
				{
					if(!(PRDQueryTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("ProbabilityF out of index, rowNum={0}", _rowNum);
					}
					if (ProbabilityFPointer == null) 
						ProbabilityFPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 7)));
					return ProbabilityFPointer;
				}
			}

			int? ProbabilityGPointer = null;
			public int ProbabilityG
			{
				get
				{
					if(!(PRDQueryTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("ProbabilityG out of index, rowNum={0}", _rowNum);
					}
					if (ProbabilityGPointer == null) 
						ProbabilityGPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					return (int)ProbabilityGPointer;
				}
			}

			double? ProbabilityHPointer = null;
			public double ProbabilityH
			{
				get
				{
					if(!(PRDQueryTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("ProbabilityH out of index, rowNum={0}", _rowNum);
					}
					// Column 9 is read as a double, unlike the float columns 1 and 2.
					if (ProbabilityHPointer == null) 
						ProbabilityHPointer = RowDataProxy.GetValueDouble(RowDataPtr, 9);
					return (double)ProbabilityHPointer;
				}
			}
		}
	}
}

//===========EOF: DO NOT MANUALLY MODIFY===========
