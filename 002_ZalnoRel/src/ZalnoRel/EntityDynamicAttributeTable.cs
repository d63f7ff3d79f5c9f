/*
 * Gives cached access to EntityDynamicAttributeTable rows through a shared singleton, by position
 * only. Unlike the other tables there is no key lookup, so callers index rows from 0 to Size - 1.
 * Each row exposes a Level, three attribute lists converted from int sequence vectors, a Function
 * value and an ID. Each value is read from the native row on first use and then kept. The row
 * array is built on the first indexed access and dropped by OnClear.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class EntityDynamicAttributeTable: IMCppTable
    {
        public static EntityDynamicAttributeTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Reads the table first when outside game running mode and not yet loaded, then allocates
        /// Size empty slots. It does nothing while the cache exists.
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
        /// For idx = -3 this logs and returns null. For idx 0 and up it forwards to the uint
        /// indexer.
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
        /// A row object is made the first time its position is requested, and the same object is
        /// returned until OnClear.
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
            get { return "EntityDynamicAttributeTable"; }
        }
        
        /// <summary>
        /// Clears the cached rows, then lets the base class clear its own state.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        private RowData[] _rows = null;

        static readonly EntityDynamicAttributeTable _singleton = new EntityDynamicAttributeTable();
        
        /// <summary>
        /// Reads six columns, 0 to 5, with ID as the last column rather than the first.
        /// </summary>
        public class RowData
        {
            #region Pointer To Row Data

            /// <summary>
            /// Unlike the other fields, the native row handle can be read from outside, though only
            /// the constructor sets it.
            /// </summary>
            public ROGameLibs.TableDataRowValue RowDataPtr { get; private set; }
            private uint _rowNum = 0;

            private int? LevelPointer = null; 

            private MSeqList<int> NormalAttributePointer = null; 

            private MSeqList<int> EliteAttributePointer = null; 

            private MSeqList<int> BossAttributePointer = null; 

            private int? FunctionPointer = null; 


		private int? IDPointer = null; 


            #endregion Pointer To Row Data
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


	/// <summary>
	/// Column 0. Every getter logs when the row number is not below Size, and still reads the
	/// column.
	/// </summary>
	public int Level
            {
                get
                {
                    if (EntityDynamicAttributeTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Level out of index, rowNum={0}", _rowNum);
                    }
                    if(LevelPointer == null)  LevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); 
                    return (int)LevelPointer;
                }
            }

 
	/// <summary>
	/// Columns 1, 2 and 3 each hold a vector of int sequences, converted to MSeqList&lt;int&gt; on
	/// first read and reused afterwards.
	/// </summary>
	public MSeqList<int> NormalAttribute
            {
                get
                {
                    if (EntityDynamicAttributeTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NormalAttribute out of index, rowNum={0}", _rowNum);
                    }
                    if(NormalAttributePointer == null)  NormalAttributePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1))); 
                    return NormalAttributePointer;
                }
            }

 
	public MSeqList<int> EliteAttribute
            {
                get
                {
                    if (EntityDynamicAttributeTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EliteAttribute out of index, rowNum={0}", _rowNum);
                    }
                    if(EliteAttributePointer == null)  EliteAttributePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2))); 
                    return EliteAttributePointer;
                }
            }

 
	public MSeqList<int> BossAttribute
            {
                get
                {
                    if (EntityDynamicAttributeTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BossAttribute out of index, rowNum={0}", _rowNum);
                    }
                    if(BossAttributePointer == null)  BossAttributePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3))); 
                    return BossAttributePointer;
                }
            }

 
	/// <summary>
	/// Column 4, a plain int.
	/// </summary>
	public int Function
            {
                get
                {
                    if (EntityDynamicAttributeTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Function out of index, rowNum={0}", _rowNum);
                    }
                    if(FunctionPointer == null)  FunctionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4); 
                    return (int)FunctionPointer;
                }
            }

 
	/// <summary>
	/// Column 5. Rows are fetched by position, and nothing here ties this value to the row's
	/// position.
	/// </summary>
	public int ID
            {
                get
                {
                    if (EntityDynamicAttributeTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    if(IDPointer == null)  IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5); 
                    return (int)IDPointer;
                }
            }

		}
	}

}
