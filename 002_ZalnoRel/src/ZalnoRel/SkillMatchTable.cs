/*
 * Gives lazy, cached access to the rows of a native-backed table whose file name is
 * "SkillMatchTable". A single static instance hands out RowData objects by index. The first lookup
 * allocates a row cache sized to the inherited Size, and before that it asks MCppTableLoader to
 * read the file when the game is not in running mode and the table is not yet loaded. Each RowData
 * takes its row handle from the table data once. It reads each integer column by fixed position
 * only on first access and keeps the value afterwards. OnClear drops the row cache, so later
 * lookups rebuild their rows.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel{
public class SkillMatchTable : IMCppTable
{
    /// <summary>
    /// Returns the one instance created during static initialization; the public constructor does
    /// not change what this property returns.
    /// </summary>
    public static SkillMatchTable singleton
    {
        get{
            return _singleton;
        }
    }
	/// <summary>
	/// Row cache that stays null until the first indexer call reaches InitRows. Each slot stays
	/// null until that row is first requested, and OnClear resets the whole array.
	/// </summary>
	private SkillMatchTable.RowData[] _rows = null;
    private static readonly SkillMatchTable _singleton = new SkillMatchTable();
    public SkillMatchTable(){}

    private void InitRows()
    {
        // Building only once keeps rows already handed out as the cached objects.
        if (_rows != null) return;
        // The file is read only outside game-running mode and only when IsLoaded is false. Size is
        // read after this, so the array length matches whatever the read produced.
        if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            MCppTableLoader.singleton.ReadFile(FileName, true);

        uint size = Size;
        _rows = new SkillMatchTable.RowData[size];
    }

    public SkillMatchTable.RowData this[int idx]{
        get{
            // Rejecting negatives here logs the caller's real value. Without it, the cast would
            // turn -1 into 4294967295, which would then go to the uint overload.
            if (idx < 0)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            return this[(uint)idx];
        }
    }

    public SkillMatchTable.RowData this[uint idx]{
        get{
            // The bounds check runs before any cache work. With Size 10, idx 10 logs and returns
            // null, while idx 9 goes on to build or reuse row 9.
            if (idx >= Size)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
			
            if (_rows == null) InitRows();
    		// A wrapper is created once per index and reused. Repeated lookups return the same
    		// RowData, with its already-read column values, until OnClear.
    		if (_rows[idx] == null) _rows[idx] = new SkillMatchTable.RowData(idx, tableDataPtr);
            return _rows[idx];
        }
    }

    public override string FileName
    {
        get{
            return "SkillMatchTable";
        }
    }


    public override void OnClear()
    {
        // Clearing the cache before the base clear means the next indexer call runs InitRows again
        // and builds fresh rows.
        _rows = null;
		base.OnClear();
    }
public class RowData
{
    private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
    private uint _rowNum = 0;

    public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
    {
        _rowNum = rowNum;
        // The row handle is fetched once here; every column getter below reads from it by
        // position.
        RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
    }

    /// <summary>
    /// Each nullable field caches one column, where null means that column has not been read yet. A
    /// read value stays fixed for the life of this RowData.
    /// </summary>
    private int? IdPointer = null;

    //<summary>
    //技能id
    //</summary>
    public int Id
    {
        get{
            // An out-of-range row number is only logged here, and the getter still goes on to read
            // and return the column.
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
            if (!IdPointer.HasValue) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
            return IdPointer.Value;
        }
    }
    private int? ProfessionPointer = null;

    //<summary>
    //技能对应职业
    //</summary>
    public int Profession
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Profession out of index, rowNum={0}", _rowNum);
            // Column positions are fixed: Id 0, Profession 1, MaxLv 2 and MinLv 3.
            if (!ProfessionPointer.HasValue) ProfessionPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
            return ProfessionPointer.Value;
        }
    }
    private int? MaxLvPointer = null;

    //<summary>
    //最大等级
    //</summary>
    public int MaxLv
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("MaxLv out of index, rowNum={0}", _rowNum);
            if (!MaxLvPointer.HasValue) MaxLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
            return MaxLvPointer.Value;
        }
    }
    private int? MinLvPointer = null;

    //<summary>
    //最小等级
    //</summary>
    public int MinLv
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("MinLv out of index, rowNum={0}", _rowNum);
            if (!MinLvPointer.HasValue) MinLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
            return MinLvPointer.Value;
        }
    }
    private int? Skill_Id_0Pointer = null;

    //<summary>
    //技能组id
    //</summary>
    public int Skill_Id_0
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Skill_Id_0 out of index, rowNum={0}", _rowNum);
            // Skill pairs follow from position 4, with Skill_Id_n at 4+2n and Skill_Lv_n at 5+2n.
            // For example, n=2 gives columns 8 and 9, matching Skill_Id_2 and Skill_Lv_2 below.
            if (!Skill_Id_0Pointer.HasValue) Skill_Id_0Pointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
            return Skill_Id_0Pointer.Value;
        }
    }
    private int? Skill_Lv_0Pointer = null;

    //<summary>
    //技能组等级
    //</summary>
    public int Skill_Lv_0
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Skill_Lv_0 out of index, rowNum={0}", _rowNum);
            if (!Skill_Lv_0Pointer.HasValue) Skill_Lv_0Pointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
            return Skill_Lv_0Pointer.Value;
        }
    }
    private int? Skill_Id_1Pointer = null;

    //<summary>
    //技能组id
    //</summary>
    public int Skill_Id_1
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Skill_Id_1 out of index, rowNum={0}", _rowNum);
            if (!Skill_Id_1Pointer.HasValue) Skill_Id_1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
            return Skill_Id_1Pointer.Value;
        }
    }
    private int? Skill_Lv_1Pointer = null;

    //<summary>
    //技能组等级
    //</summary>
    public int Skill_Lv_1
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Skill_Lv_1 out of index, rowNum={0}", _rowNum);
            if (!Skill_Lv_1Pointer.HasValue) Skill_Lv_1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
            return Skill_Lv_1Pointer.Value;
        }
    }
    private int? Skill_Id_2Pointer = null;

    //<summary>
    //技能组id
    //</summary>
    public int Skill_Id_2
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Skill_Id_2 out of index, rowNum={0}", _rowNum);
            if (!Skill_Id_2Pointer.HasValue) Skill_Id_2Pointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
            return Skill_Id_2Pointer.Value;
        }
    }
    private int? Skill_Lv_2Pointer = null;

    //<summary>
    //技能组等级
    //</summary>
    public int Skill_Lv_2
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Skill_Lv_2 out of index, rowNum={0}", _rowNum);
            if (!Skill_Lv_2Pointer.HasValue) Skill_Lv_2Pointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
            return Skill_Lv_2Pointer.Value;
        }
    }
    private int? Skill_Id_3Pointer = null;

    //<summary>
    //技能组id
    //</summary>
    public int Skill_Id_3
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Skill_Id_3 out of index, rowNum={0}", _rowNum);
            if (!Skill_Id_3Pointer.HasValue) Skill_Id_3Pointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
            return Skill_Id_3Pointer.Value;
        }
    }
    private int? Skill_Lv_3Pointer = null;

    //<summary>
    //技能组等级
    //</summary>
    public int Skill_Lv_3
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Skill_Lv_3 out of index, rowNum={0}", _rowNum);
            if (!Skill_Lv_3Pointer.HasValue) Skill_Lv_3Pointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
            return Skill_Lv_3Pointer.Value;
        }
    }
    private int? Skill_Id_4Pointer = null;

    //<summary>
    //技能组id
    //</summary>
    public int Skill_Id_4
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Skill_Id_4 out of index, rowNum={0}", _rowNum);
            if (!Skill_Id_4Pointer.HasValue) Skill_Id_4Pointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
            return Skill_Id_4Pointer.Value;
        }
    }
    private int? Skill_Lv_4Pointer = null;

    //<summary>
    //技能组等级
    //</summary>
    public int Skill_Lv_4
    {
        get{
            if(SkillMatchTable.singleton.Size <= _rowNum)
                MDebug.singleton.AddErrorLogF("Skill_Lv_4 out of index, rowNum={0}", _rowNum);
            // Column 13 is the highest position read. Adding or reordering table columns means
            // updating these hard-coded positions in every getter.
            if (!Skill_Lv_4Pointer.HasValue) Skill_Lv_4Pointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
            return Skill_Lv_4Pointer.Value;
        }
    }
}//end of row data
}//end of SkillMatchTable
}
