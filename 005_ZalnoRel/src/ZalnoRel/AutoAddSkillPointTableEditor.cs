/*
 * Gives typed access to the AutoAddSkillPointTable rows, each pairing a profession id with an int
 * array of detail ids. Callers use one shared instance and get rows by position through the
 * indexers, or by profession id through GetByProfessionId. GetByProfessionId finds the row
 * position in the native table and calls the indexer. Rows are built on first request and held
 * until OnClear. Each column is read once from the native row and then served from a cache field.
 */
namespace ZalnoRel
{
    public class AutoAddSkillPointTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One row. Column 0 is cached as a nullable int and column 1 as an array, both null until
        /// read.
        /// </summary>
        public class RowData
        {
            
            /// <summary>
            /// Takes the native handle for rowNum. Both properties read through it.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int ProfessionId
            {
                get
                {
                    if(ProfessionIdPointer == null)
                    {
                        ProfessionIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return ProfessionIdPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 1 is read as a native int vector and copied into an int[] on first access.
            /// That same array is returned afterwards, so a caller that modifies it changes what
            /// later reads see.
            /// </summary>
            public int[] ProDetailId
            {
                get
                {
                    if (ProDetailIdPointer == null)
                    {
                        ProDetailIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    }
                    return ProDetailIdPointer;
                }
            }
            
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            
            private int? ProfessionIdPointer = null;
            
            private int[] ProDetailIdPointer = null;
            
        }
        
        /// <summary>
        /// Single instance built at type initialization and shared by all callers.
        /// </summary>
        private static readonly AutoAddSkillPointTableEditor _singleton = new AutoAddSkillPointTableEditor();
        
        public static AutoAddSkillPointTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates the row array from Size only while _rows is still null.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint tempSize = Size;
            _rows = new AutoAddSkillPointTableEditor.RowData[(int)tempSize];
        }
        
        private AutoAddSkillPointTableEditor.RowData[] _rows;
        /// <summary>
        /// Negative positions produce an error log and null. Others are passed unchanged to the
        /// uint indexer.
        /// </summary>
        public AutoAddSkillPointTableEditor.RowData this[int idx]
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
        /// Bounds-checks idx, lazily builds the array and the requested row, and returns the cached
        /// object on repeat calls. Example: with Size 4, idx 4 logs "AutoAddSkillPointTable get
        /// idx[4] &gt;= size[4]" and returns null.
        /// </summary>
        public AutoAddSkillPointTableEditor.RowData this[uint idx]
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
                        _rows[idx] = new AutoAddSkillPointTableEditor.RowData(idx, tableDataPtr);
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
                return "AutoAddSkillPointTable";
            }

        }

        /// <summary>
        /// Nulling _rows before the base clear makes the next read rebuild rows, and their cached
        /// arrays, from the current table.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null when the table is empty or when the native lookup gives a negative position
        /// for key. A found row comes back through the int indexer.
        /// </summary>
        public AutoAddSkillPointTableEditor.RowData GetByProfessionId(int key)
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
