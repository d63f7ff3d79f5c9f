namespace ROGameLibs
{
    /// <summary>
    /// Values are grouped in blocks of 100, each block repeating the same eleven elements in the
    /// same order, so element offset within a block (value % 100) lines up across blocks.
    /// </summary>
    public enum UnitAttrType		//unit属性
    {
        kUnitAttrType_None = 0,					//无
        kUnitAttrType_Wind = 1,					//风
        kUnitAttrType_Soil = 2,					//土
        kUnitAttrType_Fire = 3,					//火
        kUnitAttrType_Water = 4,					//水
        kUnitAttrType_Bane = 5,					//毒
        kUnitAttrType_Holy = 6,					//圣
        kUnitAttrType_Dark = 7,					//暗
        kUnitAttrType_Think = 8, 					//念
        kUnitAttrType_Ghost = 9,					//无形
        kUnitAttrType_ForceNone = 10,			//强制无
        kUnitAttrType_None_2 = 100,				//无
        kUnitAttrType_Wind_2 = 101,				//风
        kUnitAttrType_Soil_2 = 102,				//土
        kUnitAttrType_Fire_2 = 103,				//火
        kUnitAttrType_Water_2 = 104,				//水
        kUnitAttrType_Bane_2 = 105,				//毒
        kUnitAttrType_Holy_2 = 106,				//圣
        kUnitAttrType_Dark_2 = 107,				//暗
        kUnitAttrType_Think_2 = 108, 				//念
        kUnitAttrType_Ghost_2 = 109,				//无形
        kUnitAttrType_ForceNone_2 = 110,			//强制无
        kUnitAttrType_None_3 = 200,				//无
        kUnitAttrType_Wind_3 = 201,				//风
        kUnitAttrType_Soil_3 = 202,				//土
        kUnitAttrType_Fire_3 = 203,				//火
        kUnitAttrType_Water_3 = 204,				//水
        kUnitAttrType_Bane_3 = 205,				//毒
        kUnitAttrType_Holy_3 = 206,				//圣
        kUnitAttrType_Dark_3 = 207,				//暗
        kUnitAttrType_Think_3 = 208, 				//念
        kUnitAttrType_Ghost_3 = 209,				//无形
        kUnitAttrType_ForceNone_3 = 210,			//强制无
        kUnitAttrType_None_4 = 300,				//无
        kUnitAttrType_Wind_4 = 301,				//风
        kUnitAttrType_Soil_4 = 302,				//土
        kUnitAttrType_Fire_4 = 303,				//火
        kUnitAttrType_Water_4 = 304,				//水
        kUnitAttrType_Bane_4 = 305,				//毒
        kUnitAttrType_Holy_4 = 306,				//圣
        kUnitAttrType_Dark_4 = 307,				//暗
        kUnitAttrType_Think_4 = 308, 				//念
        kUnitAttrType_Ghost_4 = 309,				//无形
        kUnitAttrType_ForceNone_4 = 310,			//强制无
        /// <summary>
        /// Energy and SkillEnergy sit far above the element blocks so they never collide with a new
        /// element block added at the next hundred.
        /// </summary>
        kUnitAttrType_Energy = 10000,				//魔力，现实世界用于技能消费
        kUnitAttrType_SkillEnergy = 10001,			//能量 虚拟世界用于技能消费
    }

    /// <summary>
    /// INVALID is -1 so zero stays the "no distance limit" default.
    /// </summary>
    public enum UnitAwayFightType		//攻击距离类型
    {
        UNIT_AWAY_FIGHT_TYPE_INVALID = -1,		//无效
        UNIT_AWAY_FIGHT_TYPE_NONE = 0,			//无距离限制
        UNIT_AWAY_FIGHT_TYPE_TIME = 1,			//按时间
        UNIT_AWAY_FIGHT_TYPE_DISTANCE = 2,		//按距离
    }

    public enum UnitRaceType
    {
        kUnitRaceType_Animal = 0,
        kUnitRaceType_Human = 1,
        kUnitRaceType_Evil = 2,
        kUnitRaceType_Plant = 3,
        kUnitRaceType_Ghost = 4,
        kUnitRaceType_Invisible = 5,
        kUnitRaceType_Fish = 6,
        kUnitRaceType_Angel = 7,
        kUnitRaceType_Insect = 8,
        kUnitRaceType_Dragon = 9,
        kUnitRaceType_Mechanic = 10,
    }

    public enum UnitSexType 
    {
        UNIT_SEX_TYPE_MALE = 0,
        UNIT_SEX_TYPE_FEMALE = 1,
    }

    public enum UnitSizeType
    {
        kUnitSizeType_Normal = 0,  //正常
        kUnitSizeType_Big = 1,		    //大
        kUnitSizeType_Small = 2,   //小
    }

    /// <summary>
    /// Other is -1, below Normal, so the default zero value means a normal monster.
    /// </summary>
    public enum UnitTypeLevel
    {
        kUnitTypeLevel_Other = -1,         //其他
        kUnitTypeLevel_Normal = 0,         //普怪
        kUnitTypeLevel_ELITE = 1,          //小BOSS
        kUnitTypeLevel_BOSS = 2,		   //大BOSS
        kUnitTypeLevel_Mob = 3,       //小怪
        kUnitTypeLevel_Mini = 4,		   //MINI
        kUnitTypeLevel_MVP = 5,			   //MVP
        kUnitTypeLevel_Jewelry = 6,		   //宝箱
        kUnitTypeLevel_Exp = 7,		   //经验球
        /// <summary>
        /// Grass and Task keep their numbers so stored values still map to the same levels.
        /// </summary>
        kUnitTypeLevel_Grass = 8,      //草(废弃)
        kUnitTypeLevel_Task = 9,      //任务(废弃)
        kUnitTypeLevel_WildBattleExp = 10,  //野外对战经验球
        kUnitTypeLevel_BigWorld = 11,  //大世界怪物
        kUnitTypeLevel_Activity = 12, //临时活动类型，不确定
        /// <summary>
        /// MAX equals the count of values from 0 upward; range checks using it exclude Other (-1).
        /// </summary>
        kUnitTypeLevel_MAX = 13, // 最大值
    }

    public enum VarType		//变量类型
    {
        kTypeInt = 0,			//整型
        kTypeFloat = 1,			//浮点
        kTypeString = 2,		//字符串
    }

    public enum VectorForwardType
    {
        kVectorForwardTypePlayerFace = 0,    //玩家面向的一致
        kVectorForwardTypePlayerToDest = 1,    //玩家到目标的方向
        kVectorForwardTypeDestFace = 2,    //目标面向的方向
    }

    /// <summary>
    /// Zero means no condition, so an unset field gives a stage with no victory requirement.
    /// </summary>
    public enum VictoryCondionType      //胜利条件类型
    {
        kVictoryCondionNone = 0,			//无条件
        kVictoryCondionTime = 1,			//存活时间（防守）
        kVictoryCondionKill = 2,			//击杀目标数量（歼灭）
        kVictoryCondionDish = 3,		    //击坏指定目标数量（爆破）
        kVictoryCondionActivateTrigger = 4, //激活按钮或棋盘谜题（机关）  
        kVictoryCondionTargetAlive = 5,     //使得指定目标存活
        kVictoryCondionGetTargetItem = 6,   //拿到指定装备
        kVictoryCondionFinishDungeonTarget = 7, //完成地宫副本目标
    }

    /// <summary>
    /// kFaceAll is 3, the value of kFaceLeft and kFaceRight combined bitwise.
    /// </summary>
    public enum WallCollideType
    {
        kNone = 0,
        kFaceLeft = 1,
        kFaceRight = 2,
        kFaceAll = 3,
    }
}
