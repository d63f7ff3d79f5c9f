/*
 * Provides the AttributeAttrLimit rows as cached RowData objects with three int columns:
 * AttributeAttr, AttributeLimit and AttributeLowerLimit. The uint indexer checks bounds against
 * Size, sizes the cache through InitRows on first use and creates each row lazily.
 * GetByAttributeAttr converts an int key to a row position through the native GetRowIDByINT lookup
 * and then resolves it through the int indexer. OnClear discards the cached rows.
 */
namespace ZalnoRel
{
    public class AttributeAttrLimit : IMCppTable
    {
        /// <summary>
        /// A single row whose three properties read columns 0, 1 and 2 as ints, each fetched on
        /// first access and then cached.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;
            /// <summary>
            /// Null until the first read of AttributeAttr, then the cached value.
            /// </summary>
            private System.Nullable<int> AttributeAttrPointer = null;
            private System.Nullable<int> AttributeLimitPointer = null;
            private System.Nullable<int> AttributeLowerLimitPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int AttributeAttr
            {
                get
                {
                    // A row outside the current Size is logged. The column is still read or
                    // returned from cache.
                    if (AttributeAttrLimit.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AttributeAttr out of index, rowNum={0}", _rowNum);
                    if(AttributeAttrPointer == null)
                        AttributeAttrPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,0);
                    return (int)AttributeAttrPointer;
                }
            }
            public int AttributeLimit
            {
                get
                {
                    if (AttributeAttrLimit.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AttributeLimit out of index, rowNum={0}", _rowNum);
                    if(AttributeLimitPointer == null)
                        AttributeLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,1);
                    return (int)AttributeLimitPointer;
                }
            }
            public int AttributeLowerLimit
            {
                get
                {
                    if (AttributeAttrLimit.singleton.Size <= _rowNum)
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AttributeLowerLimit out of index, rowNum={0}", _rowNum);
                    if(AttributeLowerLimitPointer == null)
                        AttributeLowerLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,2);
                    return (int)AttributeLowerLimitPointer;
                }
            }
        }
        /// <summary>
        /// Row cache with one slot per table row. It is null until InitRows runs and again after
        /// OnClear.
        /// </summary>
        private AttributeAttrLimit.RowData[] _rows = null;

        public static AttributeAttrLimit singleton => _singleton;
        /// <summary>
        /// Outside game-running mode, an unloaded table is read before the cache is sized to Size.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null){
                return;
            }
            if(!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                 MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size; 
            _rows = new AttributeAttrLimit.RowData[size];
       }
        /// <summary>
        /// A negative index returns null with an error log. Otherwise the call goes to the uint
        /// indexer.
        /// </summary>
        public AttributeAttrLimit.RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public AttributeAttrLimit.RowData this[uint idx]
        {
            get
            {
                
                // An index at or beyond Size logs and returns null. A valid index gets a RowData
                // that is built once and reused.
                if (idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new AttributeAttrLimit.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
                
            }
        }
        private static readonly AttributeAttrLimit _singleton = new AttributeAttrLimit();
        public override string FileName
        {
            get
            {
                return "AttributeAttrLimit";
            }
        }
        public override void OnClear()
        {
            
            _rows = null;
            base.OnClear();
            
        }
        
        /// <summary>
        /// Returns null for an empty table or a negative native lookup result. For example, a
        /// result of 2 with Size 5 returns row 2.
        /// </summary>
        public  AttributeAttrLimit.RowData GetByAttributeAttr(int key)
        {
            if (Size == 0)
                return null;
            int keyIndex = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(keyIndex < 0)
            {
                return null;
            }
            return this[(int)keyIndex];
        
        }
    }
}
