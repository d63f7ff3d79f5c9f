/*
 * Exposes the TeamTargetTable rows through a shared instance, with indexers by row number and
 * GetByID for lookup by integer key. Rows are wrapped in RowData objects that are created on
 * demand and kept in an array until OnClear discards them. Each RowData reads its eight columns
 * lazily from the native row. Plain integers are read directly, Name and Time are ids resolved
 * through StringPoolManager, HasFatherType is a direct string, and LevelLimit is an integer
 * sequence converted to an MSeq.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    ///  
    ///  代码自动生成，修改无效
    /// </summary>
    public class TeamTargetTableEditor : IMCppEditorTable
	{
        private static readonly TeamTargetTableEditor _singleton = new TeamTargetTableEditor();
        public static TeamTargetTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        #region Table_base

        /// <summary>
        /// One slot per row, filled as rows are first requested; null means nothing has been cached
        /// since construction or the last OnClear.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative indices are refused here because the uint cast would wrap them to values near
        /// 4294967295; for -2 the log names -2 rather than the wrapped value.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Checks the index against Size before touching the cache. It creates the wrapper for a
        /// slot the first time that slot is read and hands back the same object on later reads.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null) InitRows();
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }
        
        public override string FileName
        {
            get { return "TeamTargetTable";}
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion Table_base

        /// <summary>
        /// Key lookup is delegated to TableDataProxy, and a negative row id means not found and
        /// yields null. An empty table also yields null; it is tested first, so the native lookup
        /// is skipped in that case.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (this.Size == 0) return null;
            int rowId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowId >= 0)
            {
                return this[rowId];
            }
            return null;
        }

        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            public RowData(uint rowNum,TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
            }


	        private int? IDPointer = null;
            public int ID
            {
                get
                {
                    if (IDPointer == null)
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }
	        /// <summary>
	        /// Column 1 holds a string-pool id rather than text, and the id is resolved through
	        /// StringPoolManager on first read. If the pool returns null, the field stays null and
	        /// the next read repeats both calls.
	        /// </summary>
	        private string NamePointer = null;
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        uint strId = RowDataProxy.GetValueUInt(RowDataPtr,1);
                        NamePointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return NamePointer;
                }
            }
	        /// <summary>
	        /// Unlike Name, this column is read as a string directly from the row, not through the
	        /// string pool.
	        /// </summary>
	        private string HasFatherTypePointer = null;
            public string HasFatherType
            {
                get
                {
                    if (HasFatherTypePointer == null)
                    {
                        HasFatherTypePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return HasFatherTypePointer;
                }
            }
	        private int? BelongTypePointer = null;
            public int BelongType
            {
                get
                {
                    if (BelongTypePointer == null)
                    {
                        BelongTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return BelongTypePointer.Value;
                }
            }
	        /// <summary>
	        /// The native sequence handle from column 4 is wrapped in IntSequence and converted to
	        /// an MSeq once. Later reads return that same MSeq object, so any change a caller makes
	        /// to it is seen by every later reader of this row.
	        /// </summary>
	        private MSeq<int> LevelLimitPointer = null;
            public MSeq<int> LevelLimit
            {
                get
                {
                    if (LevelLimitPointer == null)
                    {
                        var intSeq = new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 4));
                        LevelLimitPointer = Ptr2Value.SequenceToMSeq(intSeq);
                    }
                    return LevelLimitPointer;
                }
            }
	        private string TimePointer = null;
            public string Time
            {
                get
                {
                    if (TimePointer == null)
                    {
                        uint strId = RowDataProxy.GetValueUInt(RowDataPtr,5);
                        TimePointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return TimePointer;
                }
            }
	        /// <summary>
	        /// Column 6 is read as unsigned, so its cache is a uint? rather than an int?.
	        /// </summary>
	        private uint? RelativeDungeonIdPointer = null;
            public uint RelativeDungeonId
            {
                get
                {
                    if (RelativeDungeonIdPointer == null)
                    {
                        RelativeDungeonIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 6);
                    }
                    return RelativeDungeonIdPointer.Value;
                }
            }
	        private int? MemberCountStopPipeiPointer = null;
            public int MemberCountStopPipei
            {
                get
                {
                    if (MemberCountStopPipeiPointer == null)
                    {
                        MemberCountStopPipeiPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return MemberCountStopPipeiPointer.Value;
                }
            }
        }
	}
}
