/*
 * Gives lazy, cached access to the rows of the table named "PrivilegeSystemDesTable" through a
 * shared singleton. Rows are reached by position through the indexers or by integer key through
 * GetById. Each RowData wrapper is built once and kept until OnClear. Several text columns store a
 * string-pool id instead of text, and their properties resolve that id through StringPoolManager
 * on first read.
 */
using ROGameLibs;
using MoonCommonLib;


namespace ZalnoRel
{
    //auto generate,DONT EDIT!!!
    public class PrivilegeSystemDesTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row wrapper cache indexed by position; it stays null until the first in-range lookup and
        /// is reset by OnClear.
        /// </summary>
        private PrivilegeSystemDesTableEditor.RowData[] _rows = null;

        private static readonly PrivilegeSystemDesTableEditor _singleton = new PrivilegeSystemDesTableEditor();
        public static PrivilegeSystemDesTableEditor singleton
        {
            get { return _singleton; }
        }
        
        /// <summary>
        /// Sizes the cache to Size at the time of the call. It does nothing if a cache already
        /// exists, so rows that are already built are kept.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null)
            {
                return;
            }

            var maxSize = this.Size;
            _rows = new RowData[maxSize];
        }

        /// <summary>
        /// A negative index is logged and returns null before the cast to uint, so -1 never turns
        /// into a huge unsigned index.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Valid positions are 0 to Size - 1; any other position is logged and returns null. An
        /// in-range position gets its wrapper created once and reused on every later call.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if(idx < this.Size)
                {
                    if(_rows == null)
                    {
                        this.InitRows();
                    }
                    if(_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                return null;
			}
        }

        public override string FileName
        {
            get
            {
                return "PrivilegeSystemDesTable";
            }
        }

        /// <summary>
        /// Clearing the row cache first ensures no earlier RowData is handed out after the base
        /// clear.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

		/// <summary>
		/// Key lookup: an empty table returns null at once, and a negative row id from the proxy
		/// means no match. A found row goes through the int indexer's checks and cache.
		/// </summary>
		public RowData GetById(int key)
        {
            if(this.Size == 0)
            {
                return null;
            }
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowID >= 0)
            {
                return this[rowID];
            }
            return null;
        }

        /// <summary>
        /// One row, read column by column on demand; each value is cached in its field after the
        /// first read.
        /// </summary>
        public class RowData
        {
            private int? IdPointer = null;
            private string NamePointer = null;
            private string SystemAtlasPointer = null;
            private string SystemIconPointer = null;
            private string SystemDesPointer = null;
            private string LinkDesPointer = null;
            private int? LinkIdPointer = null;
            private int? GenderPointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }
            public int Id
            {
                get
                {
                    if(IdPointer.HasValue == false)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }

            public string Name
            {
                get
                {
                    if(NamePointer == null)
                    {
                        // Column 1 holds a uint string id, not the text itself. The text is
                        // fetched from the string pool and cached, so this wrapper keeps returning
                        // the first text it resolved.
                        uint strID = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                    }
                    return NamePointer;
                }
            }

            public string SystemAtlas
            {
                get
                {
                    if(SystemAtlasPointer == null)
                    {
                        // Column 2 is read as a plain string, not through the string pool.
                        SystemAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return SystemAtlasPointer;
                }
            }

            public string SystemIcon
            {
                get
                {
                    if(SystemIconPointer == null)
                    {
                        SystemIconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return SystemIconPointer;
                }
            }

            public string SystemDes
            {
                get
                {
                    if(SystemDesPointer == null)
                    {
                        // Like Name, column 4 stores a pool id that is resolved to text on first
                        // read.
                        uint strID = RowDataProxy.GetValueUInt(RowDataPtr, 4);
                        SystemDesPointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                    }
                    return SystemDesPointer;
                }
            }

            public string LinkDes
            {
                get
                {
                    if(LinkDesPointer == null)
                    {
                        uint strID = RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        LinkDesPointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                    }
                    return LinkDesPointer;
                }
            }

            public int LinkId
            {
                get
                {
                    if(LinkIdPointer.HasValue == false)
                    {
                        // Int columns are kept in an int?, so a stored 0 is cached as read rather
                        // than fetched again.
                        LinkIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return LinkIdPointer.Value;
                }
            }

            public int Gender
            {
                get
                {
                    if(GenderPointer.HasValue == false)
                    {
                        GenderPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return GenderPointer.Value;
                }
            }
        };
    };
};
