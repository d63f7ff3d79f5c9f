using System;
using MoonCommonLib;



namespace ZalnoRel{
/// <summary>
/// Gives indexed, lazily cached access to the WheelReset table through one shared instance backed
/// by the base class's native table handle. The uint indexer checks the index against Size, creates
/// the row cache on first use and builds each RowData once. The int indexer only screens out
/// negatives before forwarding. OnClear discards the cache so the next read rebuilds it. This table
/// has no key lookup, so rows are reached by position only.
/// </summary>
public class WheelResetEditor : IMCppEditorTable
{
    private static readonly WheelResetEditor _singleton = new WheelResetEditor();

    public static WheelResetEditor singleton
    {
        get { return _singleton; }
    }

    public override string FileName
    {
        get {return "WheelReset";}
    }

    /// <summary>
    /// Allocated by InitRows with Size slots the first time a valid index is read. Entries stay
    /// null until requested.
    /// </summary>
    private RowData[] _rows = null;

    private void InitRows()
    {
        if (_rows != null) {
        return;
        }
        uint allrow_count = Size;
        _rows = new RowData[allrow_count];
    }

    /// <summary>
    /// Negative indices are logged and rejected here. Casting, say, -3 straight to uint would yield
    /// 4294967293 and hit the size error instead.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if(idx < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            return this[(uint)idx];
        }
    }

    /// <summary>
    /// An out-of-range index logs the table name, index and size and returns null, so callers must
    /// check for null. For example, with Size 5, index 5 fails and index 4 is the last row.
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
            if (_rows == null) {
                InitRows();
            }
            if (_rows[idx] == null) {
                _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
         }
    }

    /// <summary>
    /// Clears the row cache before the base class clears its own state, so stale wrappers are not
    /// handed out afterwards.
    /// </summary>
    public override void OnClear()
    {
	_rows = null;
        base.OnClear();
    }

    /// <summary>
    /// Wraps one native row. Each property reads its column once and caches it, and the column
    /// numbers 0 to 6 used below must match the table's column order.
    /// </summary>
    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        #region property
        /// <summary>
        /// A nullable backing field marks a column as unread, so a stored 0 is still cached after
        /// the first read.
        /// </summary>
        private Int32? IdPointer = null;
			public Int32 Id
			{
				get
				{
					if(!IdPointer.HasValue)
					{
						IdPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return  IdPointer.Value;
				}
			}

        private Int32? WheelIdPointer = null;
			public Int32 WheelId
			{
				get
				{
					if(!WheelIdPointer.HasValue)
					{
						WheelIdPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1);
					}
					return  WheelIdPointer.Value;
				}
			}

        private Int32? LevelPointer = null;
			public Int32 Level
			{
				get
				{
					if(!LevelPointer.HasValue)
					{
						LevelPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2);
					}
					return  LevelPointer.Value;
				}
			}

        private Int32? SkillOnePointer = null;
			public Int32 SkillOne
			{
				get
				{
					if(!SkillOnePointer.HasValue)
					{
						SkillOnePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 3);
					}
					return  SkillOnePointer.Value;
				}
			}

        private Int32? SkillTwoPointer = null;
			public Int32 SkillTwo
			{
				get
				{
					if(!SkillTwoPointer.HasValue)
					{
						SkillTwoPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 4);
					}
					return  SkillTwoPointer.Value;
				}
			}

        private Int32? BornWeightPointer = null;
			public Int32 BornWeight
			{
				get
				{
					if(!BornWeightPointer.HasValue)
					{
						BornWeightPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 5);
					}
					return  BornWeightPointer.Value;
				}
			}

        private Int32? BorntimesLimitPointer = null;
			public Int32 BorntimesLimit
			{
				get
				{
					if(!BorntimesLimitPointer.HasValue)
					{
						BorntimesLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 6);
					}
					return  BorntimesLimitPointer.Value;
				}
			}
        #endregion
    }
}
}
