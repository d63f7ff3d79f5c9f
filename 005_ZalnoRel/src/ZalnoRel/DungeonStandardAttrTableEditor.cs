/*
 * Serves the rows of the DungeonStandardAttrTable data as typed objects that are built on demand
 * behind one shared editor instance. A row is reached by position through the int or uint indexer,
 * or by key through GetByLevel, which finds the row position and then uses the same indexer. The
 * indexer fills an array of RowData slots as rows are requested. Each RowData reads a column only
 * when its property is first used. OnClear drops the array so that later lookups start fresh.
 */
namespace ZalnoRel
{
	public class DungeonStandardAttrTableEditor : IMCppEditorTable
	{
	    /// <summary>
	    /// Wraps one row. The constructor fetches the row handle once, and every property reads its
	    /// own column from that handle on first access and keeps the value for the life of this
	    /// object.
	    /// </summary>
	    public class RowData
	    {
	        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
	        {
	            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
	        }
	        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

	        /// <summary>
	        /// Null means column 0 has not been read yet. Once it is set, even to 0, the handle is
	        /// not queried again, so later changes to the underlying row are not seen through this
	        /// object.
	        /// </summary>
	        int? LevelPointer;
	        public int Level
	        {
	            get
	            {
	                if (!LevelPointer.HasValue)
	                {
	                    {
	                        // The second argument is a fixed column position. Level through
	                        // EBattleValue_7000 take columns 0 to 10 in declaration order, so a
	                        // reordered table needs these numbers changed to match.
	                        LevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
	                    }
	                }
	                return LevelPointer.Value;
	            }
	        }
	        int? EDPS_NormalPointer;
	        public int EDPS_Normal
	        {
	            get
	            {
	                if (!EDPS_NormalPointer.HasValue)
	                {
	                    {
	                        EDPS_NormalPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
	                    }
	                }
	                return EDPS_NormalPointer.Value;
	            }
	        }
	        int? EDPS_HardPointer;
	        public int EDPS_Hard
	        {
	            get
	            {
	                if (!EDPS_HardPointer.HasValue)
	                {
	                    {
	                        EDPS_HardPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
	                    }
	                }
	                return EDPS_HardPointer.Value;
	            }
	        }
	        int? EHP_NormalPointer;
	        public int EHP_Normal
	        {
	            get
	            {
	                if (!EHP_NormalPointer.HasValue)
	                {
	                    {
	                        EHP_NormalPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
	                    }
	                }
	                return EHP_NormalPointer.Value;
	            }
	        }
	        int? EHP_HardPointer;
	        public int EHP_Hard
	        {
	            get
	            {
	                if (!EHP_HardPointer.HasValue)
	                {
	                    {
	                        EHP_HardPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
	                    }
	                }
	                return EHP_HardPointer.Value;
	            }
	        }
	        int? EBattleValue_2000Pointer;
	        public int EBattleValue_2000
	        {
	            get
	            {
	                if (!EBattleValue_2000Pointer.HasValue)
	                {
	                    {
	                        EBattleValue_2000Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
	                    }
	                }
	                return EBattleValue_2000Pointer.Value;
	            }
	        }
	        int? EBattleValue_3000Pointer;
	        public int EBattleValue_3000
	        {
	            get
	            {
	                if (!EBattleValue_3000Pointer.HasValue)
	                {
	                    {
	                        EBattleValue_3000Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
	                    }
	                }
	                return EBattleValue_3000Pointer.Value;
	            }
	        }
	        int? EBattleValue_4000Pointer;
	        public int EBattleValue_4000
	        {
	            get
	            {
	                if (!EBattleValue_4000Pointer.HasValue)
	                {
	                    {
	                        EBattleValue_4000Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
	                    }
	                }
	                return EBattleValue_4000Pointer.Value;
	            }
	        }
	        int? EBattleValue_5000Pointer;
	        public int EBattleValue_5000
	        {
	            get
	            {
	                if (!EBattleValue_5000Pointer.HasValue)
	                {
	                    {
	                        EBattleValue_5000Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
	                    }
	                }
	                return EBattleValue_5000Pointer.Value;
	            }
	        }
	        int? EBattleValue_6000Pointer;
	        public int EBattleValue_6000
	        {
	            get
	            {
	                if (!EBattleValue_6000Pointer.HasValue)
	                {
	                    {
	                        EBattleValue_6000Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
	                    }
	                }
	                return EBattleValue_6000Pointer.Value;
	            }
	        }
	        int? EBattleValue_7000Pointer;
	        public int EBattleValue_7000
	        {
	            get
	            {
	                if (!EBattleValue_7000Pointer.HasValue)
	                {
	                    {
	                        EBattleValue_7000Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);
	                    }
	                }
	                return EBattleValue_7000Pointer.Value;
	            }
	        }
	    }
		public static DungeonStandardAttrTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		public override string FileName
		{
			get
			{
				return "DungeonStandardAttrTable";
			}
		}

		private static readonly DungeonStandardAttrTableEditor _singleton = new DungeonStandardAttrTableEditor();
		/// <summary>
		/// One slot per table row, null until the first indexed lookup. A slot stays null until its
		/// row is requested, and then it holds the RowData that later lookups reuse.
		/// </summary>
		private RowData[] _rows;
		
		private void InitRows()
		{
			if( _rows != null )
			{
				return;
			}
			// The array length is fixed at the Size read here, and Size is only read again for
			// this purpose after OnClear sets the array back to null.
			var size = Size;
			_rows = new RowData[size];
		}
		
		public RowData this[int idx]
		{
			get
			{
				// Only non-negative values are cast, so -1 logs an error and returns null instead
				// of wrapping to a huge uint index.
				if( idx >= 0 )
				{
					return this[(uint)idx];
				}
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
				return null;
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				// With Size 3, index 3 logs the size error and returns null, while index 2 builds
				// or reuses slot 2.
				if( idx < Size )
				{
					if( _rows == null )
					{
						InitRows();
					}
					if( _rows[idx] == null )
					{
						_rows[idx] = new RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}
				else
				{
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				}
				return null;
			}
		}
		
		public override void OnClear()
		{
			// RowData objects already handed out keep their cached values, while the next indexer
			// call builds new ones.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByLevel(int key)
		{
			if( Size == 0 )
				return null;
			int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			// A negative row from the key lookup means not found. A non-negative row still passes
			// through the int indexer's checks against Size.
			if( row >= 0 )
				return this[row];
			return null;
		}
	}
}
