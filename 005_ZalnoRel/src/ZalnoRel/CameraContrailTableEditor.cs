/*
 * Serves rows of a camera contrail table through one shared editor instance. Each row has an
 * unsigned ID, two integer sequence-vector columns converted to MSeqList values, and three integer
 * vector columns converted to int arrays. Rows are reached by position through the indexers, or by
 * unsigned key through GetByID, which maps the key to a row position. Wrappers and their converted
 * columns are each built on first use and cached until OnClear drops the row cache.
 */
using System;
using MoonCommonLib;
namespace ZalnoRel
{
    public class CameraContrailTableEditor : IMCppEditorTable
    {
        #region singleton
        private static readonly CameraContrailTableEditor _singleton = new CameraContrailTableEditor();
        public static CameraContrailTableEditor singleton
        { 
            get{ return _singleton; }
        }
        #endregion
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Columns are read from this row handle by numbers 0 to 5, in table order.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            private System.Nullable<uint> IDPointer; 
            public uint ID
            {
	            get
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
	            }
            }
            /// <summary>
            /// Columns 1 and 2 come back as an IntSequenceVector and are turned into an MSeqList
            /// once. The same list object is then returned on every access.
            /// </summary>
            private MSeqList<int> CameraEndPosPointer; 
            public MSeqList<int> CameraEndPos
            {
	            get
                {
                    if (CameraEndPosPointer == null)
                    {
                        CameraEndPosPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    }
                    return CameraEndPosPointer;
	            }
            }
            private MSeqList<int> CameraEndRotPointer; 
            public MSeqList<int> CameraEndRot
            {
	            get
                {
                    if (CameraEndRotPointer == null)
                    {
                        CameraEndRotPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    }
                    return CameraEndRotPointer;
	            }
            }
            /// <summary>
            /// Columns 3 to 5 are read as an IntVector and converted to a plain int array. The
            /// array is cached and handed out as the same object each time, so writing into it
            /// changes what later readers of this row see.
            /// </summary>
            private int[] DurationPointer; 
            public int[] Duration
            {
	            get
                {
                    if (DurationPointer == null)
                    {
                        DurationPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    }
                    return DurationPointer;
	            }
            }
            private int[] FieldOfViewPointer; 
            public int[] FieldOfView
            {
	            get
                {
                    if (FieldOfViewPointer == null)
                    {
                        FieldOfViewPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                    }
                    return FieldOfViewPointer;
	            }
            }
            private int[] StartIntroIDPointer; 
            public int[] StartIntroID
            {
	            get
                {
                    if (StartIntroIDPointer == null)
                    {
                        StartIntroIDPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 5)));
                    }
                    return StartIntroIDPointer;
	            }
            }
        }
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint rowLen = Size;
            _rows = new RowData[rowLen];
        }
        /// <summary>
        /// Rejects negative positions with a log entry and null; other values continue as uint.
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
        public RowData this[uint idx]
        {
            get
            {
                // With Size 8, index 8 fails here and is logged with the size, while index 7 gets
                // its wrapper built once and reused.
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
        }       public override string FileName
        {
            get { return "CameraContrailTable"; }
        }
        public override void OnClear()
        {
            // Drops the cached wrappers along with their converted lists and arrays, so they are
            // rebuilt from the data after the clear.
            _rows = null;
            base.OnClear();
        }
        public RowData GetByID(uint key)
        {
            if (Size == 0)
            {
                return null;
            }
            // The unsigned key is looked up with GetRowIDByUINT. A negative result means no row
            // has that key; otherwise the position is returned through the int indexer.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (rowIdx >= 0)
                return this[rowIdx];
            return null;
        }
    }
}
