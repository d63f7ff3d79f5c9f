using ROGameLibs;

namespace ROGameLibs
{
/// <summary>
/// None is 0, the default value for a monster.
/// </summary>
public enum AffixMonsterType
{
	kAffixMonsterTypeNone,//无天赋
	kAffixMonsterTypeHas,//怪物有天赋
}
/// <summary>
/// Values are implicit (None 0 to Action 3), so inserting an entry shifts later ones.
/// </summary>
public enum AnimTriggerType
{
	/// <summary>
	/// 没有类型
	/// </summary>
	kAnimTriggerTypeNone,
	/// <summary>
	/// 在每次动作开始时，使用这个精灵。
	/// </summary>
	kAnimTriggerTypeEnter,
	/// <summary>
	/// 在每个动作的末尾，使用这个精灵
	/// </summary>
	kAnimTriggerTypeLeave,
	/// <summary>
	/// 在动作完成之前任何时候使用这个精灵。
	/// </summary>
	kAnimTriggerTypeAction,
}
}
