/*
 * Wraps the rows of the native month card table, each keyed by a uint MonthCardId. Unlike the
 * int-keyed tables, GetByMonthCardId sends its key to the native UINT lookup, then resolves the
 * returned position through the int indexer and the uint indexer. Row wrappers are cached per
 * position in _rows, and each column is read once on first access. Description columns hold
 * string-pool keys, while the name columns are read as plain strings.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class MonthCardTableEditor : IMCppEditorTable
	{
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }


			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


			/// <summary>
			/// The key column is unsigned, so it is read with GetValueUInt and cached in a nullable
			/// uint until first use.
			/// </summary>
			private uint? MonthCardIdPointer;
			public uint MonthCardId
			{
                get
                {
                    if( MonthCardIdPointer ==  null )
                    {
                        MonthCardIdPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);

                    }
                    return (uint)MonthCardIdPointer;
                }
			}


			private string  MonthCardDesPointer;
			public string  MonthCardDes
			{
                get
                {
                    if( MonthCardDesPointer ==  null )
                    {
                        // Column 1 is a key into the string pool, not text. The resolved
                        // description is cached after the first read.
                        uint monthCardDesKey = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        MonthCardDesPointer =  MSingleton<StringPoolManager>.singleton.GetString(monthCardDesKey);
                    }
                    return MonthCardDesPointer;
                }
			}


			private int? SortIdPointer;
			public int SortId
			{
                get
                {
                    if( SortIdPointer ==  null )
                    {
                        SortIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);

                    }
                    return (int)SortIdPointer;
                }
			}


			private string  GlobleValuePointer;
			public string  GlobleValue
			{
                get
                {
                    if( GlobleValuePointer ==  null )
                    {
                        // Read directly as a stored string, not through the string pool.
                        GlobleValuePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return GlobleValuePointer;
                }
			}


			private int? ShowMonthCardTipsPointer;
			public int ShowMonthCardTips
			{
                get
                {
                    if( ShowMonthCardTipsPointer ==  null )
                    {
                        ShowMonthCardTipsPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);

                    }
                    return (int)ShowMonthCardTipsPointer;
                }
			}


			private int? LinkIdPointer;
			public int LinkId
			{
                get
                {
                    if( LinkIdPointer ==  null )
                    {
                        LinkIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);

                    }
                    return (int)LinkIdPointer;
                }
			}


			private string  LinkDesPointer;
			public string  LinkDes
			{
                get
                {
                    if( LinkDesPointer ==  null )
                    {
                        uint linkDesKey = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 6);
                        LinkDesPointer =  MSingleton<StringPoolManager>.singleton.GetString(linkDesKey);
                    }
                    return LinkDesPointer;
                }
			}


			private string  AtlasNamePointer;
			public string  AtlasName
			{
                get
                {
                    if( AtlasNamePointer ==  null )
                    {
                        AtlasNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7);
                    }
                    return AtlasNamePointer;
                }
			}


			private string  IconNamePointer;
			public string  IconName
			{
                get
                {
                    if( IconNamePointer ==  null )
                    {
                        IconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
                    }
                    return IconNamePointer;
                }
			}
        }

        private static readonly MonthCardTableEditor _singleton = new MonthCardTableEditor();
        public static MonthCardTableEditor singleton
        {
            get { return _singleton; }
        }


        /// <summary>
        /// Null until the first valid indexed read. OnClear sets it back to null.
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
					// Only non-negative positions are cast, so the uint path never sees a wrapped
					// value.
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
				// With Size 4, index 3 is served from the cache or built, while index 4 logs and
				// returns null.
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
			get{ return "MonthCardTable";}
		}

		public override void OnClear()
		{
			// Cached wrappers are dropped so the next read sizes the array anew and rereads every
			// row.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByMonthCardId(uint key) 
		{
			if(Size == 0)
			{
				return null;
			}

            // The uint key needs the UINT lookup. The call still returns an int position, where a
            // negative value means no match.
            int Index = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);

			if(Index >= 0)
			{
				// Goes through the int indexer, which checks the range and reuses the cached row.
				return this[Index];
			}
			else
			{
				return null;
			}
		}
	}
}
