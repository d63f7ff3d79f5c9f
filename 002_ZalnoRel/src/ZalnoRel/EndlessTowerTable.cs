/*
 * Gives cached, typed access to the EndlessTowerTable rows through a shared singleton. A row is
 * found either by position with the indexers or by key with GetByID, which maps the key to a row
 * number natively and then uses the int indexer. The row array is made on the first indexed access
 * and each RowData on first request, and OnClear drops both. Within a row, each column is read
 * from the native handle once and then served from a field.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class EndlessTowerTable: IMCppTable
    {
        public static EndlessTowerTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Runs only while _rows is null. Outside game running mode it reads the table by name if
        /// it is not yet loaded, then sizes the cache to Size with all slots empty.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size;
            _rows = new RowData[size];
        }


        /// <summary>
        /// Negative positions are logged and give null here. Otherwise the cast to uint keeps the
        /// value, and the uint indexer does the work.
        /// </summary>
        public RowData this[int idx]
        {
           get
           {

               if (idx < 0)
               {
                   MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                   return null;
               }
               return this[(uint)idx];
           }
        }

        /// <summary>
        /// Valid positions run from 0 to Size - 1. For Size 5, idx 4 returns a cached row while idx
        /// 5 logs and returns null.
        /// </summary>
        public RowData this[uint idx]
        {
           get
           {

               
               if (idx < Size)
               {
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
               MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
               return null;
           }
        }

        public override string FileName
        {
            get { return "EndlessTowerTable"; }
        }
        
        /// <summary>
        /// Clearing the cache first means RowData objects made before the clear are not handed out
        /// again after it.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        private RowData[] _rows = null;

        static readonly EndlessTowerTable _singleton = new EndlessTowerTable();
        
        /// <summary>
        /// Key lookup. Size 0 or a negative native row number gives null, and any other row number
        /// goes through the int indexer and its cache.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (this.Size == 0)
            {
                return null;
            }
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[rowNum];
            
       }
        
        /// <summary>
        /// One table row that lazily reads nine columns, 0 to 8, through the native row handle.
        /// </summary>
        public class RowData
        {
            #region Pointer To Row Data

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;

            private int? IDPointer = null; 

            /// <summary>
            /// Holds a list of int sequences, built from the column's sequence vector on first
            /// read.
            /// </summary>
            private MSeqList<int> DungeonsIDPointer = null; 

            private int? IsSavePointer = null; 

            /// <summary>
            /// The only bool column, which is why GetValueBool is used for it instead of
            /// GetValueInt.
            /// </summary>
            private bool? IsBossFloorPointer = null; 

            private int? ExpectHpPointer = null; 

            private int? ExpectDpsPointer = null; 

            private int? ExpectLvPointer = null; 

            private int? FirstArrivalRewardPointer = null; 


		private int? RecommendedLvPointer = null; 


            #endregion Pointer To Row Data
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


	public int ID
            {
                get
                {
                    // Every getter logs when its row number is not below Size, but still goes on
                    // to read the column.
                    if (EndlessTowerTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    if(IDPointer == null)  IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); 
                    return (int)IDPointer;
                }
            }

 
	/// <summary>
	/// Column 1 is a vector of int sequences. It is wrapped in IntSequenceVector and converted to
	/// MSeqList&lt;int&gt; once.
	/// </summary>
	public MSeqList<int> DungeonsID
            {
                get
                {
                    if (EndlessTowerTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("DungeonsID out of index, rowNum={0}", _rowNum);
                    }
                    if(DungeonsIDPointer == null)  DungeonsIDPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1))); 
                    return DungeonsIDPointer;
                }
            }

 
	/// <summary>
	/// Column 2 is read as an int, not a bool, so callers compare it as a number.
	/// </summary>
	public int IsSave
            {
                get
                {
                    if (EndlessTowerTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsSave out of index, rowNum={0}", _rowNum);
                    }
                    if(IsSavePointer == null)  IsSavePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2); 
                    return (int)IsSavePointer;
                }
            }

 
	/// <summary>
	/// Column 3. The nullable bool cache keeps false as a read value, so a row holding false is not
	/// queried again.
	/// </summary>
	public bool IsBossFloor
            {
                get
                {
                    if (EndlessTowerTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsBossFloor out of index, rowNum={0}", _rowNum);
                    }
                    if(IsBossFloorPointer == null)  IsBossFloorPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 3); 
                    return (bool)IsBossFloorPointer;
                }
            }

 
	/// <summary>
	/// Columns 4 to 8 are plain ints, each read the same way.
	/// </summary>
	public int ExpectHp
            {
                get
                {
                    if (EndlessTowerTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ExpectHp out of index, rowNum={0}", _rowNum);
                    }
                    if(ExpectHpPointer == null)  ExpectHpPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4); 
                    return (int)ExpectHpPointer;
                }
            }

 
	public int ExpectDps
            {
                get
                {
                    if (EndlessTowerTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ExpectDps out of index, rowNum={0}", _rowNum);
                    }
                    if(ExpectDpsPointer == null)  ExpectDpsPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5); 
                    return (int)ExpectDpsPointer;
                }
            }

 
	public int ExpectLv
            {
                get
                {
                    if (EndlessTowerTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ExpectLv out of index, rowNum={0}", _rowNum);
                    }
                    if(ExpectLvPointer == null)  ExpectLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6); 
                    return (int)ExpectLvPointer;
                }
            }

 
	public int FirstArrivalReward
            {
                get
                {
                    if (EndlessTowerTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FirstArrivalReward out of index, rowNum={0}", _rowNum);
                    }
                    if(FirstArrivalRewardPointer == null)  FirstArrivalRewardPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7); 
                    return (int)FirstArrivalRewardPointer;
                }
            }

 
	/// <summary>
	/// Column 8 is the last column read for a row.
	/// </summary>
	public int RecommendedLv
            {
                get
                {
                    if (EndlessTowerTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("RecommendedLv out of index, rowNum={0}", _rowNum);
                    }
                    if(RecommendedLvPointer == null)  RecommendedLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8); 
                    return (int)RecommendedLvPointer;
                }
            }

    }
	}

}
