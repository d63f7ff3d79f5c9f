/*
 * Exposes MercenaryLevelTable rows in tableDataPtr, three int columns each, through a shared
 * instance. Its RowData objects are created per position on demand and kept in a cache. GetByJobLv
 * asks TableDataProxy.GetRowIDByINT for a row position and then goes through the same indexer, so
 * range checks and caching apply to keyed lookups as well. OnClear discards the cache so rows are
 * rebuilt after new data is loaded.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MercenaryLevelTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache by position. Its length is the Size read when it is first allocated.
        /// </summary>
        private RowData[] _rows = null;
        
        //--------------------------------------------------------------------------------
        private static readonly MercenaryLevelTableEditor _singleton = new MercenaryLevelTableEditor();
        public static MercenaryLevelTableEditor singleton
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
                // Checked before the cache: an index at or past Size logs the table name, index
                // and size, and returns null. With Size 0, no index passes.
                if (idx >= Size)                    {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Creating the RowData once per slot means every caller sees the same object and
                // its stored column values.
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
                // Without this check, -1 cast to uint would become 4294967295 and be reported as
                // too large rather than negative.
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
                return "MercenaryLevelTable";
            }
        }
        
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        //--------------------------------------------------------------------------------
        public RowData GetByJobLv(int key)
        {
            // No rows means null straight away, without a proxy call.
            if (0 == Size)
            {
                return null;
            }
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position stands for a key with no row and gives null. A found position
            // goes through the int indexer and the cache.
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
            //佣兵等级              
            private int? JobLvPointer;

            //升到下一级经验              
            private int? ExpPointer;

            //经验              
            private int? EquipExpPointer;


            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // The row handle is looked up once; columns 0, 1 and 2 are read lazily by JobLv,
                // Exp and EquipExp.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            //佣兵等级              
            public int JobLv
            {
                get
                {
                    if (JobLvPointer == null)
                    {
                        // Column values are stored in nullable fields, so a 0 is cached like any
                        // other value and each column is read at most once per RowData.
                        JobLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)JobLvPointer;
                }
            }

            //升到下一级经验              
            public int Exp
            {
                get
                {
                    if (ExpPointer == null)
                    {
                        ExpPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return (int)ExpPointer;
                }
            }

            //经验              
            public int EquipExp
            {
                get
                {
                    if (EquipExpPointer == null)
                    {
                        EquipExpPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return (int)EquipExpPointer;
                }
            }
        }
    }
}
