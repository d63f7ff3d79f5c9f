/*
 * Serves rows of a camera configuration table through one shared editor instance. Each row holds
 * fifteen columns: an ID and a mode as ints, two bools, and eleven floats covering distances,
 * rotations, speeds and photo limits. The int indexer rejects negatives and forwards to the uint
 * indexer, which checks against Size, allocates the _rows cache on first use and builds each row
 * wrapper once. GetByID turns an int key into a row position and returns the wrapper through that
 * same path. Inside a wrapper, each property reads its column a single time and then serves the
 * cached value.
 */
using System;
using MoonCommonLib;
namespace ZalnoRel
{
    public class CameraConfigTableEditor : IMCppEditorTable
    {
        #region singleton
        /// <summary>
        /// Created during type initialization; all callers share it, and with it one row cache.
        /// </summary>
        private static readonly CameraConfigTableEditor _singleton = new CameraConfigTableEditor();
        public static CameraConfigTableEditor singleton
        { 
            get{ return _singleton; }
        }
        #endregion
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Fetches the row handle once. Columns are then read from it by number, 0 through 14,
            /// in table order.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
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
            /// Mode is stored as a plain int, and nothing here checks or limits its value.
            /// </summary>
            private System.Nullable<int> ModePointer; 
            public int Mode
            {
	            get
                {
                    if (!ModePointer.HasValue)
                    {
                        ModePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return ModePointer.Value;
	            }
            }
            /// <summary>
            /// The Org, Max and Min values for distance and rotation are separate columns read
            /// independently. Nothing here checks that the minimum is below the maximum or that the
            /// starting value lies between them.
            /// </summary>
            private System.Nullable<float> OrgCameraDisPointer; 
            public float OrgCameraDis
            {
	            get
                {
                    if (!OrgCameraDisPointer.HasValue)
                    {
                        OrgCameraDisPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 2);
                    }
                    return OrgCameraDisPointer.Value;
	            }
            }
            private System.Nullable<float> MaxCameraDisPointer; 
            public float MaxCameraDis
            {
	            get
                {
                    if (!MaxCameraDisPointer.HasValue)
                    {
                        MaxCameraDisPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);
                    }
                    return MaxCameraDisPointer.Value;
	            }
            }
            private System.Nullable<float> MinCameraDisPointer; 
            public float MinCameraDis
            {
	            get
                {
                    if (!MinCameraDisPointer.HasValue)
                    {
                        MinCameraDisPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 4);
                    }
                    return MinCameraDisPointer.Value;
	            }
            }
            private System.Nullable<float> OrgCameraRotPointer; 
            public float OrgCameraRot
            {
	            get
                {
                    if (!OrgCameraRotPointer.HasValue)
                    {
                        OrgCameraRotPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 5);
                    }
                    return OrgCameraRotPointer.Value;
	            }
            }
            private System.Nullable<float> MaxCameraRotPointer; 
            public float MaxCameraRot
            {
	            get
                {
                    if (!MaxCameraRotPointer.HasValue)
                    {
                        MaxCameraRotPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 6);
                    }
                    return MaxCameraRotPointer.Value;
	            }
            }
            private System.Nullable<float> MinCameraRotPointer; 
            public float MinCameraRot
            {
	            get
                {
                    if (!MinCameraRotPointer.HasValue)
                    {
                        MinCameraRotPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 7);
                    }
                    return MinCameraRotPointer.Value;
	            }
            }
            /// <summary>
            /// Columns 8 and 9 are read with GetValueBool and cached in nullable bools, so a false
            /// value is cached just like true and is not fetched again.
            /// </summary>
            private System.Nullable<bool> CanChangeDistancePointer; 
            public bool CanChangeDistance
            {
	            get
                {
                    if (!CanChangeDistancePointer.HasValue)
                    {
                        CanChangeDistancePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 8);
                    }
                    return CanChangeDistancePointer.Value;
	            }
            }
            private System.Nullable<bool> CanTransversePointer; 
            public bool CanTransverse
            {
	            get
                {
                    if (!CanTransversePointer.HasValue)
                    {
                        CanTransversePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 9);
                    }
                    return CanTransversePointer.Value;
	            }
            }
            private System.Nullable<float> CameraSpeedDisPointer; 
            public float CameraSpeedDis
            {
	            get
                {
                    if (!CameraSpeedDisPointer.HasValue)
                    {
                        CameraSpeedDisPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 10);
                    }
                    return CameraSpeedDisPointer.Value;
	            }
            }
            private System.Nullable<float> CameraSpeedRotPointer; 
            public float CameraSpeedRot
            {
	            get
                {
                    if (!CameraSpeedRotPointer.HasValue)
                    {
                        CameraSpeedRotPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 11);
                    }
                    return CameraSpeedRotPointer.Value;
	            }
            }
            /// <summary>
            /// PhotoMaxY is column 12 and PhotoMaxX is column 13, so the Y value comes before X in
            /// the table.
            /// </summary>
            private System.Nullable<float> PhotoMaxYPointer; 
            public float PhotoMaxY
            {
	            get
                {
                    if (!PhotoMaxYPointer.HasValue)
                    {
                        PhotoMaxYPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 12);
                    }
                    return PhotoMaxYPointer.Value;
	            }
            }
            private System.Nullable<float> PhotoMaxXPointer; 
            public float PhotoMaxX
            {
	            get
                {
                    if (!PhotoMaxXPointer.HasValue)
                    {
                        PhotoMaxXPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 13);
                    }
                    return PhotoMaxXPointer.Value;
	            }
            }
            private System.Nullable<float> PhotoOffsetYPointer; 
            public float PhotoOffsetY
            {
	            get
                {
                    if (!PhotoOffsetYPointer.HasValue)
                    {
                        PhotoOffsetYPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 14);
                    }
                    return PhotoOffsetYPointer.Value;
	            }
            }
        }
        /// <summary>
        /// Holds at most one wrapper per row position, filled in as positions are requested.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // The length comes from Size when the first indexed access happens. A later change in
            // Size does not resize an existing array.
            uint rowLen = Size;
            _rows = new RowData[rowLen];
        }
        public RowData this[int idx]
        {
            get
            {
                // Negatives are turned away here because casting them to uint would produce very
                // large positions; -1 would become 4294967295 under the default unchecked
                // conversion.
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
                // With Size 15, index 14 passes, while index 15 is logged with both the index and
                // the size and null is returned.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Row wrappers are created lazily, so a row that is never requested never has its
                // handle fetched.
                if (_rows[idx] == null)
                {
                   _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }       public override string FileName
        {
            get { return "CameraConfigTable"; }
        }
        public override void OnClear()
        {
            // Clearing the cache first means wrappers holding handles from the old data are not
            // returned after the clear.
            _rows = null;
            base.OnClear();
        }
        public RowData GetByID(int key)
        {
            // An empty table skips the lookup and returns null at once.
            if (Size == 0)
            {
                return null;
            }
            // GetRowIDByINT returns the row position for the key, or a negative value when no row
            // matches.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A found position goes through the int indexer, so it is bounds-checked against Size
            // before a wrapper is returned.
            if (rowIdx >= 0)
                return this[rowIdx];
            return null;
        }
    }
}
