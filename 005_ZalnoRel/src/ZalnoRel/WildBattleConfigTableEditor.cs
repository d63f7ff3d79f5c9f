/*
 * Wraps the WildBattleConfigTable as one shared instance over a native table handle from its base
 * class. Row wrappers are created lazily behind bounds-checked indexers and cached until OnClear.
 * GetByPlayerBaseLv turns a level into a row index with the native integer lookup, then reads the
 * row through the same indexers.
 */
using System;
using MoonCommonLib;



namespace ZalnoRel{
public class WildBattleConfigTableEditor : IMCppEditorTable
{
    private static readonly WildBattleConfigTableEditor _singleton = new WildBattleConfigTableEditor();

    public static WildBattleConfigTableEditor singleton
    {
        get { return _singleton; }
    }

    public override string FileName
    {
        get {return "WildBattleConfigTable";}
    }

    /// <summary>
    /// Cache of row wrappers, sized from Size on the first valid access and dropped by OnClear.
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
    /// Screens out negative indices so the uint cast below cannot wrap; otherwise -1 would become
    /// 4294967295.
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
    /// Out-of-range indices, and every index when Size is 0, are logged and return null. A wrapper
    /// is created once per slot and reused.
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

    public override void OnClear()
    {
	_rows = null;
        base.OnClear();
    }

    /// <summary>
    /// Returns null for an empty table, or when the lookup gives a negative index. A level missing
    /// from the table therefore yields null rather than an error.
    /// </summary>
    public RowData GetByPlayerBaseLv(int key)
    {
        if (Size == 0)
	{
	return null;
	}
	int index = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
	if (index >= 0)
	{
	    return this[index];
	}
       return null;
    }

    /// <summary>
    /// Each property reads its own column, 0 to 3, once and keeps the value for the wrapper's
    /// lifetime. The nullable fields mark columns not yet read.
    /// </summary>
    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        #region property
        private Int32? PlayerBaseLvPointer = null;
			public Int32 PlayerBaseLv
			{
				get
				{
					if(!PlayerBaseLvPointer.HasValue)
					{
						PlayerBaseLvPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return  PlayerBaseLvPointer.Value;
				}
			}

        private Int32? ExpectedExpPointer = null;
			public Int32 ExpectedExp
			{
				get
				{
					if(!ExpectedExpPointer.HasValue)
					{
						ExpectedExpPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1);
					}
					return  ExpectedExpPointer.Value;
				}
			}

        private Int32? MonsterBaseExpPointer = null;
			public Int32 MonsterBaseExp
			{
				get
				{
					if(!MonsterBaseExpPointer.HasValue)
					{
						MonsterBaseExpPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2);
					}
					return  MonsterBaseExpPointer.Value;
				}
			}

        private Int32? MonsterJobExpPointer = null;
			public Int32 MonsterJobExp
			{
				get
				{
					if(!MonsterJobExpPointer.HasValue)
					{
						MonsterJobExpPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 3);
					}
					return  MonsterJobExpPointer.Value;
				}
			}
        #endregion
    }
}
}
