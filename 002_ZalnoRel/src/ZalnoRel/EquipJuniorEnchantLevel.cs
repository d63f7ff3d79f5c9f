/*
 * Wraps one native table of six columns in a single shared instance. Rows are built on demand and
 * cached per row number, and their fields are read lazily. GetById resolves a key to a row number
 * and then uses the indexers. The indexers reject out-of-range numbers, allocate the cache through
 * InitRows on first use, and return one reused wrapper per row. OnClear discards the cache.
 */
namespace ZalnoRel
{
    public class EquipJuniorEnchantLevel : IMCppTable
    {
        /// <summary>
        /// The one instance, created during static initialisation and shared by all callers.
        /// </summary>
        private static readonly EquipJuniorEnchantLevel _singleton = new EquipJuniorEnchantLevel();

        public static EquipJuniorEnchantLevel singleton
        {
            get { return _singleton; }
        }
        
        /// <summary>
        /// Returns at once if the cache exists. Otherwise it may read the file outside running mode
        /// and then sizes the array from Size as it stands after that read.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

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
        /// Per-row wrapper cache, recreated after each OnClear.
        /// </summary>
        private RowData[] _rows = null;

        public RowData this[int idx]
        {
            get
            {
                // Negative indices are logged and answered with null, rather than letting the cast
                // turn -1 into 4294967295.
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
                // Refused indices never trigger InitRows. For Size 4, index 4 logs and returns
                // null.
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // A null slot means the row has not been requested yet. It is filled once, and
                // that object is returned on later calls.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                
                return _rows[idx];
            }
        }

        public override string FileName {
            get { return "EquipJuniorEnchantLevel"; }
        }

        /// <summary>
        /// Resets the cache before the base OnClear so the next access rebuilds it.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }


        /// 索引1
        public RowData GetById(int key)
        {
            // Yields null for an empty table or a negative row number from GetRowIDByINT. Any
            // other row number goes through the int indexer and its checks.
            if(Size == 0) return null;
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowNum < 0) return null;

            return this[rowNum];
        }
        /// <summary>
        /// Binds to one native row at construction and converts each column only when its property
        /// is first read.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;
            private int? IdPointer = null;
            
            private MoonCommonLib.MSeq<int> LevelPointer = null ;
            
            private int? EnchantIdPointer = null;
            
            private MoonCommonLib.MSeq<int> QualityPointer = null ;
            
            private int? WeightPointer = null;
            
            private int? TimesPointer = null;
            
            

            

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            } 

            /// ID
            public int Id
            {
                get
                {
                    // The check only logs. The value is still read even when the row number is not
                    // below Size.
                    if (EquipJuniorEnchantLevel.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }

                    // Column 0 is cached in a nullable field, so a value of 0 is remembered like
                    // any other.
                    if(IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,0);

                    return IdPointer.Value;
                }
                
            }

               
                /// 等级
            public MoonCommonLib.MSeq<int> Level
            {
                get
                {
                    if (EquipJuniorEnchantLevel.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Level out of index, rowNum={0}", _rowNum);
                    }

                    if (LevelPointer == null)
                    {
                        // Column 1 is an int sequence, converted once to MSeq<int>, and the same
                        // object is returned on later reads.
                        LevelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    }

                    return LevelPointer;
                }
            }  

               
                /// 生成附魔id编号
            public int EnchantId
            {
                get
                {
                    if (EquipJuniorEnchantLevel.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("EnchantId out of index, rowNum={0}", _rowNum);
                    }

                    // Column 2 is a single int.
                    if(EnchantIdPointer == null) EnchantIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,2);

                    return EnchantIdPointer.Value;
                }
                
            }

               
                /// 品阶
            public MoonCommonLib.MSeq<int> Quality
            {
                get
                {
                    if (EquipJuniorEnchantLevel.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Quality out of index, rowNum={0}", _rowNum);
                    }

                    if (QualityPointer == null)
                    {
                        // Column 3 is converted the same way as column 1 but cached in its own
                        // field.
                        QualityPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                    }

                    return QualityPointer;
                }
            }  

               
                /// 权重
            public int Weight
            {
                get
                {
                    if (EquipJuniorEnchantLevel.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Weight out of index, rowNum={0}", _rowNum);
                    }

                    // Column 4 is read once and served from the nullable cache afterwards.
                    if(WeightPointer == null) WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,4);

                    return WeightPointer.Value;
                }
                
            }

               
                /// 生成次数
            public int Times
            {
                get
                {
                    if (EquipJuniorEnchantLevel.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Times out of index, rowNum={0}", _rowNum);
                    }

                    // Column 5 is the last column this wrapper reads.
                    if(TimesPointer == null) TimesPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,5);

                    return TimesPointer.Value;
                }
                
            }   
               
        }
    }
}
