/*
 * Wraps the mercenary table through one shared static instance and hands out RowData objects, each
 * of which decodes one native row into ints, strings, arrays and sequence lists. The indexers and
 * GetById share a cache array that is created on the first in-range indexer access and sized to
 * Size. Each slot is built when first requested, so callers get the same RowData for a row until
 * OnClear drops the array. GetById maps an int key to a row index through the proxy, then passes
 * through the int indexer's sign check and the uint indexer's range check. Each RowData property
 * reads a fixed column, 0 to 31, once and caches the converted value.
 */
namespace ZalnoRel
{
    public class MercenaryTable : IMCppTable {
        public static MercenaryTable singleton
	    {
		    get
		    {
			    return _singleton;
		    }
	    }

	    /// <summary>
	    /// Initialized once at type initialization; RowData range checks also read Size from this
	    /// instance, not from the table that built them.
	    /// </summary>
	    static readonly MercenaryTable _singleton = new MercenaryTable();

	    /// <summary>
	    /// Null until the first in-range indexer access; after OnClear it is null again, and the
	    /// next access rebuilds it with the Size current at that time.
	    /// </summary>
	    MercenaryTable.RowData[] _rows = null;

	    void InitRows()
	    {
		    if (_rows != null)
			    return;

		    // In game-running mode no load is attempted here; otherwise an unloaded table is read
		    // from FileName before Size sizes the array.
		    if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
		    {
			    MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
		    }

		    uint size = Size;

		    _rows = new MercenaryTable.RowData[size];
	    }

	    public MercenaryTable.RowData this[int idx]
	    {
		    get
		    {
			    // For example, idx 3 is cast to 3u and handled by the uint indexer, while idx -2
			    // logs "MercenaryTable get idx[-2] < 0" and returns null.
			    if (idx >= 0)
			    {
				    return this[(uint)idx];
			    }

			    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);

			    return null;
		    }
	    }

