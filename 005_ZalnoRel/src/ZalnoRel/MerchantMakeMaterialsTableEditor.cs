/*
 * Gives typed, read-only access to the rows of the native table named by FileName. A caller
 * reaches rows through the singleton, by position with the indexers or by key with GetByID, which
 * turns the key into a row position and then uses the same indexers. Row wrappers are built on
 * first request and kept in _rows until OnClear drops them. Each wrapper reads a column from
 * native data only the first time its property is read.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class MerchantMakeMaterialsTableEditor : IMCppEditorTable
	{
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }


			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


			/// <summary>
			/// A null value means column 0 has not been read yet. After the first read the cached
			/// value is returned and the native row is not queried again.
			/// </summary>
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


			private MoonCommonLib.MSeq<int>  UnlockPointer;
			public MoonCommonLib.MSeq<int>  Unlock
			{
                get
                {
                    if( UnlockPointer ==  null )
                    {
                        UnlockPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    }
                    return UnlockPointer;
                }
			}


			private MoonCommonLib.MSeqList<int>  CostPointer;
			public MoonCommonLib.MSeqList<int>  Cost
			{
                get
                {
                    if( CostPointer ==  null )
                    {
                        // The list of sequences is converted once, and the same MSeqList instance
                        // goes to every later caller, so any change a caller makes to it is seen
                        // by all of them.
                        CostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    }
                    return CostPointer;
                }
			}


			private int? BaseProbabilityPointer;
			public int BaseProbability
			{
                get
                {
                    if( BaseProbabilityPointer ==  null )
                    {
                        BaseProbabilityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);

                    }
                    return (int)BaseProbabilityPointer;
                }
			}
        }

        private static readonly MerchantMakeMaterialsTableEditor _singleton = new MerchantMakeMaterialsTableEditor();
        public static MerchantMakeMaterialsTableEditor singleton
        {
            get { return _singleton; }
        }


        /// <summary>
        /// The array gets Size slots on the first indexed read. Each slot stays null until its row
        /// is requested.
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
				// A negative index is rejected here so it is never cast to uint. Cast, -1 would
				// become 4294967295.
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
			get{ return "MerchantMakeMaterialsTable";}
		}

		public override void OnClear()
		{
			// The cached rows are dropped so the next indexed read resizes the array to the
			// current Size and builds fresh wrappers.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key) 
		{
			if(Size == 0)
			{
				return null;
			}

            int Index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);

			// A negative position from the lookup gives null. Otherwise the row comes through the
			// int indexer, so it is the cached wrapper.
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
