/*
 * Serves one native-backed table as a single shared instance and wraps its rows in lazily read
 * objects. Callers reach a row through the int or uint indexer, or through GetById, which turns a
 * key into a row number and then goes through the indexer. The first indexed access allocates a
 * row cache sized by Size. Outside running mode, an unloaded table is read first. Each slot is
 * filled on first request and then reused. OnClear drops the cache, so the next access rebuilds it
 * against the current Size.
 */
using System;

namespace ZalnoRel
{
    public class EquipForgeTable : IMCppTable
    {
        /// <summary>
        /// Created during static initialisation, so every caller shares this one instance and its
        /// row cache.
        /// </summary>
        private static readonly EquipForgeTable _singleton = new EquipForgeTable();

        public static EquipForgeTable singleton
        {
            get { return _singleton; }
        }
        
        /// <summary>
        /// Runs on the first indexed access after construction or OnClear. Size is read after the
        /// possible ReadFile, so the array length matches the table as loaded at that point. Every
        /// slot starts null and is filled by the uint indexer.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            // Outside running mode, a table that is not yet loaded is read here on demand. In
            // running mode no load is attempted, and Size is used as it stands.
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
        /// Row wrapper cache indexed by row number. It is null until InitRows runs and is reset to
        /// null by OnClear.
        /// </summary>
        private RowData[] _rows = null;

        public RowData this[int idx]
        {
            get
            {
                // Negatives are rejected here with a log and a null result, because the cast below
                // would otherwise wrap them: -1 would become 4294967295. Non-negative values are
                // passed on to the uint indexer.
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
                // The bounds check runs before InitRows. For a Size of 3, index 3 logs and returns
                // null without allocating the cache.
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // Each wrapper is built once per index and then reused, so repeated lookups of one
                // row return the same RowData object until OnClear.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                
                return _rows[idx];
            }
        }

        public override string FileName {
            get { return "EquipForgeTable"; }
        }

        /// <summary>
        /// Drops the cached wrappers before calling the base OnClear, so the next indexed access
        /// reallocates the array.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }


        /// 索引1
        public RowData GetById(int key)
        {
            // An empty table or a negative row number from GetRowIDByINT yields null. Otherwise
            // the row number goes through the int indexer, so it is bounds-checked and cached like
            // any other indexed access.
            if(Size == 0) return null;
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowNum < 0) return null;

            return this[rowNum];
        }
        /// <summary>
        /// Wraps one native row. The row handle is fetched once in the constructor. Each property
        /// reads its column on first access and keeps the converted value in its Pointer field for
        /// later reads.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;
            private int? IdPointer = null;
            
            private string NamePointer = null ;
            
            private int? ForgeLevelPointer = null;
            
            private MoonCommonLib.MSeqList<int> ForgeMaterialsPointer = null ;
            
            private int? SortIdPointer = null;
            
            private string[] ForgePreviewPointer = null ;
            
            private uint? ShowLevelPointer = null;
            
            private int? TypePointer = null;
            
            

            

            /// <summary>
            /// Keeps the row number so every getter can compare it against the table's current
            /// Size.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            } 

            /// Id
            public int Id
            {
                get
                {
                    // Only logs when the row number is no longer below the singleton's Size. It
                    // does not return, so the column read below still goes ahead.
                    if (EquipForgeTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }

                    // Column 0. The nullable field records whether the column has been read, so a
                    // stored value of 0 is still cached.
                    if(IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,0);

                    return IdPointer.Value;
                }
                
            }

            
            /// 锻造名称
            public string Name
            {
                get
                {
                    if (EquipForgeTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 holds a uint string-pool index, which is resolved through
                    // StringPoolManager. Caching keys on null, so a null result from the pool is
                    // looked up again on the next read.
                    if(NamePointer == null)
                    {
                        uint strIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr,1);

                        NamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(strIndex);
                    } 

                    return NamePointer;
                }
            }    
               
                /// 锻造等级
            public int ForgeLevel
            {
                get
                {
                    if (EquipForgeTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ForgeLevel out of index, rowNum={0}", _rowNum);
                    }

                    if(ForgeLevelPointer == null) ForgeLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,2);

                    return ForgeLevelPointer.Value;
                }
                
            }

               
                /// 锻造材料\自动靠近
            public MoonCommonLib.MSeqList<int> ForgeMaterials
            {
                get
                {
                    if (EquipForgeTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ForgeMaterials out of index, rowNum={0}", _rowNum);
                    }

                    if (ForgeMaterialsPointer == null)
                    {
                        // Column 3 is wrapped in IntSequenceVector and converted to an
                        // MSeqList<int> once. Later reads return that same list object.
                        ForgeMaterialsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                    }

                    return ForgeMaterialsPointer;
                }
            }  

               
                /// 排序
            public int SortId
            {
                get
                {
                    if (EquipForgeTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("SortId out of index, rowNum={0}", _rowNum);
                    }

                    if(SortIdPointer == null) SortIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,4);

                    return SortIdPointer.Value;
                }
                
            }

               
                /// 锻造效果预览
            public string[] ForgePreview
            {
                get
                {
                    if (EquipForgeTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ForgePreview out of index, rowNum={0}", _rowNum);
                    }

                    if (ForgePreviewPointer == null)
                    {
                        // Column 5 is a string vector, converted to a managed array on first read.
                        // The same array instance is returned afterwards.
                        ForgePreviewPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 5)));
                    }

                    return ForgePreviewPointer;
                }
            }  

               
                /// 开放等级
            public uint ShowLevel
            {
                get
                {
                    if (EquipForgeTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ShowLevel out of index, rowNum={0}", _rowNum);
                    }

                    // Column 6 is read as unsigned, unlike the int columns around it.
                    if(ShowLevelPointer == null) ShowLevelPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr,6);

                    return ShowLevelPointer.Value;
                }
                
            }

               
                /// 锻造类型
            public int Type
            {
                get
                {
                    if (EquipForgeTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                    }

                    // Column 7 is the last column this wrapper reads.
                    if(TypePointer == null) TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,7);

                    return TypePointer.Value;
                }
                
            }   
               
        }
    }
}
