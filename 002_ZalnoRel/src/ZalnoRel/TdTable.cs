/*
 * Exposes this table's native rows through one shared instance, with RowData wrappers built and
 * cached per row on first access. GetByID maps a key to a row number through the native table. The
 * indexers bound-check that number and fill the cache array, which OnClear resets. Column values
 * cover an int sequence list, floats, ints and plain strings, each read once per row and cached.
 */
using MoonCommonLib;
namespace ZalnoRel
{
	public class TdTable :IMCppTable
	{
		public static TdTable singleton
		{
			get { return _singleton; }
		}

		/// <summary>
		/// Skips when the cache exists. Outside game-running mode, it loads the table file if
		/// needed before reading Size for the array length.
		/// </summary>
		void InitRows()
		{
			if (_rows != null) 
            	return;

			if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			}
				
			var nums = Size;
			_rows = new RowData[nums];
		}

		/// <summary>
		/// Negative indexes are logged and give null. For example, -2 gives null, while 0 becomes
		/// this[0u].
		/// </summary>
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

		public override string FileName
		{
			get { return "TdTable"; }
		}

		/// <summary>
		/// Dropping the cache before the base clear means later lookups build fresh RowData
		/// objects.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		
		public RowData GetByID(int key)
		{
			if(Size == 0)
				return null;
				
			var rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (rowNum >= 0)
			{
				return this[(uint)rowNum];
			}
			return null;
		}

		private RowData[] _rows = null;

		public TdTable()
        {
        }

		static readonly TdTable _singleton = new TdTable();

		/// <summary>
		/// Keeps the row handle from construction. Each property logs when its row number is not
		/// below the shared table's Size, but still reads and caches the column.
		/// </summary>
		public class RowData
		{
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;

			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			int? IDPointer = null;

			public int ID
			{
				get
				{
			        if (TdTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
			        }
					if (IDPointer == null)
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return (int)IDPointer;
				}
			}

			MSeqList<int> SummonCircleInfoPointer = null;

			public MSeqList<int> SummonCircleInfo
			{
				get
				{
			        if (TdTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("SummonCircleInfo out of index, rowNum={0}", _rowNum);
			        }
					// The native int sequence vector is converted once into an MSeqList<int>, and
					// that same list object is returned on every later call.
					if (SummonCircleInfoPointer == null)
						SummonCircleInfoPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
					return SummonCircleInfoPointer;
				}
			}

			float? ScoreFactorPointer = null;

			public float ScoreFactor
			{
				get
				{
			        if (TdTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("ScoreFactor out of index, rowNum={0}", _rowNum);
			        }
					// Float columns are cached in nullable fields, so the native read happens only
					// on the first call.
					if (ScoreFactorPointer == null)
						ScoreFactorPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 2);
					return (float)ScoreFactorPointer;
				}
			}

			int? TreeRootIdPointer = null;

			public int TreeRootId
			{
				get
				{
			        if (TdTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("TreeRootId out of index, rowNum={0}", _rowNum);
			        }
					if (TreeRootIdPointer == null)
						TreeRootIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
					return (int)TreeRootIdPointer;
				}
			}

			string MapAtlasPointer = null;

			public string MapAtlas
			{
				get
				{
			        if (TdTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("MapAtlas out of index, rowNum={0}", _rowNum);
			        }
					// MapAtlas and MapName are read as strings directly from the row rather than
					// through the string pool.
					if (MapAtlasPointer == null)
						MapAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
					return MapAtlasPointer;
				}
			}

			string MapNamePointer = null;

			public string MapName
			{
				get
				{
			        if (TdTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("MapName out of index, rowNum={0}", _rowNum);
			        }
					if (MapNamePointer == null)
						MapNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
					return MapNamePointer;
				}
			}

			float? RootFactorPointer = null;

			public float RootFactor
			{
				get
				{
			        if (TdTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("RootFactor out of index, rowNum={0}", _rowNum);
			        }
					if (RootFactorPointer == null)
						RootFactorPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 6);
					return (float)RootFactorPointer;
				}
			}

		}
    }
}
