/*
 * Provides read-only access to the LeaderMethodSkillTable rows through one shared instance. Each
 * row is wrapped in a RowData on first request and kept in a cache sized from Size. Each property
 * reads its column only once. GetBySkillID finds a row by integer key, and OnClear discards every
 * wrapper.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    // 主将方法技能数据
    public class LeaderMethodSkillTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Holds the row handle taken at construction. Each property stores its column value in a
        /// field after the first read.
        /// </summary>
        public class RowData
        {
            TableDataRowValue RowDataPtr{ get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            //ID
            Nullable<int> SkillIDPointer;
            public int SkillID
            {
                get
                {
                    if (SkillIDPointer == null)
                        SkillIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return SkillIDPointer.Value;
                }
            }

            //技能描述
            string SkillDescPointer;
            public string SkillDesc
            {
                get
                {
                    // The two description columns, 1 and 2, hold uint string IDs. Each is resolved
                    // separately through StringPoolManager and kept after the first get.
                    if (SkillDescPointer == null)
                    {
                        var stringID = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        SkillDescPointer = MSingleton<StringPoolManager>.singleton.GetString(stringID);
                    }
                    return SkillDescPointer;
                }
            }

            //重要技能描述
            string ImportantSkillDescPointer;
            public string ImportantSkillDesc
            {
                get
                {
                    if (ImportantSkillDescPointer == null)
                    {
                        var stringID = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        ImportantSkillDescPointer = MSingleton<StringPoolManager>.singleton.GetString(stringID);
                    }
                    return ImportantSkillDescPointer;
                }
            }

            //技能名
            string NamePointer;
            public string Name
            {
                get
                {
                    // Name in column 3 is read directly as a string, not resolved through the
                    // string pool like the descriptions.
                    if (NamePointer == null)
                        NamePointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    return NamePointer;
                }
            }
        }

        private RowData[] _rows;
        public static LeaderMethodSkillTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly LeaderMethodSkillTableEditor _singleton = new LeaderMethodSkillTableEditor();

        private void InitRows()
        {
            // Returns at once if the cache already exists, so rows built earlier are not thrown
            // away.
            if (_rows != null) 
                return;
            uint length = Size;
            _rows = new RowData[length];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // An index equal to or above Size logs an error and returns null instead of
                // touching the cache.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null) 
                    InitRows();
                // Builds the wrapper for this row on first access only. Repeated lookups return
                // the same object.
                if (_rows[(int)idx] == null)
                    _rows[(int)idx] = new RowData(idx, tableDataPtr);
                return _rows[(int)idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "LeaderMethodSkillTable";
            }
        }

        public override void OnClear()
        {
            // Drops the cached rows before the base clear. The next lookup sizes a new cache from
            // Size at that time.
            _rows = null;
            base.OnClear();
        }

		public RowData GetBySkillID(int key)
        {
            if (Size == 0)
                return null;
            
            // Returns null for an empty table or an unknown key. A found key goes through the int
            // indexer, which applies the range checks.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID >= 0)
                return this[rowID];

            return null;
        }
    }
}
