/*
 * Exposes a shared, lazily cached view over one native table. Its rows are looked up by an int key
 * through GetByEquipPosition. The key is turned into a row number by GetRowIDByINT and then passed
 * through the indexers. On first use the indexers allocate a row array sized by Size, loading the
 * file first outside running mode. Each row wrapper reads two int columns and five string columns
 * directly from the native row on first access. OnClear empties the cache so it is rebuilt on the
 * next access.
 */
namespace ZalnoRel
{
    public class EquipPositionTable : IMCppTable
    {
        /// <summary>
        /// Built when the type is first initialised, and the only instance the singleton property
        /// returns.
        /// </summary>
        private static readonly EquipPositionTable _singleton = new EquipPositionTable();

        public static EquipPositionTable singleton
        {
            get { return _singleton; }
        }
        
        /// <summary>
        /// Runs from the uint indexer when no cache exists. Any on-demand load happens before Size
        /// is read, so the array length reflects the loaded table.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            // Outside running mode an unloaded table is read here. Inside running mode the array
            // is sized from the current Size with no load.
            if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode)
            {
                // 在战斗服MGameContext.IsGameRunningMode false下也应该可使用的表
                if (!IsLoaded)
                {
                    MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
                }
            }

            var len = Size;
            _rows = new RowData[len];
        }

        /// <summary>
        /// One slot per row number; null before first access and after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        public RowData this[int idx]
        {
            get
            {
                // Stops negative indices before the unsigned cast, which would turn -1 into
                // 4294967295.
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint) idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // The bounds check comes before cache allocation. For Size 12, index 12 logs and
                // returns null with _rows left untouched.
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // Builds each wrapper at most once per cache lifetime, so lookups of the same row
                // share one object.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                
                return _rows[idx];
            }
        }

        public override string FileName {
            get { return "EquipPositionTable"; }
        }

        /// <summary>
        /// Setting _rows to null before the base OnClear forces InitRows to run again on the next
        /// access.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }


        /// 索引1
        public RowData GetByEquipPosition(int key)
        {
            // The key is passed to GetRowIDByINT. An empty table or a negative result returns
            // null. Any other row number is bounds-checked and cached through the int indexer.
            if(Size == 0) return null;
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowNum < 0) return null;

            return this[rowNum];
        }
        /// <summary>
        /// Fetches the native row handle once, then reads each column on its first property access
        /// and keeps the result.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;
            private int? EquipPositionPointer = null;
            
            private int? IsReformPointer = null;
            
            private int? HoleMaxNumPointer = null;
            
            private string AtlasPointer = null ;
            
            private string CardSpt1Pointer = null ;
            
            private string CardSpt2Pointer = null ;
            
            private string CardSpt3Pointer = null ;
            
            private string CardSpt4Pointer = null ;
            
            

            

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            } 

            /// 装备部位
            public int EquipPosition
            {
                get
                {
                    // Logs when the row number is not below the table's Size, but the read still
                    // proceeds.
                    if (EquipPositionTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("EquipPosition out of index, rowNum={0}", _rowNum);
                    }

                    // Column 0 is held in a nullable int so that a value of 0 is cached too.
                    if(EquipPositionPointer == null) EquipPositionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,0);

                    return EquipPositionPointer.Value;
                }
                
            }

               
                /// 是否强化
            public int IsReform
            {
                get
                {
                    if (EquipPositionTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("IsReform out of index, rowNum={0}", _rowNum);
                    }

                    if(IsReformPointer == null) IsReformPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,1);

                    return IsReformPointer.Value;
                }
                
            }

               
                /// 可镶嵌孔数
            public int HoleMaxNum
            {
                get
                {
                    if (EquipPositionTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("HoleMaxNum out of index, rowNum={0}", _rowNum);
                    }

                    // Column 2 is a plain int read on first access.
                    if(HoleMaxNumPointer == null) HoleMaxNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,2);

                    return HoleMaxNumPointer.Value;
                }
                
            }

               
            
            public string Atlas
            {
                get
                {
                    if (EquipPositionTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(AtlasPointer == null)
                    {
                        // Column 3 is read as a string straight from the row, not through a
                        // string-pool index. A null result is fetched again on every access
                        // because null marks the column as unread.
                        AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,3);
                    }

                    return AtlasPointer;
                }
                
            }  

               
            
            public string CardSpt1
            {
                get
                {
                    if (EquipPositionTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("CardSpt1 out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(CardSpt1Pointer == null)
                    {
                        // Columns 4 to 7 follow the same pattern as column 3, one string per
                        // property.
                        CardSpt1Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,4);
                    }

                    return CardSpt1Pointer;
                }
                
            }  

               
            
            public string CardSpt2
            {
                get
                {
                    if (EquipPositionTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("CardSpt2 out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(CardSpt2Pointer == null)
                    {
                        CardSpt2Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,5);
                    }

                    return CardSpt2Pointer;
                }
                
            }  

               
            
            public string CardSpt3
            {
                get
                {
                    if (EquipPositionTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("CardSpt3 out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(CardSpt3Pointer == null)
                    {
                        CardSpt3Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,6);
                    }

                    return CardSpt3Pointer;
                }
                
            }  

               
            
            public string CardSpt4
            {
                get
                {
                    if (EquipPositionTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("CardSpt4 out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(CardSpt4Pointer == null)
                    {
                        // Column 7 is the last column this wrapper reads.
                        CardSpt4Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,7);
                    }

                    return CardSpt4Pointer;
                }
                
            }   
               
        }
    }
}
