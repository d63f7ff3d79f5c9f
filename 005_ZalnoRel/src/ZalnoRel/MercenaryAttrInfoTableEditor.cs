/*
 * Gives typed, lazily cached read access to the MercenaryAttrInfoTable rows held in tableDataPtr
 * through one shared instance. Callers fetch a RowData by position through the indexers, or by key
 * through GetById. GetById asks TableDataProxy for the row position, then goes through the same
 * indexer and cache. Each RowData reads a column only when its property is first used, and keeps
 * the value. OnClear drops the row cache so that rows are rebuilt against newly loaded data.
 */
using System;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MercenaryAttrInfoTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache by position. It is allocated at the Size current on first indexer use and
        /// emptied by OnClear.
        /// </summary>
        private RowData[] _rows = null;
        
        //--------------------------------------------------------------------------------
        private static readonly MercenaryAttrInfoTableEditor _singleton = new MercenaryAttrInfoTableEditor();
        public static MercenaryAttrInfoTableEditor singleton
        {
            get { return _singleton; }
        }
        
        //--------------------------------------------------------------------------------
        private void InitRows()
        {
            if (_rows != null) return;
            
            uint size = Size;
            _rows = new RowData[size];
        }

        //--------------------------------------------------------------------------------
        public RowData this[uint idx]
        {
            get
            {
                // An index at or beyond Size is logged and yields null before the cache is
                // touched. With Size 0, every index takes this path.
                if (idx >= Size)                    {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Slots are filled on demand, so one RowData per row is shared by all callers
                // until the next OnClear.
                if (_rows[idx] == null)
                {                    
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        
        //[null...size-1]
        public RowData this[int idx]
        {
            get
            {   
                // Negative input is refused here so the uint cast below cannot wrap it into a huge
                // index.
                if (idx < 0)
                {                   
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                
                return this[(uint)idx];
            }
        }

        //--------------------------------------------------------------------------------
        public override string FileName
        {
            get
            {
                return "MercenaryAttrInfoTable";
            }
        }
        
        public override void OnClear()
        {
            // Only the row cache needs resetting here. Lookups by key go to TableDataProxy each
            // time and hold no map of their own.
            _rows = null;
            base.OnClear();
        }

        //--------------------------------------------------------------------------------
        public RowData GetById(int key)
        {
            // An empty table short-circuits to null without asking the proxy.
            if (0 == Size)
            {
                return null;
            }
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position from GetRowIDByINT means the key was not found and gives null. A
            // found position goes through the int indexer, so its range is still checked and its
            // RowData cached.
            if (pos >= 0)//find
            {
                return this[pos];
            }
            else
            {
                return null;
            }
        }
        //--------------------------------------------------------------------------------
        public class RowData
        {
            //属性类型id              
            private int? IdPointer;

            //排序的短id              
            private int? ShortIdPointer;

            //EquipTable的Id              
            private int? EquipIdPointer;

            //属性文本              
            private string AttrNamePointer;

            //属性类型              
            private int? TypePointer;

            //属性详细面板显示              
            private int? ShowDetailPointer;

            //属性提升层数              
            private int? FloorNumPointer;

            //属性描述              
            private string AttrTipsPointer;


            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            /// <summary>
            /// The row handle is fetched once at construction; the eight columns, 0 to 7, are read
            /// lazily by the properties.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            //属性类型id              
            public int Id
            {
                get
                {
                    // The nullable backing field marks whether column 0 has been read, so a real
                    // value of 0 is still cached. The same pattern covers ShortId, EquipId, Type,
                    // ShowDetail and FloorNum.
                    if (IdPointer == null)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)IdPointer;
                }
            }

            //排序的短id              
            public int ShortId
            {
                get
                {
                    if (ShortIdPointer == null)
                    {
                        ShortIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return (int)ShortIdPointer;
                }
            }

            //EquipTable的Id              
            public int EquipId
            {
                get
                {
                    if (EquipIdPointer == null)
                    {
                        EquipIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return (int)EquipIdPointer;
                }
            }

            //属性文本              
            public string AttrName
            {
                get
                {
                    if (AttrNamePointer == null)
                    {
            // Column 3 stores a string id resolved through the string pool, and AttrTips does the
            // same with column 7. A null from the pool is not kept and is looked up again on the
            // next read.
            uint strId = RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        AttrNamePointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return AttrNamePointer;
                }
            }

            //属性类型              
            public int Type
            {
                get
                {
                    if (TypePointer == null)
                    {
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return (int)TypePointer;
                }
            }

            //属性详细面板显示              
            public int ShowDetail
            {
                get
                {
                    if (ShowDetailPointer == null)
                    {
                        ShowDetailPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return (int)ShowDetailPointer;
                }
            }

            //属性提升层数              
            public int FloorNum
            {
                get
                {
                    if (FloorNumPointer == null)
                    {
                        FloorNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return (int)FloorNumPointer;
                }
            }

            //属性描述              
            public string AttrTips
            {
                get
                {
                    if (AttrTipsPointer == null)
                    {
            uint strId = RowDataProxy.GetValueUInt(RowDataPtr, 7);
                        AttrTipsPointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return AttrTipsPointer;
                }
            }
        }
    }
}
