/*
 * Gives typed, cached read access to the rows of the EndlessTowerJumpTable, whose data sits behind
 * ROGameLibs handles. Callers go through the static singleton and fetch rows either by position
 * with one of the two indexers or by key with GetByID. GetByID asks the native side for a row
 * number and then uses the int indexer. The row array is built on the first indexed access, and
 * each RowData is created on first request and kept until OnClear drops the whole array. Each
 * RowData reads a column from its native row only on the first call to that getter and returns the
 * stored value after that.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Rows are addressed by zero-based position from 0 to Size - 1. Size, IsLoaded and
    /// tableDataPtr come from the IMCppTable base.
    /// </summary>
    public class EndlessTowerJumpTable: IMCppTable
    {
        /// <summary>
        /// This is the one shared instance. The RowData getters check their row number against this
        /// instance's Size, so rows are meant to be read through it.
        /// </summary>
        public static EndlessTowerJumpTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Allocates the row cache once. While _rows is set, later calls return at once, so the
        /// array is only rebuilt after OnClear has nulled it.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game running mode the table may not have been read yet, so it is read here
            // by name before Size is used. In running mode nothing is read here and Size is used
            // as it stands.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size;
            // The array length is fixed to Size at this moment and every slot starts null. The
            // uint indexer fills the slots one at a time.
            _rows = new RowData[size];
        }


        /// <summary>
        /// Rejects negative positions before the uint cast. For idx = -1 the cast would give
        /// 4294967295, which only the size check would catch, and with a misleading message. So the
        /// negative case is logged here and null is returned.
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
        /// Returns the cached RowData for a position and creates the array and the row object on
        /// demand. Any idx of Size or more is logged and gives null, and with Size 0 every index
        /// does.
        /// </summary>
        public RowData this[uint idx]
        {
           get
           {

               
               // The bounds test comes first, so the cache is never touched for an out-of-range
               // index.
               if (idx < Size)
               {
                   if (_rows == null)
                   {
                       InitRows();
                   }
                   // Each slot is filled at most once per cache lifetime. Repeated lookups of the
                   // same position therefore return the same RowData, with its column values
                   // already cached.
                   if (_rows[idx] == null)
                   {
                       _rows[idx] = new RowData(idx, tableDataPtr);
                   }
                   return _rows[idx];
               }
               // Callers must handle the null returned after this log.
               MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
               return null;
           }
        }

        /// <summary>
        /// This name is used to read the table in InitRows and as the prefix of the indexer error
        /// logs.
        /// </summary>
        public override string FileName
        {
            get { return "EndlessTowerJumpTable"; }
        }
        
        /// <summary>
        /// Drops every cached RowData before the base clear. The next indexed access then builds a
        /// fresh array sized to the Size at that time, with new rows whose column caches are empty.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Null until the first indexed access, and null again after OnClear. Its length equals
        /// Size at the time InitRows ran.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Created when the class is first used and never replaced, so every caller shares one row
        /// cache.
        /// </summary>
        static readonly EndlessTowerJumpTable _singleton = new EndlessTowerJumpTable();
        
        /// <summary>
        /// Finds a row by the value of its key column. The native lookup maps the key to a row
        /// number and the int indexer returns the cached row. For example, if key 1001 sits at row
        /// 3, the call returns this[3], and later calls get the same object.
        /// </summary>
        public RowData GetByID(int key)
        {
            // An empty table gives null straight away, without a native lookup.
            if (this.Size == 0)
            {
                return null;
            }
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            // A negative row number is treated as no match. Null is returned here rather than
            // passing the number to the indexer, which would also log an error.
            if (rowNum < 0)
            {
                return null;
            }
            return this[rowNum];
            
       }
        
        /// <summary>
        /// One row of the table. It keeps a handle to the native row and reads each column lazily
        /// by a fixed column index from 0 to 14.
        /// </summary>
        public class RowData
        {
            #region Pointer To Row Data

            /// <summary>
            /// The handle is obtained once in the constructor, and every getter reads through it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// The row's position, kept only for the bounds check and the log text in the getters.
            /// </summary>
            private uint _rowNum = 0;

            /// <summary>
            /// A null in a nullable field means the column has not been read yet. After the first
            /// read even a value of 0 is kept, so the native row is not queried again.
            /// </summary>
            private int? IDPointer = null; 

            private int? TargetTime1Pointer = null; 

            /// <summary>
            /// Sequence columns are converted to MSeq&lt;int&gt; on first read, and the same object
            /// is returned on every later call.
            /// </summary>
            private MSeq<int> SkipRate12Pointer = null; 

            private int? TargetTime2Pointer = null; 

            private MSeq<int> SkipRate21Pointer = null; 

            private MSeq<int> SkipRate22Pointer = null; 

            private int? TargetTime3Pointer = null; 

            private MSeq<int> SkipRate31Pointer = null; 

            private MSeq<int> SkipRate32Pointer = null; 

            private int? TargetTime4Pointer = null; 

            private MSeq<int> SkipRate41Pointer = null; 

            private MSeq<int> SkipRate42Pointer = null; 

            private int? TargetTime5Pointer = null; 

            private MSeq<int> SkipRate51Pointer = null; 

            private MSeq<int> SkipRate52Pointer = null; 


            #endregion Pointer To Row Data
            /// <summary>
            /// Only fetches the row handle; no column is read until a getter asks for it.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


	/// <summary>
	/// Column 0. Every getter here follows the same steps: log if the row number is not below the
	/// table Size, read the column on first use, then return the stored value.
	/// </summary>
	public int ID
            {
                get
                {
                    // The check only logs and does not return early, so the read below still runs.
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    if(IDPointer == null)  IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); 
                    return (int)IDPointer;
                }
            }

 
	/// <summary>
	/// Column 1. The columns after ID come in five groups, each starting with a TargetTime column
	/// followed by its SkipRate columns.
	/// </summary>
	public int TargetTime1
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TargetTime1 out of index, rowNum={0}", _rowNum);
                    }
                    if(TargetTime1Pointer == null)  TargetTime1Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1); 
                    return (int)TargetTime1Pointer;
                }
            }

 
	/// <summary>
	/// Column 2 is the only SkipRate column of the first group. The native int sequence is wrapped
	/// in an IntSequence and converted to MSeq&lt;int&gt; once.
	/// </summary>
	public MSeq<int> SkipRate12
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkipRate12 out of index, rowNum={0}", _rowNum);
                    }
                    if(SkipRate12Pointer == null)  SkipRate12Pointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2))); 
                    return SkipRate12Pointer;
                }
            }

 
	/// <summary>
	/// Column 3 opens the second group. From here on each group has two SkipRate columns, so
	/// TargetTime n sits at column 3n - 3 for n from 2 to 5.
	/// </summary>
	public int TargetTime2
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TargetTime2 out of index, rowNum={0}", _rowNum);
                    }
                    if(TargetTime2Pointer == null)  TargetTime2Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3); 
                    return (int)TargetTime2Pointer;
                }
            }

 
	/// <summary>
	/// Columns 4 and 5 hold the two SkipRate sequences of the second group.
	/// </summary>
	public MSeq<int> SkipRate21
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkipRate21 out of index, rowNum={0}", _rowNum);
                    }
                    if(SkipRate21Pointer == null)  SkipRate21Pointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 4))); 
                    return SkipRate21Pointer;
                }
            }

 
	public MSeq<int> SkipRate22
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkipRate22 out of index, rowNum={0}", _rowNum);
                    }
                    if(SkipRate22Pointer == null)  SkipRate22Pointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 5))); 
                    return SkipRate22Pointer;
                }
            }

 
	/// <summary>
	/// Column 6 is the third group's TargetTime, and its SkipRate sequences are columns 7 and 8.
	/// </summary>
	public int TargetTime3
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TargetTime3 out of index, rowNum={0}", _rowNum);
                    }
                    if(TargetTime3Pointer == null)  TargetTime3Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6); 
                    return (int)TargetTime3Pointer;
                }
            }

 
	public MSeq<int> SkipRate31
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkipRate31 out of index, rowNum={0}", _rowNum);
                    }
                    if(SkipRate31Pointer == null)  SkipRate31Pointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 7))); 
                    return SkipRate31Pointer;
                }
            }

 
	public MSeq<int> SkipRate32
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkipRate32 out of index, rowNum={0}", _rowNum);
                    }
                    if(SkipRate32Pointer == null)  SkipRate32Pointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 8))); 
                    return SkipRate32Pointer;
                }
            }

 
	/// <summary>
	/// Column 9, which is 3 × 4 - 3. SkipRate41 and SkipRate42 follow at columns 10 and 11.
	/// </summary>
	public int TargetTime4
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TargetTime4 out of index, rowNum={0}", _rowNum);
                    }
                    if(TargetTime4Pointer == null)  TargetTime4Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9); 
                    return (int)TargetTime4Pointer;
                }
            }

 
	public MSeq<int> SkipRate41
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkipRate41 out of index, rowNum={0}", _rowNum);
                    }
                    if(SkipRate41Pointer == null)  SkipRate41Pointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 10))); 
                    return SkipRate41Pointer;
                }
            }

 
	public MSeq<int> SkipRate42
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkipRate42 out of index, rowNum={0}", _rowNum);
                    }
                    if(SkipRate42Pointer == null)  SkipRate42Pointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 11))); 
                    return SkipRate42Pointer;
                }
            }

 
	/// <summary>
	/// Column 12 opens the last group, and SkipRate51 and SkipRate52 follow at columns 13 and 14.
	/// </summary>
	public int TargetTime5
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TargetTime5 out of index, rowNum={0}", _rowNum);
                    }
                    if(TargetTime5Pointer == null)  TargetTime5Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12); 
                    return (int)TargetTime5Pointer;
                }
            }

 
	public MSeq<int> SkipRate51
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkipRate51 out of index, rowNum={0}", _rowNum);
                    }
                    if(SkipRate51Pointer == null)  SkipRate51Pointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 13))); 
                    return SkipRate51Pointer;
                }
            }

 
	/// <summary>
	/// Column 14 is the highest index any getter reads, so the columns read run from 0 to 14.
	/// </summary>
	public MSeq<int> SkipRate52
            {
                get
                {
                    if (EndlessTowerJumpTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkipRate52 out of index, rowNum={0}", _rowNum);
                    }
                    if(SkipRate52Pointer == null)  SkipRate52Pointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 14))); 
                    return SkipRate52Pointer;
                }
            }

		}
	}

}
