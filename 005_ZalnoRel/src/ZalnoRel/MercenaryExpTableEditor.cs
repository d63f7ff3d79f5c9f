/*
 * Exposes the MercenaryExpTable rows in tableDataPtr, each holding two int columns, through one
 * shared instance with a lazily filled per-position RowData cache. GetByMercenaryDamage turns a
 * key into a row position with TableDataProxy.GetRowIDByINT and reuses the indexer and cache.
 * OnClear drops the cache so rows are rebuilt after a reload.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MercenaryExpTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Allocated at the Size current on first indexer use, and set back to null by OnClear.
        /// </summary>
        private RowData[] _rows = null;
        
        //--------------------------------------------------------------------------------
        private static readonly MercenaryExpTableEditor _singleton = new MercenaryExpTableEditor();
        public static MercenaryExpTableEditor singleton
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
                // Out-of-range indices, and all indices when the table is empty, are logged and
                // give null before any allocation.
                if (idx >= Size)                    {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each row's RowData is made once and then shared by all callers until OnClear.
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
                // Negatives are stopped here because the uint cast would wrap them to large
                // values.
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
                return "MercenaryExpTable";
            }
        }
        
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        //--------------------------------------------------------------------------------
        public RowData GetByMercenaryDamage(int key)
        {
            // An empty table gives null without calling the proxy.
            if (0 == Size)
            {
                return null;
            }
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative result means no row matched the key, and null is returned. Otherwise the
            // int indexer checks the position and returns the cached row.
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
            //玩家在佣兵委托中造成伤害值              
            private int? MercenaryDamagePointer;

            //对应玩家等级获得经验              
            private int? PlayerExpPointer;


            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            /// <summary>
            /// Only the row handle is fetched here; both columns are read on first property access.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            //玩家在佣兵委托中造成伤害值              
            public int MercenaryDamage
            {
                get
                {
                    // The nullable field records whether column 0 was read, so a value of 0 is
                    // cached too. PlayerExp does the same with column 1.
                    if (MercenaryDamagePointer == null)
                    {
                        MercenaryDamagePointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)MercenaryDamagePointer;
                }
            }

            //对应玩家等级获得经验              
            public int PlayerExp
            {
                get
                {
                    if (PlayerExpPointer == null)
                    {
                        PlayerExpPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return (int)PlayerExpPointer;
                }
            }
        }
    }
}
