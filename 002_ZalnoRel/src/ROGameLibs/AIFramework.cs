using ROGameLibs;

namespace ROGameLibs
{
	public enum AIObjectType
	{
		//角色
		AI_OBJECT_TYPE_ROLE,
		//怪物
		AI_OBJECT_TYPE_MONSTER,
		//通用怪物
		AI_OBJECT_TYPE_MOB_MONSTER,
		//通用怪物
		AI_OBJECT_TYPE_DUMMY_MOB,
		//陷阱
		AI_OBJECT_TYPE_TRAP,
		//NPC
		AI_OBJECT_TYPE_NPC,
		//子弹
		AI_OBJECT_TYPE_BULLET,
		/// <summary>
		/// Explicit 20 leaves room after the listed kinds (0 to 6); sizing by MAX wastes the gap.
		/// </summary>
		AI_OBJECT_TYPE_MAX = 20,
	}

	public enum AttrSourceType
	{
		/// <summary>
		/// -1 sits below INIT so an unknown source never collides with a real one.
		/// </summary>
		ATTR_SOURCE_TYPE_UNKNOW = -1,
		//《加载》初始化
		ATTR_SOURCE_TYPE_INIT = 0,
		//《状态显示对象》显示
		ATTR_SOURCE_TYPE_NEED_SHOW = 1,
		//战斗（采集）触发的改变属性，包含：复仇属性，
		ATTR_SOURCE_TYPE_BATTLE = 2,
		//《战斗反制属性》《进攻方》 check
		ATTR_SOURCE_TYPE_BATTLE_CHECK_BEAT_BACK = 3,
		//《战斗反制属性》《受击方》 结算
		ATTR_SOURCE_TYPE_BATTLE_BEAT_BACK = 4,
	}

	public enum AttrOptionType
	{
		ATTR_OPTION_TYPE_INIT,
		ATTR_OPTION_TYPE_INCREASE,
		ATTR_OPTION_TYPE_DECREASE,
	}

	public enum AttrMgrType
	{
		ATTR_MGR_TYPE_BASIC = 0,            //基础属性
		ATTR_MGR_TYPE_QUALITY_POINT,        //品质点数
		ATTR_MGR_TYPE_BUFF,                 //buff效果
		ATTR_MGR_TYPE_EQUIP,                //装备属性
		ATTR_MGR_TYPE_EXTRA,                //额外扩展, 如城堡围栏，ai黑板等
		/// <summary>
		/// COUNT equals the manager count (5) only while values stay consecutive from BASIC = 0.
		/// </summary>
		ATTR_MGR_TYPE_COUNT
	}


}
