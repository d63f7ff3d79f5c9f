/*
 * Gives typed, lazily cached access to the rows of the native table CheckInCameraTable through one
 * shared instance. Callers index the singleton or call GetById. On first use the indexer builds
 * the _rows array through InitRows, creates each RowData once, and hands the same object back on
 * later calls. Each RowData reads a column from its native row on first access and keeps the value
 * in a nullable field. OnClear drops the row array, so the next index rebuilds it.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class CheckInCameraTable : IMCppTable
    {
        /// <summary>
        /// Created once when the type is initialised, so every caller shares this instance and its
        /// row caches.
        /// </summary>
        private static readonly CheckInCameraTable _singleton = new CheckInCameraTable();
        public static CheckInCameraTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Slot i holds the RowData for row i, or null until that row is first requested; the whole
        /// array is null before InitRows runs and after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
                return;
            // Outside game running mode the table is read from disk here if it is not loaded yet,
            // before Size is taken for the array length; in running mode no read happens here.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint count = Size;
            _rows = new RowData[count];
        }
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            private uint _rowNum = 0;
            /// <summary>
            /// A null in any of these fields means the column has not been read yet, so each column
            /// is fetched from the native row at most once per RowData.
            /// </summary>
            private int? IdPointer = null;
            private int? TypePointer = null;
            private float[] TargetIdPointer = null;
            private float? LimitDistancePointer = null;
            private float? LimitAnglePointer = null;
            
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int Id
            {
                get
                {
                    // The bounds check only writes an error log; the read below still runs.
                    if (CheckInCameraTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum); 
                    }
                    if (IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    return IdPointer.Value;
                }
            }

            public int Type
            {
                get
                {
                    if (CheckInCameraTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum); 
                    }
                    if (TypePointer == null)
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);

                    return TypePointer.Value;
                }
            }

            public float[] TargetId
            {
                get
                {
                    if (CheckInCameraTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("TargetId out of index, rowNum={0}", _rowNum); 
                    }
                    if (TargetIdPointer == null)
                        TargetIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr,2)));

                    return TargetIdPointer;
                }
            }

            public float LimitDistance
            {
                get
                {
                    if (CheckInCameraTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("LimitDistance out of index, rowNum={0}", _rowNum); 
                    }
                    if (LimitDistancePointer == null)
                        LimitDistancePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);

                    return LimitDistancePointer.Value;
                }
            }

            public float LimitAngle
            {
                get
                {
                    if (CheckInCameraTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("LimitAngle out of index, rowNum={0}", _rowNum); 
                    }
                    if (LimitAnglePointer == null)
                        LimitAnglePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 4);

                    return LimitAnglePointer.Value;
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

                // Negative values are rejected above, so the cast keeps the value; for example,
                // this[3] becomes this[3u].
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // With Size 5, idx 5 logs and returns null, while idx 2 goes on to build row 2 or
                // return the one made earlier.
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
                return "CheckInCameraTable";
            }
        }
        public override void OnClear()
        {
            // Only the array is dropped; RowData objects that callers still hold keep their cached
            // values and row handle.
            _rows = null;
            base.OnClear();
        }
        
        public CheckInCameraTable.RowData GetById( int key)
        {
            if (Size == 0) { return null; }
            
            // A negative row number means no row has this key, so null is returned.
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, (int)key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[(uint)rowNum];
        }
        
    }

}
