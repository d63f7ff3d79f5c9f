/*
 * Wraps the rows of a native table whose key column is GroupID, with three lazily read columns.
 * Rows are cached per position in _rows, created when first requested and discarded by OnClear.
 * GetByGroupID finds a row position from an int key through the native lookup and then uses the
 * bounds-checked indexers.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class MonsterRandomTableEditor : IMCppEditorTable
	{
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }


			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


			private int? GroupIDPointer;
			public int GroupID
			{
                get
                {
                    if( GroupIDPointer ==  null )
                    {
                        GroupIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    }
                    return (int)GroupIDPointer;
                }
			}


			private MoonCommonLib.MSeqList<int>  MonsterConfigPointer;
			public MoonCommonLib.MSeqList<int>  MonsterConfig
			{
                get
                {
                    if( MonsterConfigPointer ==  null )
                    {
                        // Column 1 is a list of int sequences. It is converted into one MSeqList
                        // on first read, and that same instance is returned to all later callers.
                        MonsterConfigPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    }
                    return MonsterConfigPointer;
                }
			}


			private int? RandomCountPointer;
			public int RandomCount
			{
                get
                {
                    if( RandomCountPointer ==  null )
                    {
                        RandomCountPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);

                    }
                    return (int)RandomCountPointer;
                }
			}
        }

        private static readonly MonsterRandomTableEditor _singleton = new MonsterRandomTableEditor();
        public static MonsterRandomTableEditor singleton
        {
            get { return _singleton; }
        }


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
				
					// Each row wrapper is created once and reused until OnClear resets the array.
					if(_rows[idx] == null)
					{
						_rows[idx] = new RowData(idx, this.tableDataPtr);
					}
					
					return _rows [idx] ;
				}
				else
				{
					// Indexes at or beyond Size are logged with the table size and return null
					// instead of throwing.
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
			}
		}

		
		public override string FileName{
			get{ return "MonsterRandomTable";}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByGroupID(int key) 
		{
			// An empty table returns null before any native lookup.
			if(Size == 0)
			{
				return null;
			}

            // Uses the same int lookup as the other tables, so the key must match the table's int
            // key column.
            int Index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);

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
