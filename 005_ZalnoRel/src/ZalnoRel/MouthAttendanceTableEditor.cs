/*
 * Gives cached, typed access to rows of a native table keyed by an int Day column. Rows come by
 * position through the indexers or by key through GetByDay, which looks up the position natively
 * and reuses the same bounds-checked, cached path. Each row reads its five columns lazily, and
 * DateDisplay is resolved through the string pool from a stored uint key.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class MouthAttendanceTableEditor : IMCppEditorTable
	{
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }


			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


			/// <summary>
			/// Null marks an unread column. After the first read the cached day is returned.
			/// </summary>
			private int? DayPointer;
			public int Day
			{
                get
                {
                    if( DayPointer ==  null )
                    {
                        DayPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    }
                    return (int)DayPointer;
                }
			}


			private int? AwardPointer;
			public int Award
			{
                get
                {
                    if( AwardPointer ==  null )
                    {
                        AwardPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);

                    }
                    return (int)AwardPointer;
                }
			}


			private int? AwardTypePointer;
			public int AwardType
			{
                get
                {
                    if( AwardTypePointer ==  null )
                    {
                        AwardTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);

                    }
                    return (int)AwardTypePointer;
                }
			}


			private string  DateDisplayPointer;
			public string  DateDisplay
			{
                get
                {
                    if( DateDisplayPointer ==  null )
                    {
                        // Column 3 holds a string-pool key. The resolved display text replaces the
                        // null cache on the first read.
                        uint dateDisplayKey = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        DateDisplayPointer =  MSingleton<StringPoolManager>.singleton.GetString(dateDisplayKey);
                    }
                    return DateDisplayPointer;
                }
			}


			private int? VirtualItemTipsPointer;
			public int VirtualItemTips
			{
                get
                {
                    if( VirtualItemTipsPointer ==  null )
                    {
                        VirtualItemTipsPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);

                    }
                    return (int)VirtualItemTipsPointer;
                }
			}
        }

        private static readonly MouthAttendanceTableEditor _singleton = new MouthAttendanceTableEditor();
        public static MouthAttendanceTableEditor singleton
        {
            get { return _singleton; }
        }


        /// <summary>
        /// Gets one slot per row on the first indexed read. Each slot stays null until that row is
        /// requested.
        /// </summary>
        RowData[] _rows = null;
        void InitRows()
		{
            if (_rows != null)
                return;
            
            uint size = this.Size;
            _rows = new RowData[size];
		}

        public RowData this[int idx]
		{
			get
			{
				if (idx >=0)
				{
					// The cast is exact here because negatives are filtered out above.
					return this[(uint)idx];
				}
				else
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				if(idx < Size) 
				{
					if(_rows == null)
					{
						 InitRows();
					}
				
					if(_rows[idx] == null)
					{
						_rows[idx] = new RowData(idx, this.tableDataPtr);
					}
					
					return _rows [idx] ;
				}
				else
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
			}
		}

		
		public override string FileName{
			get{ return "MouthAttendanceTable";}
		}

		public override void OnClear()
		{
			// Cached rows are discarded before the base clears, so later reads rebuild them
			// against the current table.
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// Returns null for an empty table or an unknown day. Otherwise it returns the same cached
		/// wrapper the indexers give for that position.
		/// </summary>
		public RowData GetByDay(int key) 
		{
			if(Size == 0)
			{
				return null;
			}

            int Index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);

			if(Index >= 0)
			{
				// The int indexer checks the range, so a position beyond Size is logged and
				// returned as null.
				return this[Index];
			}
			else
			{
				return null;
			}
		}
	}
}
