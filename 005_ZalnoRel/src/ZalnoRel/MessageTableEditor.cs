/*
 * Exposes each row of the native message table as a RowData object with fourteen typed columns.
 * The singleton hands out rows by position through two indexers: the int one only screens out
 * negatives and passes on to the uint one, which checks the bound against Size and fills the _rows
 * cache. GetByID first asks the native table for the position of a key and then goes through that
 * same path. Each column is fetched and converted on its first read only, so repeated reads cost
 * nothing more. OnClear empties the row cache.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class MessageTableEditor : IMCppEditorTable
	{
        /// <summary>
        /// Holds one native row handle taken at construction. Every property is tied to a fixed
        /// column number from 0 to 13, so those numbers must follow the table's column order.
        /// </summary>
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


			private int[]  TypePointer;
			public int[]  Type
			{
                get
                {
                    if( TypePointer ==  null )
                    {
                        // Column 1 is a plain int vector copied into an int[] once. Later reads
                        // return that same array.
                        TypePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    }
                    return TypePointer;
                }
			}


			private string  TitlePointer;
			public string  Title
			{
                get
                {
                    if( TitlePointer ==  null )
                    {
                        // Title is stored in the row as text and read directly.
                        TitlePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return TitlePointer;
                }
			}


			private string  ContentPointer;
			public string  Content
			{
                get
                {
                    if( ContentPointer ==  null )
                    {
                        // Content is stored as a uint key rather than text. The string comes from
                        // the shared StringPoolManager on first read and is then cached in the
                        // row.
                        uint contentKey = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        ContentPointer =  MSingleton<StringPoolManager>.singleton.GetString(contentKey);
                    }
                    return ContentPointer;
                }
			}


			private float? DurationPointer;
			public float Duration
			{
                get
                {
                    if( DurationPointer ==  null )
                    {
                        // The nullable float lets a real 0.0 be cached, because null, not zero,
                        // marks an unread column.
                        DurationPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 4);

                    }
                    return (float)DurationPointer;
                }
			}


			private int? CountDownPointer;
			public int CountDown
			{
                get
                {
                    if( CountDownPointer ==  null )
                    {
                        CountDownPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);

                    }
                    return (int)CountDownPointer;
                }
			}


			private MoonCommonLib.MSeq<int>  NpcIDPointer;
			public MoonCommonLib.MSeq<int>  NpcID
			{
                get
                {
                    if( NpcIDPointer ==  null )
                    {
                        NpcIDPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                    }
                    return NpcIDPointer;
                }
			}


			private MoonCommonLib.MSeq<float>  PosPointer;
			public MoonCommonLib.MSeq<float>  Pos
			{
                get
                {
                    if( PosPointer ==  null )
                    {
                        PosPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 7)));
                    }
                    return PosPointer;
                }
			}


			private float? ScalePointer;
			public float Scale
			{
                get
                {
                    if( ScalePointer ==  null )
                    {
                        ScalePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 8);

                    }
                    return (float)ScalePointer;
                }
			}


			private int? SubtitlesSendPointer;
			public int SubtitlesSend
			{
                get
                {
                    if( SubtitlesSendPointer ==  null )
                    {
                        SubtitlesSendPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);

                    }
                    return (int)SubtitlesSendPointer;
                }
			}


			private int? DelayTimePointer;
			public int DelayTime
			{
                get
                {
                    if( DelayTimePointer ==  null )
                    {
                        DelayTimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);

                    }
                    return (int)DelayTimePointer;
                }
			}


			private MoonCommonLib.MSeq<int>  RepeatPointer;
			public MoonCommonLib.MSeq<int>  Repeat
			{
                get
                {
                    if( RepeatPointer ==  null )
                    {
                        RepeatPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 11)));
                    }
                    return RepeatPointer;
                }
			}


			private int? BaseLevelPointer;
			public int BaseLevel
			{
                get
                {
                    if( BaseLevelPointer ==  null )
                    {
                        BaseLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);

                    }
                    return (int)BaseLevelPointer;
                }
			}


			private bool? SpectatorSyncPointer;
			public bool SpectatorSync
			{
                get
                {
                    if( SpectatorSyncPointer ==  null )
                    {
                        // The bool is cached the same way: null means unread, so a stored false is
                        // not read again.
                        SpectatorSyncPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 13);

                    }
                    return (bool)SpectatorSyncPointer;
                }
			}
        }

        /// <summary>
        /// The single shared instance that every caller uses, so every caller sees one row cache.
        /// </summary>
        private static readonly MessageTableEditor _singleton = new MessageTableEditor();
        public static MessageTableEditor singleton
        {
            get { return _singleton; }
        }


        /// <summary>
        /// Stays null until the first valid indexed read, and is set back to null by OnClear.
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
				// Non-negative values convert to uint exactly. Negatives are logged here, so the
				// uint indexer never receives a wrapped-around value.
				if (idx >=0)
				{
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
				// With Size 5, index 4 returns row 4, built on its first request and reused
				// afterwards. Index 5 logs the file name, index and size, and yields null.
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
			get{ return "MessageTable";}
		}

		public override void OnClear()
		{
			// Clearing before the base clears means later reads rebuild wrappers and resize the
			// array against whatever table is then loaded.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key) 
		{
			// An empty table gives null without making a native lookup.
			if(Size == 0)
			{
				return null;
			}

            int Index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);

			// A negative position means no row and gives null. A position at or past Size is still
			// logged and turned into null by the uint indexer.
			if(Index >= 0)
			{
				return this[Index];
			}
			else
			{
				return null;
			}
		}
	}
}
