using ROGameLibs;

namespace ROGameLibs
{
public enum AINewGroupFindEndType
{
	kAINewGroupFindEndTypeSequence,//顺序
	kAINewGroupFindEndTypeRandom,//随机
}

public enum AINewGroupEnumSequence
{
	/// <summary>
	/// Numbering starts at 1, leaving 0 free.
	/// </summary>
	kAINewGroupEnumSequenceHp = 1,//血量
	kAINewGroupEnumSequenceHate,//仇恨
	kAINewGroupEnumSequenceDis,//距离

}

public enum AIGroupCompareType
{
	/// <summary>
	/// Powers of two, so combinations fit, e.g. Less|Equal = 3.
	/// </summary>
	kAIGroupCompareTypeLess = 1,//小于
	kAIGroupCompareTypeEqual = 2,//等于
	kAIGroupCompareTypeGreater = 4,//大于

}
}
