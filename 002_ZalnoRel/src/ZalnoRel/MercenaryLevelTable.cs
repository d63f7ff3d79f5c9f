/*
 * Wraps the level table through one shared static instance and turns row indices or a job-level
 * key into RowData objects that read columns from the native table handle. The first in-range
 * indexer access sizes a cache array to Size, and each slot is filled the first time that row is
 * asked for, so repeated lookups return the same RowData. GetByJobLv maps the key to a row index
 * through the proxy, then goes through the int indexer's sign check and the uint indexer's range
 * check. OnClear drops the cache so the next access rebuilds it.
 */
namespace ZalnoRel
{
    public class MercenaryLevelTable : IMCppTable {
        public static MercenaryLevelTable singleton
	    {
		    get
		    {
			    return _singleton;
		    }
	    }

	    static readonly MercenaryLevelTable _singleton = new MercenaryLevelTable();

	    MercenaryLevelTable.RowData[] _rows = null;

	    /// <summary>
	    /// Outside game-running mode, an unloaded table is read from FileName here before Size is
	    /// taken, so the array length matches the loaded data.
	    /// </summary>
	    void InitRows()
	    {
		    if (_rows != null)
			    return;

		    if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
		    {
			    MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
		    }

		    uint size = Size;

		    _rows = new MercenaryLevelTable.RowData[size];
	    }

	    public MercenaryLevelTable.RowData this[int idx]
	    {
		    get
		    {
			    // Negative indices are logged with the file name and yield null; for example, -1
			    // logs "MercenaryLevelTable get idx[-1] < 0".
			    if (idx >= 0)
			    {
				    return this[(uint)idx];
			    }

			    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);

			    return null;
		    }
	    }

	    public MercenaryLevelTable.RowData this[uint idx]
	    {
		    get
		    {
			    // Size is read before InitRows runs; with Size 10, index 9 returns a row and index
			    // 10 logs and returns null.
			    if (idx < this.Size)
			    {
				    if (_rows == null)
				    {
					    InitRows();
				    }

				    if (_rows[idx] == null)
				    {
					    _rows[idx] = new MercenaryLevelTable.RowData(idx, this.tableDataPtr);
				    }

				    return _rows[idx];
			    }

			    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);

			    return null;
		    }
	    }

        public override string FileName
	    {
		    get
		    {
			    return "MercenaryLevelTable";
		    }
	    }

	    public override void OnClear()
	    {
		    _rows = null;
		    base.OnClear();
	    }


	    //查找接口
	
	    /// <summary>
	    /// 根据职业等级返回行，通过职业等级进行查找
	    /// </summary>
	    /// <returns>返回RowData对象，返回nullptr表示没有找到</returns>
	    public MercenaryLevelTable.RowData GetByJobLv(int key)
	    {
		    // An empty table returns null without asking the proxy.
		    if (Size == 0)
		    {
			    return null;
		    }
		
		
		    int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		    // A negative row ID means no row has this job level.
		    if (row < 0)
		    {
			    return null;
		    }
		    return this[row];
	    }


	    public class RowData {
		    private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
		    private uint _rowNum = 0;

		    /// <summary>
		    /// The row handle is fetched once; each property reads its column (0, 1 or 2) on first
		    /// access and caches it, so later reads skip the proxy.
		    /// </summary>
		    public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr) {
			    _rowNum = rowNum;
			    RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
		    }
		    // 职业等级
		    private int? JobLvPointer = null;
		    public int JobLv {
			    get {
				    // This range check only logs; the read below still runs.
				    if (MercenaryLevelTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("JobLv out of index, rowNum={0}", _rowNum);
					    
				    }
				    if (JobLvPointer == null) JobLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
				    return JobLvPointer.Value;
			    }
		    }
		    // 经验值
		    private int? ExpPointer = null;
		    public int Exp {
			    get {
				    if (MercenaryLevelTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Exp out of index, rowNum={0}", _rowNum);
					    
				    }
				    if (ExpPointer == null) ExpPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
				    return ExpPointer.Value;
			    }
		    }
		    // 装备经验值
		    private int? EquipExpPointer = null;
		    public int EquipExp {
			    get {
				    if (MercenaryLevelTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("EquipExp out of index, rowNum={0}", _rowNum);
					    
				    }
				    if (EquipExpPointer == null) EquipExpPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
				    return EquipExpPointer.Value;
			    }
		    }
	    }
    }
}
