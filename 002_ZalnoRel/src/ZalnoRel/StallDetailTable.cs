/*
 * Exposes the rows of the native StallDetailTable as RowData objects that are built only when
 * first asked for, and offers two lookups: by ID through the native table, and by item ID through
 * a dictionary built here. The uint indexer allocates the row cache through InitRows on first use,
 * which loads the file outside game-running mode, and then creates each RowData only when its slot
 * is first requested. Each RowData reads a column from native storage the first time its property
 * is read and keeps the value. OnClear drops both the row cache and the item-ID index, so the next
 * access rebuilds them.
 */
using System;
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class StallDetailTable : IMCppTable
    {
        /// <summary>
        /// Wraps one row handle; the constructor fetches it once, and each property reads its own
        /// fixed column index from that handle.
        /// </summary>
        public class RowData
        {
            public RowData(UInt32 rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                // The handle is taken from tableDataPtr at construction and never replaced, so a
                // RowData keeps this handle even after OnClear drops the table's row cache.
                this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Used only by the range check and the error messages in the property getters.
            /// </summary>
            UInt32 _rowNum = 0;

            /// <summary>
            /// Null means the column has not been read yet; after the first read the cached value
            /// is returned without another native call.
            /// </summary>
            Int32? IDPointer = null;
            public Int32 ID
            {
                get
                {
                    // The check compares against the shared singleton's Size and only logs; the
                    // getter still goes on to read the cell.
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", this._rowNum);
                    }

                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);

                    return IDPointer.Value;
                }

            }
            
            Int32? Index1Pointer = null;
            public Int32 Index1
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Index1 out of index, rowNum={0}", this._rowNum);
                    }

                    if (Index1Pointer == null) Index1Pointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1);

                    return Index1Pointer.Value;
                }

            }
            
            Int32? Index2Pointer = null;
            public Int32 Index2
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Index2 out of index, rowNum={0}", this._rowNum);
                    }

                    if (Index2Pointer == null) Index2Pointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2);

                    return Index2Pointer.Value;
                }

            }
            
            MSeq<Int32> LevelIndexPointer = null;
            public MSeq<Int32> LevelIndex
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("LevelIndex out of index, rowNum={0}", this._rowNum);
                    }

                    // The native int sequence in column 3 is wrapped and converted to an MSeq
                    // once; later calls return that same MSeq instance, so a change one caller
                    // makes to it is seen by every other caller.
                    if (LevelIndexPointer == null) LevelIndexPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 3)));

                    return LevelIndexPointer;
                }

            }
            
            Int32? ItemIDPointer = null;
            public Int32 ItemID
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ItemID out of index, rowNum={0}", this._rowNum);
                    }

                    // This is the same column 4 that DictSearchByItemID indexes, so the ItemID of
                    // a row returned by GetByItemID equals the key that was looked up.
                    if (ItemIDPointer == null) ItemIDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 4);

                    return ItemIDPointer.Value;
                }

            }
            
            MSeq<Int32> DelaySellTimePointer = null;
            public MSeq<Int32> DelaySellTime
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DelaySellTime out of index, rowNum={0}", this._rowNum);
                    }

                    if (DelaySellTimePointer == null) DelaySellTimePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 5)));

                    return DelaySellTimePointer;
                }

            }
            
            Int32? BasePricePointer = null;
            public Int32 BasePrice
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BasePrice out of index, rowNum={0}", this._rowNum);
                    }

                    if (BasePricePointer == null) BasePricePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 7);

                    return BasePricePointer.Value;
                }

            }
            
            Int32? SingleFloatRangePointer = null;
            public Int32 SingleFloatRange
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SingleFloatRange out of index, rowNum={0}", this._rowNum);
                    }

                    if (SingleFloatRangePointer == null) SingleFloatRangePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 8);

                    return SingleFloatRangePointer.Value;
                }

            }
            
            MSeq<Int32> PriceFloatRangePointer = null;
            public MSeq<Int32> PriceFloatRange
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("PriceFloatRange out of index, rowNum={0}", this._rowNum);
                    }

                    if (PriceFloatRangePointer == null) PriceFloatRangePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 9)));

                    return PriceFloatRangePointer;
                }

            }
            
            MSeq<Int32> PriceLimitPointer = null;
            public MSeq<Int32> PriceLimit
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("PriceLimit out of index, rowNum={0}", this._rowNum);
                    }

                    if (PriceLimitPointer == null) PriceLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 10)));

                    return PriceLimitPointer;
                }

            }
            
            Int32? PriceFixParaPointer = null;
            public Int32 PriceFixPara
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("PriceFixPara out of index, rowNum={0}", this._rowNum);
                    }

                    if (PriceFixParaPointer == null) PriceFixParaPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 11);

                    return PriceFixParaPointer.Value;
                }

            }
            
            Int32? FriendDegreePointer = null;
            public Int32 FriendDegree
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FriendDegree out of index, rowNum={0}", this._rowNum);
                    }

                    if (FriendDegreePointer == null) FriendDegreePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 12);

                    return FriendDegreePointer.Value;
                }

            }
            
            Int32? GiftTypePointer = null;
            public Int32 GiftType
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("GiftType out of index, rowNum={0}", this._rowNum);
                    }

                    if (GiftTypePointer == null) GiftTypePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 13);

                    return GiftTypePointer.Value;
                }

            }
            
            Int32? ServerLevelLimitPointer = null;
            public Int32 ServerLevelLimit
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ServerLevelLimit out of index, rowNum={0}", this._rowNum);
                    }

                    if (ServerLevelLimitPointer == null) ServerLevelLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 14);

                    return ServerLevelLimitPointer.Value;
                }

            }
            
            Int32? ChooseStackPointer = null;
            public Int32 ChooseStack
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ChooseStack out of index, rowNum={0}", this._rowNum);
                    }

                    if (ChooseStackPointer == null) ChooseStackPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 15);

                    return ChooseStackPointer.Value;
                }

            }
            
            Int32? InventoryUpperLimitPointer = null;
            public Int32 InventoryUpperLimit
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("InventoryUpperLimit out of index, rowNum={0}", this._rowNum);
                    }

                    if (InventoryUpperLimitPointer == null) InventoryUpperLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 16);

                    return InventoryUpperLimitPointer.Value;
                }

            }
            
            Boolean? EnablePointer = null;
            public Boolean Enable
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Enable out of index, rowNum={0}", this._rowNum);
                    }

                    // Cached like the int fields, but through a nullable Boolean read with
                    // GetValueBool.
                    if (EnablePointer == null) EnablePointer = ROGameLibs.RowDataProxy.GetValueBool(this.RowDataPtr, 17);

                    return EnablePointer.Value;
                }

            }
            
            MSeq<Int32> ChooseNumberRangePointer = null;
            public MSeq<Int32> ChooseNumberRange
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ChooseNumberRange out of index, rowNum={0}", this._rowNum);
                    }

                    if (ChooseNumberRangePointer == null) ChooseNumberRangePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 18)));

                    return ChooseNumberRangePointer;
                }

            }
            
            String FunctionNamePointer = null;
            public String FunctionName
            {
                get
                {
                    if (StallDetailTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FunctionName out of index, rowNum={0}", this._rowNum);
                    }

                    // A string field counts as unread while it is null, so if the native read
                    // gives null, the next access reads the column again.
                    if (FunctionNamePointer == null) FunctionNamePointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 19);

                    return FunctionNamePointer;
                }

            }
            
        }


        /// <summary>
        /// Created once when the type is initialised; every RowData range check consults this
        /// instance's Size rather than that of the table that built the row.
        /// </summary>
        private static readonly StallDetailTable _singleton = new StallDetailTable();
        public static StallDetailTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Holds one slot per row, filled lazily by the uint indexer; it is null until InitRows
        /// runs and becomes null again after OnClear.
        /// </summary>
        RowData[] _rows = null;

        /// <summary>
        /// Maps item ID to row number. It is built on the first item lookup and reset by OnClear.
        /// </summary>
        Dictionary<int, uint> _dictItemID2Pos;

        /// <summary>
        /// Allocates an array of empty slots sized from Size, and returns at once if the array
        /// already exists, so repeated calls are harmless.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game-running mode, a table that is not yet loaded is read through
            // MCppTableLoader by its FileName before Size is taken for the array length.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = this.Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indexes are rejected here; cast straight to uint, -1 would become
                // 4294967295 and would fail only the size check, with that large number in the
                // log.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // The bound is checked against Size before InitRows runs; an out-of-range index
                // logs an error and yields null instead of throwing.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                    return null;      
                }
                if (_rows == null)
                {
                    InitRows();
                }
                
                // Each slot gets its RowData on first request, and the same object is returned
                // afterwards until OnClear resets the cache.
                if (_rows[idx] == null)
                {                    
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }


                return _rows[idx];
            }
        }

        public override string FileName
        {
            get { return "StallDetailTable"; }
        }

        /// <summary>
        /// The row cache and the item-ID index are both dropped here.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            _dictItemID2Pos = null;
            
            base.OnClear();
        }

        /// <summary>
        /// An empty table returns null without calling the native lookup; otherwise the native
        /// table maps the key to a row position, and a negative position means no match.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            var pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
            {
                return this[pos];
            }
            return null;
        }

        /// <summary>
        /// An empty table returns null before the dictionary is ever built, so no index is created
        /// for it.
        /// </summary>
        public RowData GetByItemID(int key)
        {
            if (Size == 0)
            {
                return null;
            }

            return DictSearchByItemID(key);
        }

        private RowData DictSearchByItemID(int key)
        {
            uint pos;

            // Built on the first lookup by scanning column 4 of every native row directly, without
            // creating RowData objects for them.
            if (_dictItemID2Pos == null)
            {
                _dictItemID2Pos = new Dictionary<int, uint>();
                for (uint i = 0, count = Size; i < count; ++i)
                {
                    ROGameLibs.TableDataRowValue rowData = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i);
                    var keyValue = ROGameLibs.RowDataProxy.GetValueInt(rowData, (uint)4);
                    // Dictionary.Add throws ArgumentException on a repeated key, so item IDs must
                    // be unique across rows; e.g. rows 0 and 1 with item IDs 3001 and 3002 give
                    // {3001→0, 3002→1}, and a lookup of 3002 returns this[1].
                    _dictItemID2Pos.Add(keyValue, i);
                }
            }
            // A key missing from the map yields null; a found position goes through the indexer,
            // so the cached RowData for that row is reused.
            if (_dictItemID2Pos.TryGetValue(key, out pos))
            {
                return this[pos];
            }
            return null;
        }
    }
}
