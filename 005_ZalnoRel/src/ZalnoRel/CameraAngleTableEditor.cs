/*
 * Serves rows of a camera angle table through one shared editor instance; each row exposes
 * thirteen columns, an ID and four other int columns plus eight float columns. Lookup by key goes
 * through GetByID, which asks the table for the row position and returns the wrapper from the int
 * indexer, while access by position uses the indexers directly. Wrappers are created on first
 * request and cached in _rows, and each property fetches its column once and keeps the value in a
 * nullable field. OnClear discards the cache so the next access starts over.
 */
using System;
using MoonCommonLib;
namespace ZalnoRel
{
    public class CameraAngleTableEditor : IMCppEditorTable
    {
        #region singleton
        /// <summary>
        /// The field is static readonly, so the instance exists before any caller uses it, and all
        /// callers share its row cache.
        /// </summary>
        private static readonly CameraAngleTableEditor _singleton = new CameraAngleTableEditor();
        public static CameraAngleTableEditor singleton
        { 
            get{ return _singleton; }
        }
        #endregion
        /// <summary>
        /// Wraps one row handle and pulls values from it lazily, so building a wrapper costs only
        /// the row fetch.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // Properties read this handle by column numbers 0 to 12. Inserting or reordering
                // table columns shifts every later number.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            private System.Nullable<int> IDPointer; 
            public int ID
            {
	            get
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
	            }
            }
            /// <summary>
            /// Float columns are read with GetValueFloat and cached the same way as the int
            /// columns, so each column is fetched at most once per wrapper.
            /// </summary>
            private System.Nullable<float> RotationAnglePointer; 
            public float RotationAngle
            {
	            get
                {
                    if (!RotationAnglePointer.HasValue)
                    {
                        RotationAnglePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 1);
                    }
                    return RotationAnglePointer.Value;
	            }
            }
            private System.Nullable<float> TiltAnglePointer; 
            public float TiltAngle
            {
	            get
                {
                    if (!TiltAnglePointer.HasValue)
                    {
                        TiltAnglePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 2);
                    }
                    return TiltAnglePointer.Value;
	            }
            }
            private System.Nullable<float> DistancePointer; 
            public float Distance
            {
	            get
                {
                    if (!DistancePointer.HasValue)
                    {
                        DistancePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);
                    }
                    return DistancePointer.Value;
	            }
            }
            private System.Nullable<float> FOVPointer; 
            public float FOV
            {
	            get
                {
                    if (!FOVPointer.HasValue)
                    {
                        FOVPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 4);
                    }
                    return FOVPointer.Value;
	            }
            }
            private System.Nullable<float> CameraSpdDisPointer; 
            public float CameraSpdDis
            {
	            get
                {
                    if (!CameraSpdDisPointer.HasValue)
                    {
                        CameraSpdDisPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 5);
                    }
                    return CameraSpdDisPointer.Value;
	            }
            }
            private System.Nullable<float> CameraSpdRotXPointer; 
            public float CameraSpdRotX
            {
	            get
                {
                    if (!CameraSpdRotXPointer.HasValue)
                    {
                        CameraSpdRotXPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 6);
                    }
                    return CameraSpdRotXPointer.Value;
	            }
            }
            private System.Nullable<float> CameraSpdRotYPointer; 
            public float CameraSpdRotY
            {
	            get
                {
                    if (!CameraSpdRotYPointer.HasValue)
                    {
                        CameraSpdRotYPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 7);
                    }
                    return CameraSpdRotYPointer.Value;
	            }
            }
            private System.Nullable<int> VerticalOffsetPointer; 
            public int VerticalOffset
            {
	            get
                {
                    if (!VerticalOffsetPointer.HasValue)
                    {
                        VerticalOffsetPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return VerticalOffsetPointer.Value;
	            }
            }
            /// <summary>
            /// This column is read as an int with GetValueInt, as are ShowBlackBars and IsRotation.
            /// It does not go through GetValueBool, which CameraConfigTable uses for its bool
            /// columns.
            /// </summary>
            private System.Nullable<int> HideMainUIPointer; 
            public int HideMainUI
            {
	            get
                {
                    if (!HideMainUIPointer.HasValue)
                    {
                        HideMainUIPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }
                    return HideMainUIPointer.Value;
	            }
            }
            private System.Nullable<int> ShowBlackBarsPointer; 
            public int ShowBlackBars
            {
	            get
                {
                    if (!ShowBlackBarsPointer.HasValue)
                    {
                        ShowBlackBarsPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);
                    }
                    return ShowBlackBarsPointer.Value;
	            }
            }
            private System.Nullable<float> DefaultLastingTimePointer; 
            public float DefaultLastingTime
            {
	            get
                {
                    if (!DefaultLastingTimePointer.HasValue)
                    {
                        DefaultLastingTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 11);
                    }
                    return DefaultLastingTimePointer.Value;
	            }
            }
            private System.Nullable<int> IsRotationPointer; 
            public int IsRotation
            {
	            get
                {
                    if (!IsRotationPointer.HasValue)
                    {
                        IsRotationPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
                    }
                    return IsRotationPointer.Value;
	            }
            }
        }
        /// <summary>
        /// Holds one slot per row position; a null slot is a row whose wrapper has not been built
        /// yet.
        /// </summary>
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
        public RowData this[int idx]
        {
            get
            {
                // For example, -2 logs the file name and index and yields null. Values of 0 and
                // above are cast and handed to the uint indexer.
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
                // Size is read again for the log message. With Size 10, index 12 logs
                // CameraAngleTable get idx[12] >= size[10] and returns null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // A wrapper is built only on the first request for its row, and the same object is
                // returned afterwards.
                if (_rows[idx] == null)
                {
                   _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }       public override string FileName
        {
            get { return "CameraAngleTable"; }
        }
        public override void OnClear()
        {
            // The cache is released before the base clear, so later requests do not get wrappers
            // made from the old data.
            _rows = null;
            base.OnClear();
        }
        public RowData GetByID(int key)
        {
            // With no rows there is nothing to look up, so null is returned without asking the
            // table.
            if (Size == 0)
            {
                return null;
            }
            // The lookup returns a row position, or a negative value when the key is absent. A
            // found position is checked again by the indexers.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIdx >= 0)
                return this[rowIdx];
            return null;
        }
    }
}
