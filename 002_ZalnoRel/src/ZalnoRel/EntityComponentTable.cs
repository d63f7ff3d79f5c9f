/*
 * Gives cached access to EntityComponentTable rows through a shared singleton; each row holds an
 * int Id and an array of uint values. Rows are fetched by position with the indexers or by key
 * with GetById, which maps the key to a row number natively. Row objects and their column values
 * are created on first use, and OnClear drops the row cache.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class EntityComponentTable: IMCppTable
    {
        public static EntityComponentTable singleton
        {
            get { return _singleton; }
        }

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
        /// Negative positions are logged and return null before the cast to uint.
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
            get { return "EntityComponentTable"; }
        }
        
        /// <summary>
        /// Nulls the row cache before the base clear, so no RowData made earlier is returned
        /// afterwards.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        private RowData[] _rows = null;

        static readonly EntityComponentTable _singleton = new EntityComponentTable();
        
        /// <summary>
        /// Note the lower-case d in GetById. It returns null for an empty table or when the native
        /// lookup gives a negative row number.
        /// </summary>
        public RowData GetById(int key)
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
        
        public class RowData
        {
            #region Pointer To Row Data

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;

            private int? IdPointer = null; 


		private uint[] CompTypePointer = null; 


            #endregion Pointer To Row Data
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


	/// <summary>
	/// Column 0 is read once, and a stored 0 is kept like any other value.
	/// </summary>
	public int Id
            {
                get
                {
                    if (EntityComponentTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    if(IdPointer == null)  IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); 
                    return (int)IdPointer;
                }
            }

 
	/// <summary>
	/// Column 1 is a native uint vector, copied into a uint[] by VectorToArray on first read. Every
	/// later call returns that same array, so changes a caller makes to it are seen by anyone who
	/// reads this row later.
	/// </summary>
	public uint[] CompType
            {
                get
                {
                    if (EntityComponentTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CompType out of index, rowNum={0}", _rowNum);
                    }
                    if(CompTypePointer == null)  CompTypePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 1))); 
                    return CompTypePointer;
                }
            }

		}
	}

}