	    public MercenaryTable.RowData this[uint idx]
	    {
		    get
		    {
			    // Size is read before InitRows; with Size 40, idx 39 yields a row and idx 40 logs
			    // "MercenaryTable get idx[40] >= size[40]" and returns null.
			    if (idx < this.Size)
			    {
				    if (_rows == null)
				    {
					    InitRows();
				    }

				    // A slot is built only once, so the row handle and its cached column values
				    // are shared by every caller that asks for this row.
				    if (_rows[idx] == null)
				    {
					    _rows[idx] = new MercenaryTable.RowData(idx, this.tableDataPtr);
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
			    return "MercenaryTable";
		    }
	    }

	    public override void OnClear()
	    {
		    // Once the array is cleared, RowData objects already handed out keep their cached
		    // values but are no longer returned by the indexers.
		    _rows = null;
		    base.OnClear();
	    }


	    //查找接口
	
	    /// <summary>
	    /// 根据Id返回行，通过Id进行查找
	    /// </summary>
	    /// <returns>返回RowData对象，返回nullptr表示没有找到</returns>
	    public MercenaryTable.RowData GetById(int key)
	    {
		    // An empty table returns null without asking the proxy.
		    if (Size == 0)
		    {
			    return null;
		    }
		
		
		    int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		    // A negative row ID means no row has this Id.
		    if (row < 0)
		    {
			    return null;
		    }
		    // The int overload repeats the sign check and the uint overload the range check, so an
		    // out-of-range row ID logs and returns null.
		    return this[row];
	    }


	    public class RowData {
		    private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
		    private uint _rowNum = 0;

		    /// <summary>
		    /// The row handle is fetched once here and reused by every property's first read.
		    /// </summary>
		    public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr) {
			    _rowNum = rowNum;
			    RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
		    }
		    // ID
		    private int? IdPointer = null;
		    public int Id {
			    get {
				    // This range check only logs; the read below still runs and caches its result.
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
					    
				    }
				    // The nullable cache tells "not yet read" apart from a stored 0, so column 0
				    // is read only once even when its value is 0.
				    if (IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
				    return IdPointer.Value;
			    }
		    }
		    // 名称
		    private string NamePointer = null;
		    public string Name {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 1 holds a string-pool ID, not text, and StringPoolManager resolves
				    // it; a null result leaves the cache empty, so the lookup repeats on the next
				    // read.
				    if (NamePointer == null) {
					    uint strId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
					    NamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(strId);
				    }
				    return NamePointer;
			    }
		    }
		    // 描述
		    private string DescPointer = null;
		    public string Desc {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Desc out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 2 is a string-pool ID, resolved and cached the same way as Name.
				    if (DescPointer == null) {
					    uint strId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
					    DescPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(strId);
				    }
				    return DescPointer;
			    }
		    }
		    // 说明
		    private string[] informationPointer = null;
		    public string[] information {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("information out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 3 is a vector of string-pool IDs resolved in order, so the array has
				    // one entry per ID and an empty vector gives an empty array. Later reads
				    // return this same array instance.
				    if (informationPointer == null) {
					        uint[] lst = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 3)));
					        informationPointer = new string[lst.Length];
					        for (int i = 0; i < lst.Length; ++i) {
					            string listValue = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(lst[i]);
					            informationPointer[i] = listValue;
					        }
				    }
				    return informationPointer;
			    }
		    }
		    // 佣兵默认穿戴的装备ID
		    private int? DefaultEquipIDPointer = null;
		    public int DefaultEquipID {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DefaultEquipID out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 4, read as a plain int and cached.
				    if (DefaultEquipIDPointer == null) DefaultEquipIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
				    return DefaultEquipIDPointer.Value;
			    }
		    }
		    // 级联ID
		    private int? PresentIDPointer = null;
		    public int PresentID {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("PresentID out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 5, a plain int.
				    if (PresentIDPointer == null) PresentIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
				    return PresentIDPointer.Value;
			    }
		    }
		    // 模型缩放
		    private int? ScalePointer = null;
		    public int Scale {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Scale out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 6, a plain int; any fractional scaling is not applied here.
				    if (ScalePointer == null) ScalePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
				    return ScalePointer.Value;
			    }
		    }
		    // 性别
		    private int? SexPointer = null;
		    public int Sex {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Sex out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 7, a plain int.
				    if (SexPointer == null) SexPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
				    return SexPointer.Value;
			    }
		    }
		    // 图片
		    private string PicturePointer = null;
		    public string Picture {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Picture out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 8 holds the text itself and is read with GetValueString, without the
				    // string pool.
				    if (PicturePointer == null) PicturePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
				    return PicturePointer;
			    }
		    }
		    // 模型
		    private string PrefabPointer = null;
		    public string Prefab {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Prefab out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 9, read directly as text like Picture.
				    if (PrefabPointer == null) PrefabPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9);
				    return PrefabPointer;
			    }
		    }
		    // 全身像图集
		    private string MercenaryAtlasPointer = null;
		    public string MercenaryAtlas {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("MercenaryAtlas out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 10, direct text.
				    if (MercenaryAtlasPointer == null) MercenaryAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 10);
				    return MercenaryAtlasPointer;
			    }
		    }
		    // 全身像图标
		    private string MercenaryIconPointer = null;
		    public string MercenaryIcon {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("MercenaryIcon out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 11, direct text.
				    if (MercenaryIconPointer == null) MercenaryIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 11);
				    return MercenaryIconPointer;
			    }
		    }
		    // 对话实体ID
		    private int? EntityIDPointer = null;
		    public int EntityID {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("EntityID out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 12, a plain int.
				    if (EntityIDPointer == null) EntityIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
				    return EntityIDPointer.Value;
			    }
		    }
		    // 职业
		    private int? ProfessionPointer = null;
		    public int Profession {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Profession out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 13, a plain int.
				    if (ProfessionPointer == null) ProfessionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 13);
				    return ProfessionPointer.Value;
			    }
		    }
		    // 图鉴排序ID
		    private int? SortIDPointer = null;
		    public int SortID {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 14, a plain int.
				    if (SortIDPointer == null) SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14);
				    return SortIDPointer.Value;
			    }
		    }
		    // 解锁/初始获得条件ID
		    private MoonCommonLib.MSeqList<int> UnlockPointer = null;
		    public MoonCommonLib.MSeqList<int> Unlock {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Unlock out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 15 is a vector of int sequences converted to an MSeqList; the
				    // converted list is cached, and later reads return the same instance.
				    if (UnlockPointer == null) UnlockPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 15)));
				    return UnlockPointer;
			    }
		    }
		    // 技能栏技能ID
		    private MoonCommonLib.MSeqList<int> SkillPointer = null;
		    public MoonCommonLib.MSeqList<int> Skill {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Skill out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 16, converted the same way as Unlock.
				    if (SkillPointer == null) SkillPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 16)));
				    return SkillPointer;
			    }
		    }
		    // 技能点数
		    private int? PointPointer = null;
		    public int Point {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Point out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 17, a plain int.
				    if (PointPointer == null) PointPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17);
				    return PointPointer.Value;
			    }
		    }
		    // 装备栏装备ID
		    private int[] EquipPointer = null;
		    public int[] Equip {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Equip out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 18 is an int vector converted to an int array; every caller gets the
				    // cached array.
				    if (EquipPointer == null) EquipPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 18)));
				    return EquipPointer;
			    }
		    }
		    // 进阶条件
		    private MoonCommonLib.MSeq<int> AdvancedConditionPointer = null;
		    public MoonCommonLib.MSeq<int> AdvancedCondition {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AdvancedCondition out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 19 is a single int sequence converted to an MSeq, unlike the sequence
				    // vectors behind Unlock and Skill.
				    if (AdvancedConditionPointer == null) AdvancedConditionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 19)));
				    return AdvancedConditionPointer;
			    }
		    }
		    // 观察条件(数组7位:条件类型为1-6的下标2个值,1以上值减一为进度显示条件下标,0为奖励数量1个值,1为奖励类型1个值,2为奖励ID1个值)
		    private MoonCommonLib.MSeq<int> RecruitTaskPointer = null;
		    public MoonCommonLib.MSeq<int> RecruitTask {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("RecruitTask out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 20 is converted like AdvancedCondition; the element layout described
				    // above is not checked here.
				    if (RecruitTaskPointer == null) RecruitTaskPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 20)));
				    return RecruitTaskPointer;
			    }
		    }
		    // 天赋库
		    private MoonCommonLib.MSeqList<int> TalentPointer = null;
		    public MoonCommonLib.MSeqList<int> Talent {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Talent out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 21 is converted like Unlock.
				    if (TalentPointer == null) TalentPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 21)));
				    return TalentPointer;
			    }
		    }
		    // 铭刻图集
		    private string ConstellationAtlasPointer = null;
		    public string ConstellationAtlas {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ConstellationAtlas out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 22, direct text.
				    if (ConstellationAtlasPointer == null) ConstellationAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 22);
				    return ConstellationAtlasPointer;
			    }
		    }
		    // 铭刻图标
		    private string ConstellationIconPointer = null;
		    public string ConstellationIcon {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ConstellationIcon out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 23, direct text.
				    if (ConstellationIconPointer == null) ConstellationIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 23);
				    return ConstellationIconPointer;
			    }
		    }
		    // 职能
		    private string SchoolsPointer = null;
		    public string Schools {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Schools out of index, rowNum={0}", _rowNum);
					    
				    }
				    if (SchoolsPointer == null) {
					    // Column 24 is a string-pool ID, resolved like Name.
					    uint strId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 24);
					    SchoolsPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(strId);
				    }
				    return SchoolsPointer;
			    }
		    }
		    // 基本属性
		    private MoonCommonLib.MSeqList<int> BaseAttributePointer = null;
		    public MoonCommonLib.MSeqList<int> BaseAttribute {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("BaseAttribute out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 25 is converted like Unlock.
				    if (BaseAttributePointer == null) BaseAttributePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 25)));
				    return BaseAttributePointer;
			    }
		    }
		    // 属性成长值
		    private int[] AttributeGrowthPointer = null;
		    public int[] AttributeGrowth {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AttributeGrowth out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 26 is converted like Equip.
				    if (AttributeGrowthPointer == null) AttributeGrowthPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 26)));
				    return AttributeGrowthPointer;
			    }
		    }
		    // 设定
		    private string ConstellationPointer = null;
		    public string Constellation {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Constellation out of index, rowNum={0}", _rowNum);
					    
				    }
				    if (ConstellationPointer == null) {
					    // Column 27 is a string-pool ID, resolved like Name.
					    uint strId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 27);
					    ConstellationPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(strId);
				    }
				    return ConstellationPointer;
			    }
		    }
		    // 功能
		    private string SchoolsTextPointer = null;
		    public string SchoolsText {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("SchoolsText out of index, rowNum={0}", _rowNum);
					    
				    }
				    if (SchoolsTextPointer == null) {
					    // Column 28 is a string-pool ID, resolved like Name.
					    uint strId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 28);
					    SchoolsTextPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(strId);
				    }
				    return SchoolsTextPointer;
			    }
		    }
		    // 进阶图标图集
		    private string AdvancedIconAtlasPointer = null;
		    public string AdvancedIconAtlas {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AdvancedIconAtlas out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 29, direct text.
				    if (AdvancedIconAtlasPointer == null) AdvancedIconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 29);
				    return AdvancedIconAtlasPointer;
			    }
		    }
		    // 进阶图标
		    private string AdvancedIconPointer = null;
		    public string AdvancedIcon {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AdvancedIcon out of index, rowNum={0}", _rowNum);
					    
				    }
				    // Column 30, direct text.
				    if (AdvancedIconPointer == null) AdvancedIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 30);
				    return AdvancedIconPointer;
			    }
		    }
		    // 佣兵职责
		    private string DutyPointer = null;
		    public string Duty {
			    get {
				    if (MercenaryTable.singleton.Size <= _rowNum) {
					    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Duty out of index, rowNum={0}", _rowNum);
					    
				    }
				    if (DutyPointer == null) {
					    // Column 31, the highest column index read, is a string-pool ID resolved
					    // like Name.
					    uint strId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 31);
					    DutyPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(strId);
				    }
				    return DutyPointer;
			    }
		    }
	    }
    }
}
