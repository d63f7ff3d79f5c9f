// Auto generated

using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// Wraps the EquipTipsTable data the same way: the indexers hand out cached RowData objects,
    /// GetById maps an int key to a row, and OnClear discards the cache. Its rows mix int,
    /// int-array and string columns.
    /// </summary>
    public class EquipTipsTable : IMCppTable
    {
		/// <summary>
		/// Single shared instance. The RowData range checks read its Size.
		/// </summary>
		private static readonly EquipTipsTable _singleton = new EquipTipsTable();
		public static EquipTipsTable singleton
		{
			get
			{
				return _singleton;
			}
		}

        /// <summary>
        /// Lazily allocated cache with one slot per row. It is reset by OnClear.
        /// </summary>
        private EquipTipsTable.RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null) return;
            // When the game is not in running mode and the table is not loaded, the file is read
            // first so Size reflects its rows.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new EquipTipsTable.RowData[size];
        }
        
        public EquipTipsTable.RowData this[int idx]
        {
            get
            {
                // Rejects negative input before the uint cast, which would otherwise wrap -1 to
                // 4294967295.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                
                return this[((uint)idx)];
            }
        }
        
        public EquipTipsTable.RowData this[uint idx]
        {
            get
            {
                // With Size 4, indexes 0 to 3 return rows and 4 or more log an error and return
                // null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // The first request for a row builds its wrapper, and later requests share it.
                    if (_rows[idx] == null)
                    {			
                        _rows[idx] = new EquipTipsTable.RowData((uint)idx, tableDataPtr);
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
                return "EquipTipsTable"; 
            }
        }

        public override void OnClear()
        {
            // Clearing the cache here means the next access allocates a fresh array from the
            // current Size.
            _rows = null;
            base.OnClear();
        }

		/// <summary>
        /// const的找id方法
        /// </summary>
        public EquipTipsTable.RowData GetById(int key)
        {
            // No native lookup is made for an empty table.
            if(Size == 0)
            {
                return null;
            }

            // A negative row position means the key was not found, and null is returned.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(idx >= 0)
            {
                return this[idx];
            }
            
            return null;
        }
        

        /// <summary>
        /// Holds one row handle and a lazily filled field per column. Nullable ints and null
        /// references both mean "not read yet".
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            private uint _rowNum = 0;

            private int?   IdPointer = null;

            private int[]  WeaponIdPointer = null;

            private string  WeaponTypeDecPointer = null;

            private string  AtlasPointer = null;

            private string  SptPointer = null;

            private int?   SmallPointer = null;

            private int?   MiddlePointer = null;

            private int?   HugePointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            ///  id 
            /// </summary>
            public int Id
            {
                get
                {
                    // This check only writes to the log; the value is still read.
                    if(EquipTipsTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }

                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    // The cast succeeds because the field was filled just above whenever it was
                    // empty.
                    return (int)IdPointer;
                }
            }

            /// <summary>
            ///  武器ID 
            /// </summary>
            public int[] WeaponId
            {
                get
                {
                    if(EquipTipsTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeaponId out of index, rowNum={0}", _rowNum);
                    }

                    // Column 1 is an int vector converted straight to an int[]; no string-pool
                    // step is involved. An empty vector gives a zero-length array that stays
                    // cached.
                    if (WeaponIdPointer == null)
                        WeaponIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    return WeaponIdPointer;
                }
            }

            /// <summary>
            ///  武器类型名称 
            /// </summary>
            public string WeaponTypeDec
            {
                get
                {
                    if(EquipTipsTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeaponTypeDec out of index, rowNum={0}", _rowNum);
                    }

                    if (WeaponTypeDecPointer == null)
                    {
                        // Column 2 stores a string-pool id, not text, so it is resolved through
                        // StringPoolManager. If the pool returns null the field stays null and the
                        // next get asks again.
                        var file = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        WeaponTypeDecPointer = MSingleton<StringPoolManager>.singleton.GetString(file);
                    }

                    return WeaponTypeDecPointer;
                }
            }

            /// <summary>
            ///  图集 
            /// </summary>
            public string Atlas
            {
                get
                {
                    if(EquipTipsTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
                    }

                    // Column 3 is read directly as a string, unlike the pooled column 2.
                    if (AtlasPointer == null)
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    return AtlasPointer;
                }
            }

            /// <summary>
            ///  具体图片 
            /// </summary>
            public string Spt
            {
                get
                {
                    if(EquipTipsTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Spt out of index, rowNum={0}", _rowNum);
                    }

                    if (SptPointer == null)
                        SptPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    return SptPointer;
                }
            }

            /// <summary>
            ///  小 
            /// </summary>
            public int Small
            {
                get
                {
                    if(EquipTipsTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Small out of index, rowNum={0}", _rowNum);
                    }

                    // Columns 5, 6 and 7 hold plain ints, each cached on first read.
                    if (SmallPointer == null)
                        SmallPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return (int)SmallPointer;
                }
            }

            /// <summary>
            ///  中 
            /// </summary>
            public int Middle
            {
                get
                {
                    if(EquipTipsTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Middle out of index, rowNum={0}", _rowNum);
                    }

                    if (MiddlePointer == null)
                        MiddlePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return (int)MiddlePointer;
                }
            }

            /// <summary>
            ///  大 
            /// </summary>
            public int Huge
            {
                get
                {
                    if(EquipTipsTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Huge out of index, rowNum={0}", _rowNum);
                    }

                    if (HugePointer == null)
                        HugePointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return (int)HugePointer;
                }
            }
            }
        }
    }
