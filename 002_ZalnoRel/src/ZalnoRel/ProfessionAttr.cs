/*
 * Gives read access to the profession-attribute table, where each row holds an ID and six int
 * stats read from native table data. Rows come from the int or uint indexer, which checks against
 * Size, allocates the row array through InitRows and creates each RowData on its first request.
 * Lookup by key differs from the other row-based tables. On the first call, GetByProfessionID
 * scans every row's column 0 into a dictionary of ID to position, then resolves the key from that
 * dictionary through the indexer. OnClear drops both the row cache and the dictionary, so the next
 * lookup scans the rows again.
 */
using ROGameLibs;
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class ProfessionAttr : IMCppTable
    {
        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Gets the native row once, and _rowNum is kept for the bounds check in each
                // getter.
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);       
            }
            TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
                /// <summary>
            /// 职业ID
            /// </summary>
            public int ProfessionID
            {
                get
                {
                    // Logs when the row number is not below Size but does not stop the read below.
                    if (ProfessionAttr.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProfessionID out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 holds the ID that the dictionary scan also reads as the key.
                    if (!ProfessionIDPointer.HasValue) ProfessionIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return ProfessionIDPointer.Value;
                }
            }
            int? ProfessionIDPointer = null;
            /// <summary>
            /// 力量
            /// </summary>
            public int STR
            {
                get
                {
                    if (ProfessionAttr.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("STR out of index, rowNum={0}", _rowNum);
                    }
                    // The stat columns follow in order: STR is column 1, then INT 2, AGI 3, VIT 4,
                    // DEX 5 and LUK 6. Each one is read once and then cached.
                    if (!STRPointer.HasValue) STRPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return STRPointer.Value;
                }
            }
            int? STRPointer = null;
            /// <summary>
            /// 智力
            /// </summary>
            public int INT
            {
                get
                {
                    if (ProfessionAttr.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("INT out of index, rowNum={0}", _rowNum);
                    }
                    if (!INTPointer.HasValue) INTPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return INTPointer.Value;
                }
            }
            int? INTPointer = null;
            /// <summary>
            /// 敏捷
            /// </summary>
            public int AGI
            {
                get
                {
                    if (ProfessionAttr.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AGI out of index, rowNum={0}", _rowNum);
                    }
                    if (!AGIPointer.HasValue) AGIPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return AGIPointer.Value;
                }
            }
            int? AGIPointer = null;
            /// <summary>
            /// 体力
            /// </summary>
            public int VIT
            {
                get
                {
                    if (ProfessionAttr.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("VIT out of index, rowNum={0}", _rowNum);
                    }
                    if (!VITPointer.HasValue) VITPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return VITPointer.Value;
                }
            }
            int? VITPointer = null;
            /// <summary>
            /// 灵巧
            /// </summary>
            public int DEX
            {
                get
                {
                    if (ProfessionAttr.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("DEX out of index, rowNum={0}", _rowNum);
                    }
                    if (!DEXPointer.HasValue) DEXPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return DEXPointer.Value;
                }
            }
            int? DEXPointer = null;
            /// <summary>
            /// 幸运
            /// </summary>
            public int LUK
            {
                get
                {
                    if (ProfessionAttr.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("LUK out of index, rowNum={0}", _rowNum);
                    }
                    if (!LUKPointer.HasValue) LUKPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return LUKPointer.Value;
                }
            }
            int? LUKPointer = null;
        }

        /// <summary>
        /// Maps ProfessionID to row position; built on the first key lookup and reset by OnClear.
        /// </summary>
        Dictionary<int, uint> _dictProfessionID2Pos;

        /// <summary>
        /// 获取行
        /// </summary>
        void InitRows()
        {
            if (_rows != null) return;

            // If the table is not loaded and the game is not in running mode, the file is read
            // here so that Size reflects the loaded rows.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            // Allocates null slots only; the wrappers come later, one by one, from the uint
            // indexer.
            _rows = new RowData[size];
        }

        RowData[] _rows = null;
        public RowData this[int idx]
        {
            get
            {
                // A negative value would wrap when cast to uint, so it is logged and rejected
                // before the cast.
                if(idx < 0)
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
                // Only positions below Size pass. With 4 rows, idx 4 falls through to the error
                // log and returns null.
                if(idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // The first access builds the wrapper, and later accesses get the same object
                    // until OnClear.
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

        /// <summary>
        /// 文件名
        /// </summary>
        public override string FileName { get { return "ProfessionAttr"; } }

        /// <summary>
        /// 资源清理
        /// </summary>
        public override void OnClear()
        {
            // The row cache and the key dictionary are both cleared, so neither keeps old row
            // positions.
            _rows = null;
            // Setting the dictionary to null makes the next key lookup rescan every row.
            _dictProfessionID2Pos = null;
            base.OnClear();
        }

        /// <summary>
        /// 访问器
        /// </summary>
        /// <param name="key">主键</param>
        /// <returns></returns>
        public RowData GetByProfessionID(int key)
        {
            // An empty table returns null before the dictionary would be built.
            if (Size == 0) return null;

                return DictSearchByProfessionID(key);
        }
        
        
        RowData DictSearchByProfessionID(int key)
        {
            // The map is built on the first key lookup by reading column 0 of each row straight
            // from the native data, without creating RowData wrappers.
            if (_dictProfessionID2Pos == null)
            {
                _dictProfessionID2Pos = new Dictionary<int, uint>();
                for (uint row = 0; row < Size; row++)
                {
                    TableDataRowValue rowVal = TableDataProxy.GetRow(tableDataPtr, row);
                    var rowKeyVal = RowDataProxy.GetValueInt(rowVal, 0);
                    // Dictionary.Add throws ArgumentException if two rows share a ProfessionID, so
                    // the keys must be unique. For example, rows with IDs 1000 and 2000 at
                    // positions 0 and 1 give {1000:0, 2000:1}.
                    _dictProfessionID2Pos.Add(rowKeyVal, row);
                }
            }

            uint retID;
            // Continuing that example, key 2000 yields position 1, and the indexer returns the
            // wrapper for row 1.
            if (_dictProfessionID2Pos.TryGetValue(key, out retID))
            {
                return this[retID];
            }

            // A key that is not in the map returns null without logging an error.
            return null;
        }

        /// <summary>
        /// A single shared instance, used both by callers and by the RowData bounds checks.
        /// </summary>
        static readonly ProfessionAttr _singleton = new ProfessionAttr();
        public static ProfessionAttr singleton
        {
            get { return _singleton; }
        }
    }
 }
