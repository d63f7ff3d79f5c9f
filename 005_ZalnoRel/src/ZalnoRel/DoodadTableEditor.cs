/*
 * Gives typed, read-only access to the rows of the DoodadTable file by reading cells from the
 * native table handle held by the base class. A shared singleton keeps an array of row wrappers
 * sized to the table. The array is allocated on the first index access and filled one row at a
 * time, and each wrapper reads a column the first time its property is read and then caches it.
 * GetByDoodadID asks the native table for the row position of an integer key instead of keeping
 * its own map. OnClear drops the wrappers so that later reads rebuild them from the current data.
 */
using MoonCommonLib;
using ROGameLibs;
using ZalnoRel;

namespace ZalnoRel
{
    public class DoodadTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One row. DoodadID reads column 0 and the other properties read columns 1 to 9 in
        /// declaration order, each cached after its first read.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int DoodadID
            {
                get{ 
                    // HasValue separates an unread cell from one that holds 0.
                    if (!DoodadIDPointer.HasValue) 
                    {
                        DoodadIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u); 
                    }
                    return DoodadIDPointer.Value;
                }
            }

            public string Text
            {
                get
                {
                    if(TextPointer == null)
                    { 
                        // Text, like PickTips in column 6, is stored as a string-pool position and
                        // resolved through the pool singleton.
                        uint pos = RowDataProxy.GetValueUInt(RowDataPtr, 1u);
                        TextPointer = MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return TextPointer;
                }
            }

            public int IsToTeam
            {
                get{ 
                    if (!IsToTeamPointer.HasValue) 
                    {
                        IsToTeamPointer = RowDataProxy.GetValueInt(RowDataPtr, 2u); 
                    }
                    return IsToTeamPointer.Value;
                }
            }

            public string Icon
            {
                get{ 
                    // Icon, Atlas and AddCondition are read directly as strings; a null result is
                    // not cached and is read again on the next access.
                    if (IconPointer == null) 
                    {
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 3u); 
                    }
                    return IconPointer;
                }
            }

            public int Effect
            {
                get{ 
                    if (!EffectPointer.HasValue) 
                    {
                        EffectPointer = RowDataProxy.GetValueInt(RowDataPtr, 4u); 
                    }
                    return EffectPointer.Value;
                }
            }

            public int BuffID
            {
                get{ 
                    if (!BuffIDPointer.HasValue) 
                    {
                        BuffIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5u); 
                    }
                    return BuffIDPointer.Value;
                }
            }

            public string PickTips
            {
                get
                {
                    if(PickTipsPointer == null)
                    { 
                        uint pos = RowDataProxy.GetValueUInt(RowDataPtr, 6u);
                        PickTipsPointer = MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return PickTipsPointer;
                }
            }

            public int LifeTime
            {
                get{ 
                    if (!LifeTimePointer.HasValue) 
                    {
                        LifeTimePointer = RowDataProxy.GetValueInt(RowDataPtr, 7u); 
                    }
                    return LifeTimePointer.Value;
                }
            }

            public string Atlas
            {
                get{ 
                    if (AtlasPointer == null) 
                    {
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 8u); 
                    }
                    return AtlasPointer;
                }
            }

            public string AddCondition
            {
                get{ 
                    if (AddConditionPointer == null) 
                    {
                        AddConditionPointer = RowDataProxy.GetValueString(RowDataPtr, 9u); 
                    }
                    return AddConditionPointer;
                }
            }

            /// <summary>
            /// Per-column caches; null means the column has not been read yet.
            /// </summary>
            private int? DoodadIDPointer = null;
            private string TextPointer = null;
            private int? IsToTeamPointer = null;
            private string IconPointer = null;
            private int? EffectPointer = null;
            private int? BuffIDPointer = null;
            private string PickTipsPointer = null;
            private int? LifeTimePointer = null;
            private string AtlasPointer = null;
            private string AddConditionPointer = null;

        }
        /// <summary>
        /// Wrapper slots indexed by row number; null until the first index access and again after
        /// OnClear.
        /// </summary>
        private DoodadTableEditor.RowData[] _rows;

        private static readonly DoodadTableEditor _singleton = new DoodadTableEditor();
        public static DoodadTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Sizes the array from Size at the moment of the call and leaves an existing array
        /// untouched.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null) 
            {
                return;
            }
            var rowCount = base.Size;
            _rows = new DoodadTableEditor.RowData[rowCount];
        }

        public DoodadTableEditor.RowData this[int idx]
        {
            get{ 
                // A negative index is logged with the file name and returns null; any other index
                // passes to the uint indexer.
                if(idx >= 0)
                {
                    return this[(uint)idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public DoodadTableEditor.RowData this[uint idx]
        {
            get
            { 
                // Rows at or beyond Size are logged with the index and size and return null. For
                // example, with 3 rows, index 3 fails and index 2 succeeds.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // A wrapper is created once per row and reused on later calls.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new DoodadTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "DoodadTable"; } }

        /// <summary>
        /// Only the wrapper cache is reset here, before the base clear.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public DoodadTableEditor.RowData GetByDoodadID(int key)
        {
            // An empty table returns null without a native lookup.
            if(Size == 0)return null;
			// The native table turns the integer key into a row position. A negative result is
			// taken as not found and gives null.
			var rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if(rowIdx >= 0)
			{
				return this[rowIdx];
			}
            return null;
        }
    }
}
