/*
 * Gives lazy, cached read access to the rows of a native table loaded under the name
 * CameraContrailTable, through one shared instance. Callers reach a row either by position through
 * the indexers or by key through GetByID. GetByID asks the native proxy for the row position and
 * then goes through the same indexers. Each row is wrapped once in a RowData object kept in the
 * _rows array, and each RowData reads a column from its native row handle only on first access and
 * keeps the result. OnClear drops the wrapper array, so the next access rebuilds it against
 * whatever Size the base class then reports.
 */
namespace ZalnoRel
{
    using System;
    using MoonCommonLib;
    
    public class CameraContrailTable : IMCppTable
    {
        /// <summary>
        /// Created when the type is first used. All row lookups and every RowData bounds check go
        /// through this one instance.
        /// </summary>
        private static readonly CameraContrailTable _singleton = new CameraContrailTable();
        
        /// <summary>
        /// One slot per table row, filled on demand. It stays null until the first in-range index
        /// access and is reset by OnClear.
        /// </summary>
        private CameraContrailTable.RowData[] _rows = null;
        
        public static CameraContrailTable singleton
        {
            get
            {
                return CameraContrailTable._singleton;
            }
        }
        
        /// <summary>
        /// Allocates the row cache once. Outside game running mode, a table not yet loaded is read
        /// through the loader first, so indexing works even when nothing loaded the table
        /// beforehand. The array length is then taken from Size after that read.
        /// </summary>
        private void InitRows()
        {
            if ((this._rows != null))
            {
                return;
            }
            if (((MSingleton<MGameContext>.singleton.IsGameRunningMode == false) 
                        && (this.IsLoaded == false)))
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            uint count = this.Size;
            this._rows = new CameraContrailTable.RowData[count];
        }
        
        /// <summary>
        /// Signed entry point, also used by GetByID. A negative index is logged and gives null
        /// instead of being cast, since casting -1 to uint would yield 4294967295.
        /// </summary>
        public CameraContrailTable.RowData this[int idx]
        {
            get
            {
                if ((idx < 0))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                // Non-negative values convert unchanged, e.g. 3 becomes 3u, and then take the
                // bounds check in the uint indexer.
                return this[((uint)(idx))];
            }
        }
        
        /// <summary>
        /// Returns the cached wrapper for a row, creating it on first request. An index at or past
        /// Size is logged and gives null: with Size 10, idx 9 returns a row and idx 10 logs and
        /// returns null.
        /// </summary>
        public CameraContrailTable.RowData this[uint idx]
        {
            get
            {
                if ((idx < this.Size))
                {
                    if ((this._rows == null))
                    {
                        this.InitRows();
                    }
                    // Each slot is built only once, so repeated lookups of the same row return the
                    // same RowData object and keep its cached column values.
                    if ((this._rows[((int)(idx))] == null))
                    {
                        this._rows[((int)(idx))] = new CameraContrailTable.RowData(idx, this.tableDataPtr);
                    }
                    return this._rows[((int)(idx))];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                return null;
            }
        }
        
        public override string FileName
        {
            get
            {
                // Used both as the file name passed to the loader and as the prefix in the index
                // error messages.
                return "CameraContrailTable";
            }
        }
        
        /// <summary>
        /// Drops every cached RowData so later lookups create fresh wrappers from the current
        /// native table, then lets the base class do its own clearing.
        /// </summary>
        public override void OnClear()
        {
            this._rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// Looks a row up by key. An empty table gives null at once; otherwise the native proxy
        /// maps the key to a row position, and a negative result means no match and gives null.
        /// </summary>
        public CameraContrailTable.RowData GetByID(uint key)
        {
            if ((this.Size == 0))
            {
                return null;
            }
            int iRows = ROGameLibs.TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);
            if ((iRows >= 0))
            {
                // Goes through the int indexer so the found row is cached and bounds checked like
                // any positional access.
                return this[iRows];
            }
            return null;
        }
        
        /// <summary>
        /// Wraps one native row. Each public property reads its column once by a fixed index, 0 to
        /// 5 here, and caches the value in the matching private field.
        /// </summary>
        public class RowData
        {
            private uint _rowNum = 0;

            /// <summary>
            /// Empty until ID is first read. A Nullable is used so that a stored 0 still counts as
            /// cached.
            /// </summary>
            private System.Nullable<uint> IDPointer = new System.Nullable<uint>();

            private MoonCommonLib.MSeqList<int> CameraEndPosPointer = null;

            private MoonCommonLib.MSeqList<int> CameraEndRotPointer = null;

            private int[] DurationPointer = null;

            private int[] FieldOfViewPointer = null;

            private int[] StartIntroIDPointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                // The row handle is fetched once here and used by every column read.
                this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            
            public uint ID
            {
                get
                {
                    // The out-of-range check only logs; the read below still goes ahead.
                    if ((CameraContrailTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.IDPointer.HasValue == false))
                    {
                        this.IDPointer = new System.Nullable<uint>(ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 0u));
                    }
                    return this.IDPointer.Value;
                }
            }
            
            public MoonCommonLib.MSeqList<int> CameraEndPos
            {
                get
                {
                    if ((CameraContrailTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CameraEndPos out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.CameraEndPosPointer == null))
                    {
                        // Column 1 is read as an int sequence vector and converted into an
                        // MSeqList. The same list instance is returned on later calls, so changes
                        // made by a caller are seen by every other reader of this row.
                        this.CameraEndPosPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 1u)));
                    }
                    return this.CameraEndPosPointer;
                }
            }
            
            public MoonCommonLib.MSeqList<int> CameraEndRot
            {
                get
                {
                    if ((CameraContrailTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CameraEndRot out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.CameraEndRotPointer == null))
                    {
                        this.CameraEndRotPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 2u)));
                    }
                    return this.CameraEndRotPointer;
                }
            }
            
            public int[] Duration
            {
                get
                {
                    if ((CameraContrailTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Duration out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.DurationPointer == null))
                    {
                        // Columns 3 to 5 are plain int vectors converted into arrays. As with the
                        // lists, the cached array itself is handed out.
                        this.DurationPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 3u)));
                    }
                    return this.DurationPointer;
                }
            }
            
            public int[] FieldOfView
            {
                get
                {
                    if ((CameraContrailTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FieldOfView out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.FieldOfViewPointer == null))
                    {
                        this.FieldOfViewPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 4u)));
                    }
                    return this.FieldOfViewPointer;
                }
            }
            
            public int[] StartIntroID
            {
                get
                {
                    if ((CameraContrailTable.singleton.Size <= this._rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("StartIntroID out of index, rowNum={0}", this._rowNum);
                    }
                    if ((this.StartIntroIDPointer == null))
                    {
                        this.StartIntroIDPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 5u)));
                    }
                    return this.StartIntroIDPointer;
                }
            }
        }
    }
}
