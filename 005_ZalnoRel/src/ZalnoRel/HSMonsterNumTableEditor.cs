/*
 * Gives typed access to HSMonsterNumTable rows, by position or by EventID, and caches both the row
 * wrappers and an EventID index. GetByEventID does not ask ROGameLibs for a row position. On its
 * first call, DictSearchByEventID scans column 0 of every row into _dictEventID2Pos. Later calls
 * only look in that dictionary, then go through the uint indexer. OnClear is what drops both
 * caches, so it must run whenever the table data changes. RowData reads each column lazily and
 * keeps it.
 */
using System.Collections.Generic;
using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
public class HSMonsterNumTableEditor : IMCppEditorTable
{
    private static readonly HSMonsterNumTableEditor _singleton = new HSMonsterNumTableEditor();
    private RowData[] _rows;
    /// <summary>
    /// Maps the EventID in column 0 to its row position. It is built on the first search, not when
    /// the table loads.
    /// </summary>
    private Dictionary<int, uint> _dictEventID2Pos;

    public HSMonsterNumTableEditor() { }

    public static HSMonsterNumTableEditor singleton
    {
        get { return _singleton; }
    }

    private void InitRows()
    {
        if (_rows == null)
        {
            uint size = this.Size;
            _rows = new RowData[size];
        }
    }

    /// <summary>
    /// A negative position is logged and gives null. Any other value goes to the uint indexer.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if (idx >= 0)
            {
                return this[(uint) idx];
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            // An out-of-range position is logged and gives null before the cache is allocated.
            // With Size 4, position 4 or higher is rejected.
            if (idx < Size)
            {
                if (_rows == null)
                {
                        InitRows();
                }

                if (_rows[idx] == null)
                {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
    }

    public override string FileName
    {
        get { return "HSMonsterNumTable"; }
    }

    /// <summary>
    /// The row cache and the EventID dictionary are both reset here, so neither keeps old row
    /// positions.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        _dictEventID2Pos = null;
        base.OnClear();
    }

    public RowData GetByEventID(int key)
    {
        // Checked first, so an empty table returns null without building an empty dictionary.
        if (this.Size == 0)
        {
            return null;
        }

        return DictSearchByEventID(key);
    }

    private RowData DictSearchByEventID(int key)
    {
        uint pos;
        if (this._dictEventID2Pos == null)
        {
            this._dictEventID2Pos = new Dictionary<int, uint>();
            // Reads column 0 straight from each native row, not through RowData, so building the
            // index does not fill _rows. With EventIDs 10, 20 and 30 in rows 0 to 2, the map
            // becomes {10:0, 20:1, 30:2}.
            for (uint i = 0, count = this.Size; i < count; i++)
            {
                int c0 = ROGameLibs.RowDataProxy.GetValueInt(ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i), 0u);
                // Dictionary.Add throws ArgumentException when two rows share an EventID, so
                // column 0 must hold unique values.
                _dictEventID2Pos.Add(c0, i);
            }
        }

        // A missing EventID returns null without logging. A found one goes through the indexer, so
        // the caller gets the same cached RowData as a lookup by position would return.
        if (_dictEventID2Pos.TryGetValue(key, out pos))
        {
            return this[pos];
        }
        else
        {
            return null;
        }
    }

    public class RowData
    {
        private int? EventIDPointer;
        private int? NumPointer;
        private int? WeightPointer;
        /// <summary>
        /// Stays null until AwardID is first read. After that, the cached array itself is returned
        /// on every read, so a caller that changes its elements changes what later reads see.
        /// </summary>
        private int[] AwardIDPointer;
        private int? WaveIDPointer;
        private int? TypePointer;
        private int? AnglePointer;

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

        public int EventID
        {
            get
            {
                // EventID is column 0, the same column the dictionary is keyed on.
                if (!this.EventIDPointer.HasValue)
                {
                    this.EventIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                }

                return this.EventIDPointer.Value;
            }
        }

        public int Num
        {
            get
            {
                if (!this.NumPointer.HasValue)
                {
                    this.NumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                }

                return this.NumPointer.Value;
            }
        }

        public int Weight
        {
            get
            {
                if (!this.WeightPointer.HasValue)
                {
                    this.WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                }

                return this.WeightPointer.Value;
            }
        }

        public int[] AwardID
        {
            get
            {
                if (this.AwardIDPointer == null)
                {
                    // Column 3 is an int vector. It is wrapped in IntVector and converted once to
                    // an int[] by Ptr2Value.VectorToArray.
                    this.AwardIDPointer =
                        Ptr2Value.VectorToArray(
                            new IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3u)));
                }

                return this.AwardIDPointer;
            }
        }

        public int WaveID
        {
            get
            {
                if (!this.WaveIDPointer.HasValue)
                {
                    this.WaveIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                }

                return this.WaveIDPointer.Value;
            }
        }

        public int Type
        {
            get
            {
                if (!this.TypePointer.HasValue)
                {
                    this.TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                }

                return this.TypePointer.Value;
            }
        }

        public int Angle
        {
            get
            {
                if (!this.AnglePointer.HasValue)
                {
                    // Angle is column 6, the last column this wrapper reads.
                    this.AnglePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                }

                return this.AnglePointer.Value;
            }
        }
    }
}
}
