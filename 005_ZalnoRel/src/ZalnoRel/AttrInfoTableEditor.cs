/*
 * Exposes the AttrInfoTable data as typed rows: a shared instance hands out RowData objects by
 * position or by Id, and each RowData reads a column from a native row handle only when that
 * property is first read. The uint indexer is the only place rows are built. The int indexer and
 * GetById both go through it, so every path gets the same bounds check and the same cached object
 * for a given position. Row objects and their array last until OnClear drops them. After that, the
 * next access rebuilds them from the table handle current at that time.
 */
using System;

namespace ZalnoRel
{
    public class AttrInfoTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Holds one row's handle and one nullable cache field per column. A null field means the
        /// column has not been read yet, so a stored 0 counts as read and is not fetched again.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Resolves the row handle once from the table pointer and row position. Every property
            /// below reads through this stored handle, not through the table pointer.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            /// Reads column 0 on first access, caches it in IdPointer and returns the cached value
            /// from then on.
            /// </summary>
            public int Id
            {
                get
                {
                    if(IdPointer == null)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            
            public int ShortId
            {
                get
                {
                    if(ShortIdPointer == null)
                    {
                        ShortIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return ShortIdPointer.Value;
                }
            }
            
            public int EquipId
            {
                get
                {
                    if(EquipIdPointer == null)
                    {
                        EquipIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return EquipIdPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 3 holds a uint key, not text. The key is passed to the StringPoolManager
            /// singleton and the returned string is cached. If the pool returns null, the lookup
            /// runs again on every read, because the null check cannot tell that result apart from
            /// "not yet read".
            /// </summary>
            public string AttrName
            {
                get
                {
                    if(AttrNamePointer == null)
                    {
                        uint pointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        AttrNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pointer);
                    }
                    return AttrNamePointer;
                }
            }
            
            public int Type
            {
                get
                {
                    if(TypePointer == null)
                    {
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return TypePointer.Value;
                }
            }
            
            public int ShowDetail
            {
                get
                {
                    if(ShowDetailPointer == null)
                    {
                        ShowDetailPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return ShowDetailPointer.Value;
                }
            }
            
            public int FloorNum
            {
                get
                {
                    if(FloorNumPointer == null)
                    {
                        FloorNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return FloorNumPointer.Value;
                }
            }
            
            public int TypeId
            {
                get
                {
                    if(TypeIdPointer == null)
                    {
                        TypeIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return TypeIdPointer.Value;
                }
            }
            
            public int MatchId
            {
                get
                {
                    if(MatchIdPointer == null)
                    {
                        MatchIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return MatchIdPointer.Value;
                }
            }
            
            /// <summary>
            /// Resolved through the string pool from the uint in column 9, in the same way as
            /// AttrName.
            /// </summary>
            public string AttrTips
            {
                get
                {
                    if(AttrTipsPointer == null)
                    {
                        uint pointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 9);
                        AttrTipsPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pointer);
                    }
                    return AttrTipsPointer;
                }
            }
            
            /// <summary>
            /// Set only by the constructor. All column reads take their value from this handle.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            
            /// <summary>
            /// Nullable so that null can mean "unread". Each cache field below follows the same
            /// pattern for its own column.
            /// </summary>
            private int? IdPointer = null;
            
            private int? ShortIdPointer = null;
            
            private int? EquipIdPointer = null;
            
            private string AttrNamePointer = null;
            
            private int? TypePointer = null;

            private int? ShowDetailPointer = null;
            
            private int? FloorNumPointer = null;
            
            private int? TypeIdPointer = null;
            
            private int? MatchIdPointer = null;
            
            private string AttrTipsPointer = null;
            
        }
        
        /// <summary>
        /// Created once when the type is initialized. Every caller of singleton shares this
        /// instance and therefore its row cache.
        /// </summary>
        private static readonly AttrInfoTableEditor _singleton = new AttrInfoTableEditor();
        
        public static AttrInfoTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates one empty slot per row, sized from Size at the moment of the call. It returns
        /// early if an array already exists, so a later change in Size is not seen until OnClear
        /// nulls the array.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint tempSize = Size;
            _rows = new AttrInfoTableEditor.RowData[(int)tempSize];
        }
        
        /// <summary>
        /// Lazily filled cache indexed by row position. It is null until the first valid indexer
        /// read, and null again after OnClear.
        /// </summary>
        private AttrInfoTableEditor.RowData[] _rows;
        /// <summary>
        /// Rejects negative positions with an error log and a null result. Past that check, the
        /// cast to uint keeps the value unchanged and the uint indexer does the rest.
        /// </summary>
        public AttrInfoTableEditor.RowData this[int idx]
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
        /// Builds the row array and the requested RowData on demand, then returns the cached object
        /// for that position on later calls. Example: with Size 4, idx 2 allocates a 4-slot array
        /// if needed and creates row 2 once. idx 4 fails the check, logs "AttrInfoTable get idx[4]
        /// &gt;= size[4]" and returns null.
        /// </summary>
        public AttrInfoTableEditor.RowData this[uint idx]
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
                        _rows[idx] = new AttrInfoTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
        
        /// <summary>
        /// Table name given to the base class, also used as the first argument of this class's
        /// error messages.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "AttrInfoTable";
            }

        }

        /// <summary>
        /// Dropping the row array before the base clear means the next indexer read allocates a
        /// fresh array from the then-current Size. Without this, callers would get back RowData
        /// objects built from the old table.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null on an empty table without calling the proxy. Otherwise it asks the native
        /// table for the position of the row holding key and treats a negative result as not found.
        /// A hit is returned through the int indexer, so the position is still bounds-checked.
        /// </summary>
        public AttrInfoTableEditor.RowData GetById(int key)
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
