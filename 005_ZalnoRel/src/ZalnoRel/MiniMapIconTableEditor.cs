/*
 * Serves minimap icon rows from a native table as cached RowData wrappers, each with eight
 * columns. Rows are fetched by position through the indexers or by an int key through GetByID. The
 * key is converted to a position natively and then resolved through the same indexers and cache.
 * Icon columns are read as stored strings, while the three text columns hold uint keys that are
 * looked up in the string pool. Every column is read once and kept.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class MiniMapIconTableEditor : IMCppEditorTable
	{
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }


			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


			private int? IDPointer;
			public int ID
			{
                get
                {
                    if( IDPointer ==  null )
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    }
                    return (int)IDPointer;
                }
			}


			/// <summary>
			/// The icon name is read straight from column 1 as a string. The other icon columns
			/// follow the same path.
			/// </summary>
			private string  AllyIconPointer;
			public string  AllyIcon
			{
                get
                {
                    if( AllyIconPointer ==  null )
                    {
                        AllyIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return AllyIconPointer;
                }
			}


			private string  EnemyIconPointer;
			public string  EnemyIcon
			{
                get
                {
                    if( EnemyIconPointer ==  null )
                    {
                        EnemyIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return EnemyIconPointer;
                }
			}


			private string  NeutralIconPointer;
			public string  NeutralIcon
			{
                get
                {
                    if( NeutralIconPointer ==  null )
                    {
                        NeutralIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return NeutralIconPointer;
                }
			}


			private int? EntityTypePointer;
			public int EntityType
			{
                get
                {
                    if( EntityTypePointer ==  null )
                    {
                        EntityTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);

                    }
                    return (int)EntityTypePointer;
                }
			}


			private string  AllyTextPointer;
			public string  AllyText
			{
                get
                {
                    if( AllyTextPointer ==  null )
                    {
                        // Column 5 holds a string-pool key rather than text. The pool resolves it
                        // on the first read, and the result is kept for later reads.
                        uint allyTextKey = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        AllyTextPointer =  MSingleton<StringPoolManager>.singleton.GetString(allyTextKey);
                    }
                    return AllyTextPointer;
                }
			}


			private string  EnemyTextPointer;
			public string  EnemyText
			{
                get
                {
                    if( EnemyTextPointer ==  null )
                    {
                        uint enemyTextKey = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 6);
                        EnemyTextPointer =  MSingleton<StringPoolManager>.singleton.GetString(enemyTextKey);
                    }
                    return EnemyTextPointer;
                }
			}


			private string  NeutralTextPointer;
			public string  NeutralText
			{
                get
                {
                    if( NeutralTextPointer ==  null )
                    {
                        uint neutralTextKey = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 7);
                        NeutralTextPointer =  MSingleton<StringPoolManager>.singleton.GetString(neutralTextKey);
                    }
                    return NeutralTextPointer;
                }
			}
        }

        private static readonly MiniMapIconTableEditor _singleton = new MiniMapIconTableEditor();
        public static MiniMapIconTableEditor singleton
        {
            get { return _singleton; }
        }


        /// <summary>
        /// Sized to Size when first used. A slot is filled only when its row is first requested.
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
					// A non-negative int is cast and passed to the uint indexer. A negative one is
					// logged and returns null without being cast.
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
				// The bound check comes first, so the array is never indexed out of range. With
				// Size 3, index 2 is served and index 3 logs and returns null.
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
			get{ return "MiniMapIconTable";}
		}

		public override void OnClear()
		{
			// Drops every cached wrapper so nothing built for the previous table data is handed
			// out again.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key) 
		{
			if(Size == 0)
			{
				return null;
			}

            // The native lookup maps the key to a row position. A negative result is handled below
            // as no match.
            int Index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);

			if(Index >= 0)
			{
				// The int indexer checks the range again and reuses any row already built.
				return this[Index];
			}
			else
			{
				return null;
			}
		}
	}
}
