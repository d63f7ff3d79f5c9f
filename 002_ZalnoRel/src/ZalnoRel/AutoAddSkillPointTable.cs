/*
 * Exposes a table keyed by ProfessionId as a shared singleton, with each row holding an int and a
 * list of ints read lazily from a native handle. GetByProfessionId turns the key into a row
 * position and reaches the row through the int and uint indexers. These fill the _rows cache from
 * Size on first use and reuse each RowData afterwards. OnClear drops that cache so later requests
 * build new rows.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class AutoAddSkillPointTable : IMCppTable
    {
    	public static AutoAddSkillPointTable singleton
    	{
            get
            {
                return _singleton;
            }
    	}
        
        #region singleton
        private static readonly AutoAddSkillPointTable _singleton = new AutoAddSkillPointTable();
        #endregion
        #region Property
		/// <summary>
		/// ProfessionId is column 0 and ProDetailId is column 1 of the row handle taken in the
		/// constructor.
		/// </summary>
		public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            private uint _rowNum = 0;
			
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            #region ProfessionId
            //职业id
            private int? ProfessionIdPointer = null;
            public int ProfessionId
            {
                get
                {
                    if (AutoAddSkillPointTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProfessionId out of index, rowNum={0}", _rowNum);
                    if (ProfessionIdPointer == null)
                        ProfessionIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return ProfessionIdPointer.Value;
                }
            }
            #endregion
            #region ProDetailId
            //自动分配技能点的顺序
            //不生效
            private int[] ProDetailIdPointer = null;
            public int[] ProDetailId
            {
                get
                {
                    if (AutoAddSkillPointTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProDetailId out of index, rowNum={0}", _rowNum);
                    if (ProDetailIdPointer == null)
                        ProDetailIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    return ProDetailIdPointer;
                }
            }
            #endregion
        }
        private AutoAddSkillPointTable.RowData[] _rows = null;
        public AutoAddSkillPointTable.RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName, idx);
                    return null;
                }
                return this[(uint) idx];
            }
            
        }

        public AutoAddSkillPointTable.RowData this[uint idx]
        {
            get
            {
                // Positions at or past Size are logged and return null before the cache is
                // touched.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        private void InitRows()
        {
            if (_rows != null)
                return;
            // Loading by FileName happens only outside game running mode, and only if the table is
            // not already loaded.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode)
            {
                if (!IsLoaded)
                    MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        public override string FileName
        {
            get { return "AutoAddSkillPointTable"; }
        }
        
        public override void OnClear()
        {
            // Dropping the cache makes the next indexer call size a new array from the current
            // Size.
            _rows = null;
            base.OnClear();
        }

        #endregion
        #region GetByProfessionId
        public RowData GetByProfessionId(int key)
        {
            if (Size == 0)
                return null;
            // A negative position means the profession has no row and gives null; for example, a
            // key at position 1 returns this[1].
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos < 0)
                return null;
            return this[pos];
        }
        #endregion
    } 
}
