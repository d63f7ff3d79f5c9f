// Auto generated

using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// Gives access to EquipWeaponTable rows: a range-checked indexer creates and caches RowData
    /// wrappers, and GetById turns an int key into a row position. Each row reads an int id, a
    /// pooled name string and an int holding value.
    /// </summary>
    public class EquipWeaponTable : IMCppTable
    {
		/// <summary>
		/// Shared instance. The row getters check their position against its Size.
		/// </summary>
		private static readonly EquipWeaponTable _singleton = new EquipWeaponTable();
		public static EquipWeaponTable singleton
		{
			get
			{
				return _singleton;
			}
		}

        /// <summary>
        /// One cached wrapper per row. The array is created on first valid access and discarded by
        /// OnClear.
        /// </summary>
        private EquipWeaponTable.RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null) return;
            // The file is read by name only when the game is not in running mode and the table is
            // not yet loaded.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new EquipWeaponTable.RowData[size];
        }
        
        public EquipWeaponTable.RowData this[int idx]
        {
            get
            {
                // A negative index logs and returns null, because the uint cast would turn it into
                // a huge value.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                
                return this[((uint)idx)];
            }
        }
        
        public EquipWeaponTable.RowData this[uint idx]
        {
            get
            {
                // Valid indexes run from 0 to Size - 1. Anything else skips to the error log and
                // returns null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // The wrapper is built only the first time the row is requested.
                    if (_rows[idx] == null)
                    {			
                        _rows[idx] = new EquipWeaponTable.RowData((uint)idx, tableDataPtr);
                    }
                    
                    return _rows[idx];
                }
                
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);   
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return "EquipWeaponTable"; 
            }
        }

        public override void OnClear()
        {
            // Forces the next indexer call to rebuild the cache from the current Size.
            _rows = null;
            base.OnClear();
        }

		/// <summary>
        /// const的找id方法
        /// </summary>
        public EquipWeaponTable.RowData GetById(int key)
        {
            // An empty table short-circuits to null.
            if(Size == 0)
            {
                return null;
            }

            // The native lookup returns a row position, and a negative value means the key is
            // absent.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(idx >= 0)
            {
                return this[idx];
            }
            
            return null;
        }
        

        /// <summary>
        /// Reads columns 0 to 2 of one row, caching each value after the first get.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            private uint _rowNum = 0;

            private int?   IdPointer = null;

            private string  WeaponNamePointer = null;

            private int?   HoldingModePointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            ///  武器ID 
            /// </summary>
            public int Id
            {
                get
                {
                    if(EquipWeaponTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }

                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IdPointer;
                }
            }

            /// <summary>
            ///  武器名称 
            /// </summary>
            public string WeaponName
            {
                get
                {
                    if(EquipWeaponTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeaponName out of index, rowNum={0}", _rowNum);
                    }

                    if (WeaponNamePointer == null)
                    {
                        // Column 1 stores a string-pool id that is resolved to text. A null result
                        // leaves the cache empty, so the next get queries the pool again.
                        var file = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        WeaponNamePointer = MSingleton<StringPoolManager>.singleton.GetString(file);
                    }

                    return WeaponNamePointer;
                }
            }

            /// <summary>
            ///  持握模型 
            /// </summary>
            public int HoldingMode
            {
                get
                {
                    if(EquipWeaponTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HoldingMode out of index, rowNum={0}", _rowNum);
                    }

                    // Column 2 is a plain int. The nullable field lets a value of 0 stay cached.
                    if (HoldingModePointer == null)
                        HoldingModePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return (int)HoldingModePointer;
                }
            }
            }
        }
    }
