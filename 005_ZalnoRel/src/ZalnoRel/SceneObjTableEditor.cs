/*
 * Gives read access to the SceneObjTable rows through one shared instance. Callers reach a row by
 * position through the indexers or by ID through GetByID. GetByID asks the table for the row
 * position and returns the cached row there. Rows are wrapped once in RowData objects kept in
 * _rows until OnClear. Each RowData reads its eleven columns lazily. Most of them are list
 * columns, which are converted from native int or string vectors into managed arrays on first
 * access and then returned as the same arrays.
 */
using UnityEngine;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class SceneObjTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Column indices 0 to 10. Each property reads the column named by its member, so the
        /// numbers must follow the table's column order.
        /// </summary>
        private enum COL : uint
        {
            ID = 0,
            Icon = 1,
            ObjType = 2,
            SubType = 3,
            Params = 4,
            StringParams = 5,
            NeedSync = 6,
            EventType = 7,
            EventInfoName = 8,
            EventCD = 9,
            EventChance = 10,
        }

        /// <summary>
        /// Row cache indexed by position. It is created at the first indexed access, and each slot
        /// is filled on demand.
        /// </summary>
        private RowData[] _rows = null;
        private static readonly SceneObjTableEditor _singleton = new SceneObjTableEditor();
        public static SceneObjTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Sized once from Size. An existing array is kept until OnClear sets it to null.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;
            uint rowNum = Size;
            _rows = new RowData[rowNum];
        }

        public RowData this[int idx]
        {
            get
            {
                // Casting only after the sign check keeps the uint value equal to the int.
                // Negative values log and give null.
                if (idx >= 0)
                {
                    return this[(uint)idx];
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
                // Positions from 0 to Size - 1 return a row. Anything larger logs the index and
                // Size and returns null.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();
                    if (_rows[idx] == null)
                    {
                        // Created once per position. The same RowData, with its cached columns, is
                        // returned on every later access.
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
            get
            {
                 return "SceneObjTable";
            }
        }

        public override void OnClear()
        {
            // Clears the row cache before the base clear, so new rows are wrapped against the
            // current table.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // An empty table returns null without calling the lookup.
            if (Size == 0)
                return null;
            int rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position from the ID lookup means no row. Otherwise the row is fetched
            // through the cached int indexer.
            if (rowIdx >= 0)
                return this[rowIdx];
            return null;
        }

        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Stores the row handle that all later column reads use.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? IDPointer;
            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        // ID is read as an int on the first get and cached.
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.ID);
                    }

                    return IDPointer.Value;
                }
            }

            private string IconPointer = null;
            public string Icon
            {
                get
                {
                    if (IconPointer == null)
                    {
                        // Icon is read directly as a string, not through the string pool. A null
                        // result is not kept, so it is read again.
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)COL.Icon);
                    }

                    return IconPointer;
                }
            }

            private int? ObjTypePointer;
            public int ObjType
            {
                get
                {
                    if (!ObjTypePointer.HasValue)
                    {
                        // ObjType and SubType are separate int columns, 2 and 3, each cached on
                        // first read.
                        ObjTypePointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.ObjType);
                    }

                    return ObjTypePointer.Value;
                }
            }

            private int? SubTypePointer;
            public int SubType
            {
                get
                {
                    if (!SubTypePointer.HasValue)
                    {
                        SubTypePointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.SubType);
                    }

                    return SubTypePointer.Value;
                }
            }

            private int[] ParamsPointer = null;
            public int[] Params
            {
                get
                {
                    if (ParamsPointer == null)
                    {
                        // Params is converted from the native int vector into an int[] once.
                        // Callers get that same array each time, so changes to it persist across
                        // reads.
                        ParamsPointer = (new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)COL.Params))).VectorToArray();
                    }

                    return ParamsPointer;
                }
            }

            private string[] StringParamsPointer = null;
            public string[] StringParams
            {
                get
                {
                    if (StringParamsPointer == null)
                    {
                        // StringParams is a string-vector column, converted once through
                        // StringVector into a string[] and cached.
                        StringParamsPointer = (new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, (uint)COL.StringParams))).VectorToArray();
                    }

                    return StringParamsPointer;
                }
            }

            private bool? NeedSyncPointer;
            public bool NeedSync
            {
                get
                {
                    if (!NeedSyncPointer.HasValue)
                    {
                        // Bool column. The nullable field lets false be cached instead of re-read.
                        NeedSyncPointer = RowDataProxy.GetValueBool(RowDataPtr, (uint)COL.NeedSync);
                    }

                    return NeedSyncPointer.Value;
                }
            }

            private int[] EventTypePointer = null;
            public int[] EventType
            {
                get
                {
                    if (EventTypePointer == null)
                    {
                        // EventType is a list of ints, not a single value, and is converted to an
                        // array on first access.
                        EventTypePointer = (new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)COL.EventType))).VectorToArray();
                    }

                    return EventTypePointer;
                }
            }

            private string[] EventInfoNamePointer = null;
            public string[] EventInfoName
            {
                get
                {
                    if (EventInfoNamePointer == null)
                    {
                        // EventInfoName is converted from the string vector into a cached string[]
                        // the same way as StringParams.
                        EventInfoNamePointer = (new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, (uint)COL.EventInfoName))).VectorToArray();
                    }

                    return EventInfoNamePointer;
                }
            }

            private int[] EventCDPointer = null;
            public int[] EventCD
            {
                get
                {
                    if (EventCDPointer == null)
                    {
                        // EventCD is read as an int vector and cached as an int[].
                        EventCDPointer = (new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)COL.EventCD))).VectorToArray();
                    }

                    return EventCDPointer;
                }
            }

            private int[] EventChancePointer = null;
            public int[] EventChance
            {
                get
                {
                    if (EventChancePointer == null)
                    {
                        // The last column, index 10, is an int vector returned as a cached int[].
                        EventChancePointer = (new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)COL.EventChance))).VectorToArray();
                    }

                    return EventChancePointer;
                }
            }

            
        }
    }
}
