/*
 * Serves rows of an NPC placement table through one shared editor instance; each row holds an ID,
 * a scene ID and X, Y, Z coordinates. Callers reach a row by position through the two indexers, or
 * by key through GetByID, which turns the key into a row position and then goes through the int
 * indexer. Row wrappers are built on first request and kept in _rows until OnClear drops them, and
 * each wrapper reads a column only the first time its property is asked for.
 */
using System;
using MoonCommonLib;
namespace ZalnoRel
{
    public class BusinessNpcInfoTableEditor : IMCppEditorTable
    {
        #region singleton
        /// <summary>
        /// Built once during type initialization, so every caller shares this instance and its row
        /// cache.
        /// </summary>
        private static readonly BusinessNpcInfoTableEditor _singleton = new BusinessNpcInfoTableEditor();
        public static BusinessNpcInfoTableEditor singleton
        { 
            get{ return _singleton; }
        }
        #endregion
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// The row handle is taken once here. Each property reads its column from it by a fixed
            /// number, 0 for ID through 4 for Z, so these numbers must follow the table's column
            /// order.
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
            private System.Nullable<int> sceneIdPointer; 
            public int sceneId
            {
	            get
                {
                    if (!sceneIdPointer.HasValue)
                    {
                        sceneIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return sceneIdPointer.Value;
	            }
            }
            private System.Nullable<double> XPointer; 
            public double X
            {
	            get
                {
                    if (!XPointer.HasValue)
                    {
                        XPointer = ROGameLibs.RowDataProxy.GetValueDouble(RowDataPtr, 2);
                    }
                    return XPointer.Value;
	            }
            }
            private System.Nullable<double> YPointer; 
            public double Y
            {
	            get
                {
                    if (!YPointer.HasValue)
                    {
                        YPointer = ROGameLibs.RowDataProxy.GetValueDouble(RowDataPtr, 3);
                    }
                    return YPointer.Value;
	            }
            }
            private System.Nullable<double> ZPointer; 
            public double Z
            {
	            get
                {
                    if (!ZPointer.HasValue)
                    {
                        ZPointer = ROGameLibs.RowDataProxy.GetValueDouble(RowDataPtr, 4);
                    }
                    return ZPointer.Value;
	            }
            }
        }
        private RowData[] _rows;
        /// <summary>
        /// The array length is set from Size at the first indexed access. An existing array is left
        /// alone, so only OnClear lets a new row count take effect.
        /// </summary>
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
                // A negative position is caught here rather than cast to uint. For example -1 logs
                // BusinessNpcInfoTable get idx[-1] < 0 and returns null.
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
                // With Size 5, index 5 is logged with the size and gives null, while index 4 goes
                // on to the cache.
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
            get { return "BusinessNpcInfoTable"; }
        }
        public override void OnClear()
        {
            // Dropping the cache before the base clear means the next access builds fresh wrappers
            // rather than returning ones made from the old table data.
            _rows = null;
            base.OnClear();
        }
        public RowData GetByID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // The lookup gives a negative position when no row has the key, so that case returns
            // null.
            if (rowIdx >= 0)
                return this[rowIdx];
            return null;
        }
    }
}
