/*
 * Wraps the group table's rows in RowData objects whose string and int columns are read from a
 * proxy row handle on first access and then cached. Rows are reached only by position through the
 * two indexers; this editor offers no key lookup. The uint indexer checks the range, allocates the
 * cache on first use and creates each wrapper once, while OnClear discards the cache so it is
 * rebuilt from the current table.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class FightGroupTableEditor : IMCppEditorTable
    {
        // ------------------------------static fields resource start---------------------
        private static readonly FightGroupTableEditor _singleton = new FightGroupTableEditor();
        public static FightGroupTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        // ------------------------------static fields resource end---------------------

        
        public class RowData
        {
            /// <summary>
            /// Per-row handle obtained in the constructor; all column getters below read through
            /// it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// Empty nullable means column 0 has not been read; after the first read the int is
            /// cached, 0 included.
            /// </summary>
            private System.Nullable<int> GroupPointer;
            public int Group { 
                get 
                {
                    if(!GroupPointer.HasValue)
                    {
                        GroupPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return (int)GroupPointer;
                } 
            }

            private string RolePointer;
            public string Role { 
                get 
                {
                    if(RolePointer == null)
                    {
                        // String columns treat null as "not read yet"; a null returned by the
                        // proxy leads to another read on the next access.
                        RolePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                     
                    }
                    return RolePointer;
                } 
            }

            private string MonsterPointer;
            public string Monster { 
                get 
                {
                    if(MonsterPointer == null)
                    {
                        MonsterPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                     
                    }
                    return MonsterPointer;
                } 
            }

            private string NeutralPointer;
            public string Neutral { 
                get 
                {
                    if(NeutralPointer == null)
                    {
                        NeutralPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                     
                    }
                    return NeutralPointer;
                } 
            }

            private string EnemyPointer;
            public string Enemy { 
                get 
                {
                    if(EnemyPointer == null)
                    {
                        EnemyPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
                     
                    }
                    return EnemyPointer;
                } 
            }

            private string SpecialNpcPointer;
            public string SpecialNpc { 
                get 
                {
                    if(SpecialNpcPointer == null)
                    {
                        SpecialNpcPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                     
                    }
                    return SpecialNpcPointer;
                } 
            }

            private string SpecialNpc2Pointer;
            public string SpecialNpc2 { 
                get 
                {
                    if(SpecialNpc2Pointer == null)
                    {
                        // Column 6 is the last column this wrapper reads; columns 1 to 6 are all
                        // fetched with the string getter.
                        SpecialNpc2Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
                     
                    }
                    return SpecialNpc2Pointer;
                } 
            }

        }
        /// <summary>
        /// Cache of wrappers indexed by row position, null until first needed.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Creates Size empty slots on first use; when the array already exists it is left alone,
        /// so only OnClear picks up a new Size.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            var size = this.Size; 
            this._rows = new RowData[size];
    
        }

        /// <summary>
        /// A negative index is logged and returns null; otherwise it is cast to uint and passed on.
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
                return this[(uint) idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Indexes at or past Size, and every index in an empty table, are logged and
                // return null.
                if (idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // Each position's wrapper is built once and reused, so repeated reads hit its
                // column caches.
                if(this._rows[idx] == null)
                {
                    this._rows[idx] = new RowData(idx, this.tableDataPtr);
                 }

                return this._rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "FightGroupTable";
            }
        }

        public override void OnClear()
        {
            // The cache is dropped first so the next indexer call reallocates it for the current
            // table.
            this._rows = null;
            base.OnClear();
        }

    }
}
