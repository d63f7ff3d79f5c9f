/*
 * Gives typed, lazily cached access to the rows of the native table CheckInViewPortTable through a
 * single shared instance. A lookup goes from GetById or the int indexer to the uint indexer. That
 * indexer checks the index against Size, lets InitRows allocate the row array on first use, and
 * creates each RowData once. A RowData keeps a handle to one native row and reads each of its
 * seven columns on first access, converting sequences to MSeq<float> and caching every value in a
 * field. OnClear discards the array so rows are rebuilt on the next index.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class CheckInViewPortTable : IMCppTable
    {
        /// <summary>
        /// Built at type initialisation; all static access returns this instance, so its row cache
        /// is shared.
        /// </summary>
        private static readonly CheckInViewPortTable _singleton = new CheckInViewPortTable();
        public static CheckInViewPortTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Sparse cache indexed by row number: a slot stays null until the indexer first asks for
        /// that row, and the array itself is null before InitRows and after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
                return;
            // When not in game running mode and the table is not loaded yet, it is read from disk
            // first, so Size reflects the file; in running mode no read happens here.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint count = Size;
            // The length is the row count at this moment; slots are filled one by one by the
            // indexer.
            _rows = new RowData[count];
        }
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            private uint _rowNum = 0;
            /// <summary>
            /// Nullable and reference fields act as read-once caches; null means not fetched, and
            /// the native column is read on the first get only.
            /// </summary>
            private int? IdPointer = null;
            private MSeq<float> PositionPointer = null;
            private float? RangePointer = null;
            private int? TriggerIdPointer = null;
            private MSeq<float> AngleRangePointer = null;
            private uint? SceneIdPointer = null;
            private bool? IsHideIconPointer = null;
            
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int Id
            {
                get
                {
                    // An index past Size is only logged; the getter still goes on to read the row.
                    if (CheckInViewPortTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum); 
                    }
                    if (IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    return IdPointer.Value;
                }
            }

            public MSeq<float> Position
            {
                get
                {
                    if (CheckInViewPortTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("Position out of index, rowNum={0}", _rowNum); 
                    }
                    if (PositionPointer == null)
                        PositionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr,1)));

                    return PositionPointer;
                }
            }

            public float Range
            {
                get
                {
                    if (CheckInViewPortTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("Range out of index, rowNum={0}", _rowNum); 
                    }
                    if (RangePointer == null)
                        RangePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 2);

                    return RangePointer.Value;
                }
            }

            public int TriggerId
            {
                get
                {
                    if (CheckInViewPortTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("TriggerId out of index, rowNum={0}", _rowNum); 
                    }
                    if (TriggerIdPointer == null)
                        TriggerIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);

                    return TriggerIdPointer.Value;
                }
            }

            public MSeq<float> AngleRange
            {
                get
                {
                    if (CheckInViewPortTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("AngleRange out of index, rowNum={0}", _rowNum); 
                    }
                    if (AngleRangePointer == null)
                        AngleRangePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr,4)));

                    return AngleRangePointer;
                }
            }

            public uint SceneId
            {
                get
                {
                    if (CheckInViewPortTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("SceneId out of index, rowNum={0}", _rowNum); 
                    }
                    if (SceneIdPointer == null)
                        SceneIdPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5);

                    return SceneIdPointer.Value;
                }
            }

            public bool IsHideIcon
            {
                get
                {
                    if (CheckInViewPortTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("IsHideIcon out of index, rowNum={0}", _rowNum); 
                    }
                    if (IsHideIconPointer == null)
                        IsHideIconPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 6);

                    return IsHideIconPointer.Value;
                }
            }

        }
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                // Only reached for idx zero or above, so the cast keeps the value; for example, -2
                // is logged above and gets null.
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // With Size 4, idx 4 logs and returns null, while idx 1 creates row 1 on the first
                // call and returns that same object afterwards.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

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
        }

        //FileName gotten this function will readfile from disk
        //the filename should be same as the name of FileName
        public override string FileName
        {
            get
            {
                return "CheckInViewPortTable";
            }
        }
        public override void OnClear()
        {
            // RowData objects handed out earlier are not touched; they keep their cached values
            // after the array is dropped.
            _rows = null;
            base.OnClear();
        }
        
        public CheckInViewPortTable.RowData GetById( int key)
        {
            if (Size == 0) { return null; }
            
            // The native lookup maps an Id key to a row number; a negative result means no match
            // and gives null.
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, (int)key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[(uint)rowNum];
        }
        
    }

}
