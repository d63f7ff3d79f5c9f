/*
 * Gives lazy, cached, read-only access to the rows of a table held behind a native TableData
 * handle. One static instance hands out RowData objects by row index or by integer key, and
 * GetById turns a key into a row index through TableDataProxy and then goes through the indexers.
 * The row cache array is built on the first in-range indexed access, and its length comes from
 * Size. OnClear drops that cache, so the next access builds it again. Each RowData reads a column
 * from its native row only the first time that property is asked for, then keeps the value.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class CollectPresentTable : IMCppTable
	{
		/// <summary>
		/// 单例
		/// </summary>
		public static CollectPresentTable singleton { get { return _singleton; } }
		/// <summary>
		/// 初始化
		/// </summary>
		private void InitRows()
		{
			// Returns early so that repeated calls keep the rows already cached instead of
			// replacing the array.
			if (_rows != null)
			{
				return;
			}
			// When not in game-running mode, a table that is not yet loaded is read from FileName
			// before Size is read on the next line.
			if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
			{
				MSingleton<MCppTableLoader>.singleton.ReadFile(FileName,true);
			}
			uint size = Size;
			// Makes one slot per row, and each slot stays null until that row is first requested
			// through the uint indexer.
			_rows = new RowData[size];
		}
		/// <summary>
		/// A null value means the cache is not built. InitRows fills it and OnClear resets it to
		/// null.
		/// </summary>
		RowData[] _rows = null;

		/// <summary>
		/// The instance is created once, when the type is initialized, and the singleton property
		/// returns this same object.
		/// </summary>
		private static readonly CollectPresentTable _singleton = new CollectPresentTable();
		
		/// <summary>
		/// 通过行下标获取
		/// </summary>
		public RowData this[int idx]
		{
			get
			{
				// Negative indices are logged and rejected here, because casting them would wrap
				// around: -1 would become 4294967295 and only fail the size check with a
				// misleading message.
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		
		/// <summary>
		/// 通过行下标获取
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				// The bounds check runs before InitRows, so an out-of-range index never builds the
				// array. For example, with Size 3, idx 3 logs an error and returns null.
				if (idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName,idx,Size);
					return null;
				}
				if (_rows == null)
				{
					InitRows();
				}
				if (_rows[idx] == null)
				{
					// Each index gets one RowData, which is reused on later calls until OnClear
					// discards the array.
					_rows[idx] = new RowData(idx,tableDataPtr);
				}
				return _rows[idx];
			}
		}
	
		/// <summary>
		/// 表名
		/// </summary>
		public override string FileName
		{
			get
			{
				return "CollectPresentTable";
			}
		}
	
		/// <summary>
		/// 清空
		/// </summary>
		public override void OnClear()
		{
			// The cached array is dropped before the base clear, so the next indexer call runs
			// InitRows again and creates fresh RowData objects.
			_rows = null;
			base.OnClear();
		}

		public RowData GetById (int key)
		{
			// An empty table returns null without asking the native lookup.
			if (Size == 0)
            {
                return null;
            }
			// The native lookup returns a row index, or a negative value when the key is absent. A
			// valid index then passes through the int indexer and its range checks.
			var idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (idx < 0)
			{
				return null;
			}
			return this[idx];
		}	
		/// <summary>
		/// Gives a view of one row. Each property reads a fixed column position, from 0 for Id to
		/// 17 for DestroyTime, and caches the result in its own field.
		/// </summary>
		public class RowData
		{
			/// <summary>
			/// The native row handle is fetched once, in the constructor, and every column read
			/// uses it.
			/// </summary>
			private TableDataRowValue RowDataPtr { get; set; }
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			/// <summary>
			/// The row number is kept only for the range check that each property makes against the
			/// table's current Size.
			/// </summary>
			uint _rowNum = 0;
			
			int? IdPointer = null;
			public int Id
			{
				get
				{
					// This check only logs an error. The value is still read and returned after
					// it.
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
					// The nullable field serves as a cache: HasValue stays false until column 0 is
					// first read, and later calls skip the native read.
					if (!IdPointer.HasValue)	IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return (int)IdPointer;
				}
			}
			
			int? DefaultAnimFxPointer = null;
			public int DefaultAnimFx
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("DefaultAnimFx out of index, rowNum={0}", _rowNum);
                    }
					if (!DefaultAnimFxPointer.HasValue)	DefaultAnimFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					return (int)DefaultAnimFxPointer;
				}
			}
			
			/// <summary>
			/// For sequence columns, a null reference means the column has not been read yet.
			/// </summary>
			MSeq<float> DefaultFxOffestPointer = null;
			public MSeq<float> DefaultFxOffest
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("DefaultFxOffest out of index, rowNum={0}", _rowNum);
                    }
					// Column 2 comes back as a native float sequence, which is wrapped in
					// FloatSequence and converted once to an MSeq that later calls reuse.
					if (DefaultFxOffestPointer == null)	DefaultFxOffestPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 2)));
					 return DefaultFxOffestPointer;
				}
			}
			
			int? Default2OpenAnimPointer = null;
			public int Default2OpenAnim
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("Default2OpenAnim out of index, rowNum={0}", _rowNum);
                    }
					// Reads column 3, the column between the offsets in 2 and the value in 4.
					if (!Default2OpenAnimPointer.HasValue)	Default2OpenAnimPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					return (int)Default2OpenAnimPointer;
				}
			}
			
			int? Default2OpenFxPointer = null;
			public int Default2OpenFx
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("Default2OpenFx out of index, rowNum={0}", _rowNum);
                    }
					if (!Default2OpenFxPointer.HasValue)	Default2OpenFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return (int)Default2OpenFxPointer;
				}
			}
			
			MSeq<float> Default2OpenFxOffsetPointer = null;
			public MSeq<float> Default2OpenFxOffset
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("Default2OpenFxOffset out of index, rowNum={0}", _rowNum);
                    }
					if (Default2OpenFxOffsetPointer == null)	Default2OpenFxOffsetPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 5)));
					 return Default2OpenFxOffsetPointer;
				}
			}
			
			int? OpenAnimPointer = null;
			public int OpenAnim
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("OpenAnim out of index, rowNum={0}", _rowNum);
                    }
					// OpenAnim, OpenAnimFx and OpenAnimFxOffset follow in columns 6, 7 and 8, the
					// same int, int, float-sequence pattern as columns 3 to 5.
					if (!OpenAnimPointer.HasValue)	OpenAnimPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					return (int)OpenAnimPointer;
				}
			}
			
			int? OpenAnimFxPointer = null;
			public int OpenAnimFx
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("OpenAnimFx out of index, rowNum={0}", _rowNum);
                    }
					if (!OpenAnimFxPointer.HasValue)	OpenAnimFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					return (int)OpenAnimFxPointer;
				}
			}
			
			MSeq<float> OpenAnimFxOffsetPointer = null;
			public MSeq<float> OpenAnimFxOffset
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("OpenAnimFxOffset out of index, rowNum={0}", _rowNum);
                    }
					if (OpenAnimFxOffsetPointer == null)	OpenAnimFxOffsetPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 8)));
					 return OpenAnimFxOffsetPointer;
				}
			}
			
			int? Default2OpenAudioPointer = null;
			public int Default2OpenAudio
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("Default2OpenAudio out of index, rowNum={0}", _rowNum);
                    }
					// Column 9 is a single int. The None group then starts at column 10.
					if (!Default2OpenAudioPointer.HasValue)	Default2OpenAudioPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
					return (int)Default2OpenAudioPointer;
				}
			}
			
			int? NoneAnimPointer = null;
			public int NoneAnim
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("NoneAnim out of index, rowNum={0}", _rowNum);
                    }
					if (!NoneAnimPointer.HasValue)	NoneAnimPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
					return (int)NoneAnimPointer;
				}
			}
			
			int? NoneAnimFxPointer = null;
			public int NoneAnimFx
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("NoneAnimFx out of index, rowNum={0}", _rowNum);
                    }
					if (!NoneAnimFxPointer.HasValue)	NoneAnimFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
					return (int)NoneAnimFxPointer;
				}
			}

			MSeq<float> NoneAnimFxOffsetPointer = null;
			public MSeq<float> NoneAnimFxOffset
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("NoneAnimFxOffset out of index, rowNum={0}", _rowNum);
                    }
					// Column 12 is converted to an MSeq the same way as columns 2, 5, 8 and 15.
					if (NoneAnimFxOffsetPointer == null)	NoneAnimFxOffsetPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 12)));
					 return NoneAnimFxOffsetPointer;
				}
			}
			
			int? DestroyAnimPointer = null;
			public int DestroyAnim
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("DestroyAnim out of index, rowNum={0}", _rowNum);
                    }
					if (!DestroyAnimPointer.HasValue)	DestroyAnimPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
					return (int)DestroyAnimPointer;
				}
			}
			
			int? DestroyAnimFxPointer = null;
			public int DestroyAnimFx
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("DestroyAnimFx out of index, rowNum={0}", _rowNum);
                    }
					if (!DestroyAnimFxPointer.HasValue)	DestroyAnimFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
					return (int)DestroyAnimFxPointer;
				}
			}
			
			MSeq<float> DestroyAnimFxOffsetPointer = null;
			public MSeq<float> DestroyAnimFxOffset
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("DestroyAnimFxOffset out of index, rowNum={0}", _rowNum);
                    }
					// Column 15 is the last sequence column. Columns 16 and 17 are plain floats.
					if (DestroyAnimFxOffsetPointer == null)	DestroyAnimFxOffsetPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 15)));
					 return DestroyAnimFxOffsetPointer;
				}
			}
			
			float? NoneAnimTimePointer = null;
			public float NoneAnimTime
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("NoneAnimTime out of index, rowNum={0}", _rowNum);
                    }
					// Uses GetValueFloat instead of GetValueInt, because column 16 holds a float.
					if (!NoneAnimTimePointer.HasValue)	NoneAnimTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 16);
					return (float)NoneAnimTimePointer;
				}
			}
			
			float? DestroyTimePointer = null;
			public float DestroyTime
			{
				get
				{
					if(CollectPresentTable.singleton.Size <= _rowNum)
                    {
 					    MSingleton<MDebug>.singleton.AddErrorLogF("DestroyTime out of index, rowNum={0}", _rowNum);
                    }
					// Column 17 is the last column that RowData reads.
					if (!DestroyTimePointer.HasValue)	DestroyTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 17);
					return (float)DestroyTimePointer;
				}
			}
		}
	}
}
