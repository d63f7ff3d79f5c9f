/*
 * Exposes a native config table as C# row objects that are built lazily, through one shared static
 * instance. An index lookup checks the bound against Size, allocates the row cache on first use
 * and wraps a row only when it is first asked for. Each row then reads and caches one column at a
 * time. GetByEventID builds an EventID-to-row map on its first call by scanning column 0 of every
 * row, then resolves hits through the uint indexer. OnClear drops the row cache and the map, so
 * both are rebuilt from the table that is loaded next.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
namespace ZalnoRel
{
    public class HSMonsterNumTable : IMCppTable
    {
        /// <summary>
        /// Built during static initialization; every caller shares this one instance and its
        /// caches.
        /// </summary>
        private static readonly HSMonsterNumTable _singleton = new HSMonsterNumTable();
        public static HSMonsterNumTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// One slot per table row, null until that row is first read; the array itself stays null
        /// until the first in-range index.
        /// </summary>
        RowData[] _rows = null;
        /// <summary>
        /// Maps the column-0 value of each row to its row number; null until the first GetByEventID
        /// call that gets past the size check.
        /// </summary>
        Dictionary<int, uint> _dictEventID2Pos;

        /// <summary>
        /// Allocates the row cache with Size slots, all null; a second call does nothing while the
        /// array exists. Outside game running mode an unloaded table is read from file first.
        /// </summary>
        void InitRows()
        {
            if (null != _rows)
                return;
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
                MCppTableLoader.singleton.ReadFile(FileName, true);
            uint size = Size;
            _rows = new RowData[size];
            return;
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index is logged and yields null rather than wrapping around when cast
                // to uint; for example, -1 would become 4294967295.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // Size loads the table on first use, so this bound check also triggers loading.
                // With Size 3, index 5 logs and returns null, while index 2 passes.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows)
                    InitRows();
                // The wrapper is created once and reused, so repeated reads of row 2 return the
                // same object together with its cached column values.
                if (null == _rows[idx])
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
                return "HSMonsterNumTable";
            }
        }

        public override void OnClear()
        {
            // The row wrappers and the event ID map are dropped here. The base class resets the
            // table pointer and the cached size, so the next access reloads both.
            _rows = null;
            _dictEventID2Pos = null;
            base.OnClear();
        }

        public RowData GetByEventID(int key)
        {
            // An empty table returns null before the map is built, so no empty map is cached.
            if (Size == 0)
                return null;
            return DictSearchByEventID(key);
        }
        RowData DictSearchByEventID(int key)
        {
            uint pos;
            // The map is filled in one pass over all rows, reading column 0 straight from the
            // native row without creating wrappers. Dictionary.Add throws if two rows hold the
            // same EventID.
            if (null == _dictEventID2Pos)
            {
                _dictEventID2Pos = new Dictionary<int, uint>();
                for (var i = 0u; i < this.Size; i++)
                {
                    var val = TableDataProxy.GetRow(tableDataPtr, i);
                    var keyInSave = RowDataProxy.GetValueInt(val, 0);
                    _dictEventID2Pos.Add(keyInSave, i);
                }
            }
            // A found row number goes through the uint indexer, so key lookups share the same
            // cached wrapper as direct index access.
            if (_dictEventID2Pos.TryGetValue(key, out pos))
            {
                return this[pos];
            }
            return null;
        }

        /// <summary>
        /// Wraps one native row. Each property reads its column once, keeps the value in a nullable
        /// or reference field, and returns the cached value after that.
        /// </summary>
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0; 
            int? EventIDPointer = null;
            int? NumPointer = null;
            int? WeightPointer = null;
            int[] AwardIDPointer = null;
            int? WaveIDPointer = null;
            int? TypePointer = null;
            int? AnglePointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr )
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int EventID
            {
                get
                {
                    // This check only logs when Size has fallen to or below this row's number; the
                    // column is still read and returned.
                    if (HSMonsterNumTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("EventID out of index, rowNum={0}", _rowNum);
                    if (!EventIDPointer.HasValue)
                        EventIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return EventIDPointer.Value;
                }
            }
            public int Num
            {
                get
                {
                    if (HSMonsterNumTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("Num out of index, rowNum={0}", _rowNum);
                    if (!NumPointer.HasValue)
                        NumPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return NumPointer.Value;
                }
            }
            public int Weight
            {
                get
                {
                    if (HSMonsterNumTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("Weight out of index, rowNum={0}", _rowNum);
                    if (!WeightPointer.HasValue)
                        WeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return WeightPointer.Value;
                }
            }
            public int[] AwardID
            {
                get
                {
                    if (HSMonsterNumTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("AwardID out of index, rowNum={0}", _rowNum);
                    // The int vector in column 3 is copied into an array once. Callers get that
                    // same array, so any change they make shows up in later reads.
                    if (null == AwardIDPointer)
                        AwardIDPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    return AwardIDPointer;
                }
            }
            public int WaveID
            {
                get
                {
                    if (HSMonsterNumTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("WaveID out of index, rowNum={0}", _rowNum);
                    if (!WaveIDPointer.HasValue)
                        WaveIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return WaveIDPointer.Value;
                }
            }
            public int Type
            {
                get
                {
                    if (HSMonsterNumTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                    if (!TypePointer.HasValue)
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return TypePointer.Value;
                }
            }
            public int Angle
            {
                get
                {
                    if (HSMonsterNumTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("Angle out of index, rowNum={0}", _rowNum);
                    if (!AnglePointer.HasValue)
                        AnglePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return AnglePointer.Value;
                }
            }
        }
    }
}
