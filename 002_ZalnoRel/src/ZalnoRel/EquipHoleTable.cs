/*
 * Gives shared access to one native table whose rows mix scalar ints with nested string lists, int
 * and uint sequences, and a list of double sequences. A lookup by key goes through GetById, which
 * turns the key into a row number and passes it to the indexers. The indexers bounds-check the
 * number, build the row cache on first use, and reuse one wrapper per row. InitRows loads the file
 * on demand only outside running mode. OnClear resets the cache, so later lookups start fresh.
 */
namespace ZalnoRel
{
    public class EquipHoleTable : IMCppTable
    {
        /// <summary>
        /// Built in the static initialiser; the singleton property hands out this instance and
        /// nothing replaces it.
        /// </summary>
        private static readonly EquipHoleTable _singleton = new EquipHoleTable();

        public static EquipHoleTable singleton
        {
            get { return _singleton; }
        }
        
        /// <summary>
        /// Allocation is skipped when a cache already exists. Otherwise the array length comes from
        /// Size, which is read after any on-demand ReadFile, so rows loaded by that call are
        /// counted.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            // The load is attempted only when not in running mode and IsLoaded is false. In
            // running mode the cache is sized from whatever Size already reports.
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
        /// Holds one RowData slot per row number, or is null before first use and after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        public RowData this[int idx]
        {
            get
            {
                // The signed entry point guards against negatives before casting, since a cast of
                // -2 would give 4294967294 and only then fail the size check with a confusing
                // index in the log.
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
                // An index equal to or above Size logs and returns null. For a table of 10 rows,
                // index 10 is refused before any allocation.
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // A slot is filled on first request with a wrapper bound to tableDataPtr, and the
                // same object is returned for that row afterwards.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                
                return _rows[idx];
            }
        }

        public override string FileName {
            get { return "EquipHoleTable"; }
        }

        /// <summary>
        /// Clearing _rows first means the next indexer call runs InitRows again and sizes the cache
        /// anew.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }


        /// 索引1
        public RowData GetById(int key)
        {
            // Null is returned for an empty table or a negative row number. A valid row number is
            // handed to the int indexer, so it goes through the same checks and caching.
            if(Size == 0) return null;
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowNum < 0) return null;

            return this[rowNum];
        }
        /// <summary>
        /// Each column getter reads from the row handle once and keeps the converted result. A null
        /// reference or an unset nullable marks a column not yet read.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;
            private int? IdPointer = null;
            
            private int? ThesaurusIdPointer = null;
            
            private string[][] PropertyPointer = null ;
            
            private int? PropertyDecPointer = null;
            
            private int? QualityPointer = null;
            
            private MoonCommonLib.MSeq<int> ActivitionPointer = null ;
            
            private MoonCommonLib.MSeq<int> ProPointer = null ;
            
            private MoonCommonLib.MSeqList<double> RandomTypePointer = null ;
            
            private MoonCommonLib.MSeq<uint> ColourProPointer = null ;
            
            

            

            /// <summary>
            /// The row handle is fetched here, so every getter reads from the same native row.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            } 

            /// id
            public int Id
            {
                get
                {
                    // This out-of-range check writes a log entry but lets the read continue.
                    if (EquipHoleTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }

                    // Column 0 is cached in a nullable int so that a real 0 is not re-read.
                    if(IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,0);

                    return IdPointer.Value;
                }
                
            }

               
            /// 孔给属性编号
            public int ThesaurusId
            {
                get
                {
                    if (EquipHoleTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ThesaurusId out of index, rowNum={0}", _rowNum);
                    }

                    if(ThesaurusIdPointer == null) ThesaurusIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,1);

                    return ThesaurusIdPointer.Value;
                }
                
            }

               
                /// 属性列表
            public string[][] Property
            {
                get
                {
                    if (EquipHoleTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Property out of index, rowNum={0}", _rowNum);
                    }

                    if (PropertyPointer == null)
                    {
                        // Column 2 is a vector of string vectors, converted once into a jagged
                        // string array; the outer and inner arrays are then reused by every later
                        // read.
                        PropertyPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.StringVectorVector(ROGameLibs.RowDataProxy.GetValueStringVectorVector(RowDataPtr, 2)));
                    }

                    return PropertyPointer;
                }
            }  

               
                /// 属性取小数
            public int PropertyDec
            {
                get
                {
                    if (EquipHoleTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("PropertyDec out of index, rowNum={0}", _rowNum);
                    }

                    // Column 3 is a plain int.
                    if(PropertyDecPointer == null) PropertyDecPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,3);

                    return PropertyDecPointer.Value;
                }
                
            }

               
                /// 品质
            public int Quality
            {
                get
                {
                    if (EquipHoleTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Quality out of index, rowNum={0}", _rowNum);
                    }

                    // Column 4 is read once and then served from the nullable cache.
                    if(QualityPointer == null) QualityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,4);

                    return QualityPointer.Value;
                }
                
            }

               
                /// 启动属性表
            public MoonCommonLib.MSeq<int> Activition
            {
                get
                {
                    if (EquipHoleTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Activition out of index, rowNum={0}", _rowNum);
                    }

                    if (ActivitionPointer == null)
                    {
                        // Column 5 is an int sequence, wrapped in IntSequence and converted to an
                        // MSeq<int> on first read.
                        ActivitionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 5)));
                    }

                    return ActivitionPointer;
                }
            }  

               
                /// 升级属性表
            public MoonCommonLib.MSeq<int> Pro
            {
                get
                {
                    if (EquipHoleTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Pro out of index, rowNum={0}", _rowNum);
                    }

                    if (ProPointer == null)
                    {
                        // Column 6 goes through the same conversion as column 5 and gets its own
                        // cached MSeq<int>.
                        ProPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                    }

                    return ProPointer;
                }
            }  

               
                /// 随机类型
            public MoonCommonLib.MSeqList<double> RandomType
            {
                get
                {
                    if (EquipHoleTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("RandomType out of index, rowNum={0}", _rowNum);
                    }

                    if (RandomTypePointer == null)
                    {
                        // Column 7 is a vector of double sequences, converted to an
                        // MSeqList<double>. The converted list object is reused afterwards.
                        RandomTypePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 7)));
                    }

                    return RandomTypePointer;
                }
            }  

               
                /// 颜色属性
            public MoonCommonLib.MSeq<uint> ColourPro
            {
                get
                {
                    if (EquipHoleTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ColourPro out of index, rowNum={0}", _rowNum);
                    }

                    if (ColourProPointer == null)
                    {
                        // Column 8 holds unsigned values, so it uses UIntSequence and yields an
                        // MSeq<uint>.
                        ColourProPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.UIntSequence(ROGameLibs.RowDataProxy.GetValueUIntSequence(RowDataPtr, 8)));
                    }

                    return ColourProPointer;
                }
            }   
               
        }
    }
}
