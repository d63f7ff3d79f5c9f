/*
 * Exposes the rows of the MedalAttrTable data table through one shared instance, creating row
 * objects only when they are first requested. The two indexers and the key lookup GetById share
 * one path: the key is mapped to a row position, the position is range-checked against Size, and
 * the row array is built on first use, with the table file read first outside game running mode.
 * Each RowData reads one column per property on first access and caches it. OnClear drops the row
 * array so later lookups rebuild it.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MedalAttrTable : IMCppTable
    {
        public static MedalAttrTable singleton { get { return _singleton; } }
        private static readonly MedalAttrTable _singleton = new MedalAttrTable();

        /// <summary>
        /// Sparse cache of rows; null until first indexer use or after OnClear.
        /// </summary>
        private RowData[] _rows = null;
        /// <summary>
        /// Reads the table file if needed, then makes an array of Size empty slots; it does nothing
        /// once the array exists.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint heightLevel = Size;
            _rows = new RowData[heightLevel];
        }
        /// <summary>
        /// A negative position logs an error and returns null; otherwise the call goes to the uint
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
        /// Positions at or past Size log and return null before any array is built; valid positions
        /// return the cached RowData, creating it if needed.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // The same RowData comes back for a position until OnClear clears the array.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "MedalAttrTable";
            }
        }
        /// <summary>
        /// Clears the row cache before the base clear; rows already returned keep their cached
        /// values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        //接口封装
        /// <summary>
        /// 用id号来获取表格数据
        /// </summary>
        /// <param name="key">行ID</param>
        public RowData GetById(int key)
        {
            // No key lookup is attempted on an empty table; the result is null.
            if(Size == 0)
                return null;
            // A negative row position means the key is absent, giving null; otherwise the int
            // indexer re-checks the range.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
             
            if (rowIdx >= 0)
                return this[rowIdx];
            else
                return null;
        }




        /// <summary>
        /// One table row whose properties read columns 0 to 9 in field order; those numbers must
        /// match the table layout.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            /// <summary>
            /// Fields below cache their column after the first read; null means not yet read.
            /// </summary>
            private int? IdPointer = null; // 勋章ID
private int? levelPointer = null; // 章节数
private int? MedalIdPointer = null; // 获得该章节数后获得的勋章ID
private string decPointer = null; // 备注
private string BaseAtttibuteSwordmanPointer = null; // 战士属性
private string BaseAtttibuteAcolytePointer = null; // 侍僧属性
private string BaseAtttibuteMagicianPointer = null; // 术士属性
private string BaseAtttibuteThiefPointer = null; // 盗贼属性
private string BaseAtttibuteMerchantPointer = null; // 商贾属性
private string BaseAtttibuteArcherPointer = null; // 弓箭手属性

            /// <summary>
            /// Stores the row number for range checks and takes the row handle; columns are read
            /// lazily.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
                    
            /// <summary>
            /// Column 0 as an int; the range check before it only logs, and the read still runs.
            /// </summary>
            public int Id
            {
                get
                {
                    if (MedalAttrTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(IdPointer == null)
        			    IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); 
        		    return IdPointer.Value;
                }
            }

            /// <summary>
            /// Column 1 as an int, cached in a nullable field so a value of 0 is not read again.
            /// </summary>
            public int level
            {
                get
                {
                    if (MedalAttrTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("level out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(levelPointer == null)
        			    levelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1); 
        		    return levelPointer.Value;
                }
            }

            /// <summary>
            /// Column 2 as an int, cached after the first read.
            /// </summary>
            public int MedalId
            {
                get
                {
                    if (MedalAttrTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("MedalId out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(MedalIdPointer == null)
        			    MedalIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2); 
        		    return MedalIdPointer.Value;
                }
            }

            /// <summary>
            /// Column 3 read directly as a string; a null result is read again on the next access.
            /// </summary>
            public string dec
            {
                get
                {
                    if (MedalAttrTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("dec out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(decPointer == null)
        			    decPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3); 
        		    return decPointer;
                }
            }

            /// <summary>
            /// Columns 4 to 9 are plain strings, read and cached the same way; this one reads
            /// column 4.
            /// </summary>
            public string BaseAtttibuteSwordman
            {
                get
                {
                    if (MedalAttrTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseAtttibuteSwordman out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(BaseAtttibuteSwordmanPointer == null)
        			    BaseAtttibuteSwordmanPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4); 
        		    return BaseAtttibuteSwordmanPointer;
                }
            }

            /// <summary>
            /// Reads column 5 as a string.
            /// </summary>
            public string BaseAtttibuteAcolyte
            {
                get
                {
                    if (MedalAttrTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseAtttibuteAcolyte out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(BaseAtttibuteAcolytePointer == null)
        			    BaseAtttibuteAcolytePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5); 
        		    return BaseAtttibuteAcolytePointer;
                }
            }

            /// <summary>
            /// Reads column 6 as a string.
            /// </summary>
            public string BaseAtttibuteMagician
            {
                get
                {
                    if (MedalAttrTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseAtttibuteMagician out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(BaseAtttibuteMagicianPointer == null)
        			    BaseAtttibuteMagicianPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6); 
        		    return BaseAtttibuteMagicianPointer;
                }
            }

            /// <summary>
            /// Reads column 7 as a string.
            /// </summary>
            public string BaseAtttibuteThief
            {
                get
                {
                    if (MedalAttrTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseAtttibuteThief out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(BaseAtttibuteThiefPointer == null)
        			    BaseAtttibuteThiefPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7); 
        		    return BaseAtttibuteThiefPointer;
                }
            }

            /// <summary>
            /// Reads column 8 as a string.
            /// </summary>
            public string BaseAtttibuteMerchant
            {
                get
                {
                    if (MedalAttrTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseAtttibuteMerchant out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(BaseAtttibuteMerchantPointer == null)
        			    BaseAtttibuteMerchantPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8); 
        		    return BaseAtttibuteMerchantPointer;
                }
            }

            /// <summary>
            /// Reads column 9, the last column this row type reads.
            /// </summary>
            public string BaseAtttibuteArcher
            {
                get
                {
                    if (MedalAttrTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseAtttibuteArcher out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(BaseAtttibuteArcherPointer == null)
        			    BaseAtttibuteArcherPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9); 
        		    return BaseAtttibuteArcherPointer;
                }
            }
        }
    }
}
