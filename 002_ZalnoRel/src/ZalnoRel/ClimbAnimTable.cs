/*
 * Gives typed, lazily cached access to the rows of the native table ClimbAnimTable through one
 * shared instance. Each row has an int ID, nine string columns and a float ClimbSpd. A lookup
 * through GetByID or an indexer reaches the uint indexer. That indexer checks the index against
 * Size, builds the row array with InitRows on first use, and creates one RowData per row on
 * demand. Each RowData keeps a native row handle and reads a column only the first time its
 * property is read, caching the result. OnClear resets the array, so rows are made again on the
 * next access.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class ClimbAnimTable : IMCppTable
    {
        /// <summary>
        /// Created when the type is initialised; every static access shares this instance and its
        /// row cache.
        /// </summary>
        private static readonly ClimbAnimTable _singleton = new ClimbAnimTable();
        public static ClimbAnimTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Slot i is null until row i is first requested; the array is null before InitRows runs
        /// and after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
                return;
            // If not in game running mode and the table is not loaded yet, it is read from disk
            // here so that Size below counts the file's rows; in running mode no read is made
            // here.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint count = Size;
            // The array length equals the current row count; RowData objects are filled in later
            // by the indexer.
            _rows = new RowData[count];
        }
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            private uint _rowNum = 0;
            /// <summary>
            /// Null in a field means its column has not been read, so each column is read from the
            /// native row at most once while this RowData lives.
            /// </summary>
            private int? IDPointer = null;
            private string ClimbIdleAnimPointer = null;
            private string ClimbUpAnimPointer = null;
            private string ClimbDownAnimPointer = null;
            private string ClimbLeftAnimPointer = null;
            private string ClimbRightAnimPointer = null;
            private string ClimbToIdleUpAnimPointer = null;
            private string ClimbToIdleDownAnimPointer = null;
            private string IdleToClimbUpAnimPointer = null;
            private string IdleToClimbDownAnimPointer = null;
            private float? ClimbSpdPointer = null;
            
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get
                {
                    // An index past Size is only logged; the getter still reads the column.
                    if (ClimbAnimTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum); 
                    }
                    if (IDPointer == null)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    return IDPointer.Value;
                }
            }

            public string ClimbIdleAnim
            {
                get
                {
                    if (ClimbAnimTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("ClimbIdleAnim out of index, rowNum={0}", _rowNum); 
                    }
                    if (ClimbIdleAnimPointer == null)
                        ClimbIdleAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);

                    return ClimbIdleAnimPointer;
                }
            }

            public string ClimbUpAnim
            {
                get
                {
                    if (ClimbAnimTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("ClimbUpAnim out of index, rowNum={0}", _rowNum); 
                    }
                    if (ClimbUpAnimPointer == null)
                        ClimbUpAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);

                    return ClimbUpAnimPointer;
                }
            }

            public string ClimbDownAnim
            {
                get
                {
                    if (ClimbAnimTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("ClimbDownAnim out of index, rowNum={0}", _rowNum); 
                    }
                    if (ClimbDownAnimPointer == null)
                        ClimbDownAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);

                    return ClimbDownAnimPointer;
                }
            }

            public string ClimbLeftAnim
            {
                get
                {
                    if (ClimbAnimTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("ClimbLeftAnim out of index, rowNum={0}", _rowNum); 
                    }
                    if (ClimbLeftAnimPointer == null)
                        ClimbLeftAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);

                    return ClimbLeftAnimPointer;
                }
            }

            public string ClimbRightAnim
            {
                get
                {
                    if (ClimbAnimTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("ClimbRightAnim out of index, rowNum={0}", _rowNum); 
                    }
                    if (ClimbRightAnimPointer == null)
                        ClimbRightAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);

                    return ClimbRightAnimPointer;
                }
            }

            public string ClimbToIdleUpAnim
            {
                get
                {
                    if (ClimbAnimTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("ClimbToIdleUpAnim out of index, rowNum={0}", _rowNum); 
                    }
                    if (ClimbToIdleUpAnimPointer == null)
                        ClimbToIdleUpAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);

                    return ClimbToIdleUpAnimPointer;
                }
            }

            public string ClimbToIdleDownAnim
            {
                get
                {
                    if (ClimbAnimTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("ClimbToIdleDownAnim out of index, rowNum={0}", _rowNum); 
                    }
                    if (ClimbToIdleDownAnimPointer == null)
                        ClimbToIdleDownAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7);

                    return ClimbToIdleDownAnimPointer;
                }
            }

            public string IdleToClimbUpAnim
            {
                get
                {
                    if (ClimbAnimTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("IdleToClimbUpAnim out of index, rowNum={0}", _rowNum); 
                    }
                    if (IdleToClimbUpAnimPointer == null)
                        IdleToClimbUpAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);

                    return IdleToClimbUpAnimPointer;
                }
            }

            public string IdleToClimbDownAnim
            {
                get
                {
                    if (ClimbAnimTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("IdleToClimbDownAnim out of index, rowNum={0}", _rowNum); 
                    }
                    if (IdleToClimbDownAnimPointer == null)
                        IdleToClimbDownAnimPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9);

                    return IdleToClimbDownAnimPointer;
                }
            }

            public float ClimbSpd
            {
                get
                {
                    if (ClimbAnimTable.singleton.Size <= _rowNum)
                    {
                       MSingleton<MDebug>.singleton.AddErrorLogF("ClimbSpd out of index, rowNum={0}", _rowNum); 
                    }
                    if (ClimbSpdPointer == null)
                        ClimbSpdPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 10);

                    return ClimbSpdPointer.Value;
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

                // The negative case returns above, so the cast keeps the value; for example,
                // this[7] becomes this[7u], and this[-1] logs and gets null.
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // With Size 6, idx 6 logs and returns null, while idx 5 builds row 5 on the first
                // call and returns the same object after that.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    // Allocates the array, and outside running mode it may first load the file.
                    InitRows();
                }

                if (_rows[idx] == null)
                {
                    // The RowData takes its native row handle from the table here, so it must be
                    // created while the table data is present.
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
                return "ClimbAnimTable";
            }
        }
        public override void OnClear()
        {
            // Only the cache array is cleared before the base clear; RowData objects callers still
            // hold are left as they are.
            _rows = null;
            base.OnClear();
        }
        
        public ClimbAnimTable.RowData GetByID( int key)
        {
            // An empty table returns null before the native lookup is called.
            if (Size == 0) { return null; }
            
            // The key is matched against the ID column; a negative row number means no row has it,
            // and null is returned instead of indexing.
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, (int)key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[(uint)rowNum];
        }
        
    }

}
