/*
 * Maps the AttributeAttrLimit table into typed rows. Each row carries an attribute id together
 * with an upper and a lower limit value. The shared instance hands out rows by position through
 * its indexers, or by attribute id through GetByAttributeAttr. GetByAttributeAttr asks the native
 * table for the matching position and then goes through the same indexer path. Rows and their
 * column values are read from native handles on first use and cached until OnClear empties the row
 * array.
 */
namespace ZalnoRel
{
    public class AttributeAttrLimitEditor : IMCppEditorTable
    {
        /// <summary>
        /// Wraps one native row. The three properties read columns 0, 1 and 2 the first time they
        /// are accessed.
        /// </summary>
        public class RowData
        {
            
            /// <summary>
            /// Obtains the native row for rowNum once. Every column read afterwards goes through
            /// this handle.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int AttributeAttr
            {
                get
                {
                    if(AttributeAttrPointer == null)
                    {
                        AttributeAttrPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return AttributeAttrPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 1. It is read once and then returned from AttributeLimitPointer on every
            /// later access.
            /// </summary>
            public int AttributeLimit
            {
                get
                {
                    if(AttributeLimitPointer == null)
                    {
                        AttributeLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return AttributeLimitPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 2, cached the same way. A stored value of 0 is not re-read, because only null
            /// triggers the fetch.
            /// </summary>
            public int AttributeLowerLimit
            {
                get
                {
                    if(AttributeLowerLimitPointer == null)
                    {
                        AttributeLowerLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return AttributeLowerLimitPointer.Value;
                }
            }
            
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            
            private int? AttributeAttrPointer = null;
            
            private int? AttributeLimitPointer = null;
            
            private int? AttributeLowerLimitPointer = null;
            
        }
        
        /// <summary>
        /// Built once during type initialization and shared by every caller.
        /// </summary>
        private static readonly AttributeAttrLimitEditor _singleton = new AttributeAttrLimitEditor();
        
        public static AttributeAttrLimitEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Returns at once if rows were already allocated. Otherwise it creates an array of Size
        /// null slots to be filled by the indexer.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint tempSize = Size;
            _rows = new AttributeAttrLimitEditor.RowData[(int)tempSize];
        }
        
        private AttributeAttrLimitEditor.RowData[] _rows;
        /// <summary>
        /// Logs and returns null for a negative position. A non-negative value converts to uint
        /// unchanged.
        /// </summary>
        public AttributeAttrLimitEditor.RowData this[int idx]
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
        
        /// <summary>
        /// Checks idx against Size, then lazily allocates the array and this row. The same RowData
        /// comes back for repeated calls. Example: with Size 3, idx 0 builds row 0 on the first
        /// call only. idx 3 logs "AttributeAttrLimit get idx[3] &gt;= size[3]" and returns null.
        /// </summary>
        public AttributeAttrLimitEditor.RowData this[uint idx]
        {
            get
            {
                if(idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new AttributeAttrLimitEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
        
        public override string FileName
        {
            get
            {
                return "AttributeAttrLimit";
            }

        }

        /// <summary>
        /// Nulls the row array ahead of the base clear. Otherwise, rows built against the earlier
        /// table would still be returned.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null without a native call when Size is 0, and null when the native lookup gives
        /// a negative position. Any other position is fetched through the int indexer.
        /// </summary>
        public AttributeAttrLimitEditor.RowData GetByAttributeAttr(int key)
        {
            if(Size == 0)
            {
                return null;
            }
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
    }
}
