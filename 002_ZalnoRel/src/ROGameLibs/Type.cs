namespace ROGameLibs
{
    /// <summary>
    /// 阵营类型(限制PVP使用)
    /// </summary>
    public enum PVPCampType
    {
        kPVPCamp1 = 1,  // PVP阵营1
        kPVPCamp2,      // PVP阵营2
        /// <summary>
        /// Count aliases the last camp because camps start at 1; iterating from kPVPCamp1 to
        /// kPVPCampCount inclusive visits both camps.
        /// </summary>
        kPVPCampCount = kPVPCamp2,  // PVP阵营数量
    }

    /// <summary>
    /// 支持被动技能PVP数据类型
    /// </summary>
    public enum PVPType
    {
        PVP_PLAYER_KILL_NUM = 0,            // 玩家击败玩家的数量
        PVP_PLAYER_BE_KILLED_NUM,           // 玩家被玩家击败数量
        PVP_CUR_MULTI_KILL_NUM,             // 玩家当前连续击败(一定时间内)的玩家数量
        PVP_MAX_MULTI_KILL_NUM,             // 玩家最大连续击败(一定时间内)的玩家数量
        PVP_CUR_CONSECUTIVE_KILL_NUM,		// 玩家连续击杀的玩家数量
        PVP_MAX_CONSECUTIVE_KILL_NUM,		// 玩家最大击连续杀的玩家数量
        PVP_PLAYER_LYING_DEAD_TIME,         // 玩家因战斗倒地裸命躺在地上的时间
        PVP_PLAYER_SURVIVAL_TIME,           // 玩家生还时间
        PVP_END_CONSECUTIVE_KILL_NUM,       // 玩家终结别人连续击杀的数量
        PVP_PLAYER_ASSIST_NUM,              // 玩家协助击败其他玩家的数量
        PVP_PLAYER_REVIVAL_NUM,             // 玩家复活复活自己的数量
        PVP_RECOVERY_HP_VALUE,              // 玩家回复hp的总量
        PVP_SUFFER_DAMAGE_VALUE,            // 玩家总共受到的伤害量
        PVP_OUTPUT_DAMAGE_VALUE,            // 玩家总共输出的伤害量
        PVP_PLAYER_OCCUPY_COLONY_NUM,       // 玩家占领据点数量
        PVP_DAMAGE_ENTITY_ID_VALUE,         // 玩家总共造成伤害的玩家数量
        PVP_KILL_ENTITY_ID_NUM,             // 玩家总共击杀玩家的数量
        PVP_DAMAGE_MONSTER_ID_VALUE,        // 玩家总共造成伤害的怪物数量
        PVP_KILL_MONSTER_ID_NUM,            // 玩家总共击杀怪物的数量
        PVP_PLAYER_ADD_BUFF_NUM,            // 玩家给别人增加的buff数量
        PVP_PLAYER_HAS_BUFF_TIME,           // 玩家拥有的buff时间
        PVP_PLAYER_SCORE,                   // 玩家积分
        PVP_PLAYER_OCCUPY_COLONY_FIRST_MAN, // 玩家领取领地第一，第一个占领的角色

        /// <summary>
        /// Count of statistics, 23; it matches the number of entries only while the list stays
        /// 0-based and contiguous.
        /// </summary>
        PVP_MAX_COUNT,
    }

    /// <summary>
    /// PVP 正面事件类型
    /// </summary>
    public enum PVPEventHelpfulType
    {
        kPVPEventHelpfulType_Heal = 0,      // 治疗
        kPVPEventHelpfulType_Buff,          // 增益
        kPVPEventHelpfulType_Hit            // 伤害
    }

    /// <summary>
    /// PVP 负面事件类型
    /// </summary>
    public enum PVPEventUnHelpfulType
    {
        kPVPEventUnHelpfulType_DeBuff = 0,  // 减益
        kPVPEventUnHelpfulType_Hit          // 伤害
    }

    /// <summary>
    /// 枚举ro事件定义
    /// </summary>
    public enum ROEventDefine
    {
        kActionLeaveScene = 0,                  //离开场景
        kActionEnterScene = 1,                  //进入场景
        kActionSceneAddEntity = 2,              //往Map中添加了一个实例-Entity
        kActionSceneDelEntity = 3,              //往Map中删除了一个实例-Entity
        kActionSceneViewChange = 4,		        //视野范围发生了变化, 只管理就近的人
        kActionLeaveWall = 5,					//离开房间
        kActionSceneWaveCreate = 6,             //创建怪物波次
        kActionSceneWaveCreatedEntitys = 7,     //波次创建了entity
        kActionSceneWaveDropBuff = 8,           //波次死亡掉落buff
        kActionSceneWaveReset = 9,              //波次重置
        kActionSceneWaveKillWaves = 10,         //杀死指定波次
        kActionSceneWaveEnd = 11,               //波次完成
        kActionSceneWaveBeginCreate = 12,       //波次开始创建
        kActionSceneAIOperator = 13,            //地图内波次AI生效
        kActionSceneTotalAIOperator = 14,       //地图AI生效
		kActionSceneWaveComplete = 15,          //波次血量走完
        kActionSceneWaveCollection = 16,        //波次内采集物生成信号
        kActionSceneWaveNpcEvent = 17,          //波次内Npc交互操作生效
        kActionEnterViewLayer = 18,             //进入视野
        kActionLeaveViewLayer = 19,             //离开视野
        kActionSceneWaveCreatedMonsters = 20,   //波次创建怪物表ID列表
        kActionBorn = 21,			            // 出生

        //移动
        kActionNotFirstBorn = 22,	            // 过场景的出生
        /// <summary>
        /// Values continue implicitly from 22, so inserting a member anywhere below shifts every
        /// later implicit number that client and server exchange.
        /// </summary>
        kActionMoveStart,				        // 开始移动
        kActionMoveStop,				        // 移动结束
        kActionWalking,					        // 开始行走
        kActionChangePosition,
        kActionMount,					        // 骑乘状态切换

        //战斗
        kActionBattleStart,				        // 进入战斗
        kActionBattleStop,				        // 脱离战斗状态
        kActionBeHitStart,				        // 被攻击
        kActionBeHitStop,				        // 被攻击状态结束
        kActionDisplacementStart,		        //定身开始
        kActionDisplacementStop,		        //定身结束
        kActionHeal,					        // 获得治疗
        kActionFight,					        // 偷袭
        kActionForceQuitFight,			        // 强制离开战斗状态
        kActionAddEnemy,				        // 敌人列表增加敌人
        kActionRemoveEnemy,				        // 敌人列表移除敌人
        kActionRealDead,				        // 角色真死

        //状态切换消息
        kActionOnCarryThings,			        // 开始采集
        kActionOnLayDownThings,			        // 结束采集
        kActionStopState,				        // 强制状态清除事件, 强制当前状态。
        kActionSetMovingOrNot,
        kActionDefault,					        // 动作
        kActionSinging,					        // 吟唱
        kActionClienFireSkill,			        // 客户端吟唱结束
        kActionCollect,					        // 采集
        kActionDoCollect,				        //需要经常做的采集
        kActionStopCollect,				        //采集时是否被打断的判断
        kActionCollectCostNum,			        // 采集消耗数量
        kActionCollectSuccess,			        // 采集成功一次
        kActionCompleteCollect,			        //采集结束
        kActionSkill,					        // 战斗技能
        kActionDance,					        // 采集、演出
        kActionSpecial, 				        // 特殊行为，与表现相关 switch 鱼竿、、采集
        kActionStopSpecial,				        // 结束
        kActionLeaveSpecialState,		        // 离开特殊状态
        kActionDoubleActionClip,		        //和风度相关
        kActionStopDoubleActionClip,
        kActionDoubleActionClipControl,
        kActionDoubleActionClipControlCheck,
        kActionDoubleActionClipControlSuccess,
        kActionFishing,					        // 钓鱼
        kActionFishThrow,				        // 抛鱼饵	
        kActionFishUpper,				        // 鱼上钩
        kActionFishUpperNone,			        // 鱼未上钩
        kActionStopFishing,				        // 取消钓鱼
        kActionAutoFish,				        // 自动钓鱼
        kActionStopAutoFish,			        // 取消自动钓鱼
        kActionAutoFishEnable,			        // 启用自动钓鱼
        kActionAutoFishDisable,			        // 禁用自动钓鱼
        kActionDead,					        //死亡
        kActionNavigation,				        //导航进度
        KActionFearRun,					        // 恐惧奔跑
        KActionStun,					        //眩晕
        kActionRevive,							//复活
        kActionRealRevive,						//真实复活，区别在于伪复活不会播放复活特效，且不会触发延后的复活
        kActionTeleportation,			        //传送
        kActionEnableTeleport,			        //启用传送
        kActionMercenaryTeleport,		        //佣兵进入传送门列表传送
        kActionBeatBack,				        // 击退
        kActionBeatBackStop,			        // 击退结束
        kActionBowlingBash,				        // 保龄球冲撞
        kActionStopBowlingBash,			        // 保龄球冲撞结束
        kActionStopHitBackByNonBlock,	        // 受非阻挡技能击退中断
        kActionSkillStart,				        // 技能容器开始使用技能
        kActionSkillEnd,				        // 技能容器结束使用技能
        kActionSingingStart,					// 吟唱
        kActionForceFightStateStart,	        //强制设置战斗状态，发生的事件
        kActionForceFightStateEnd,		        //强制设置战斗状态，结束的事件
        KActionHitBySkill,				        //被技能打中
        kActionAIChangeSeeRoleCount,	        // 改变视野角色的数量
        kActionAIEnable,				        // AI激活了
        kActionAITick,					        // AITick
        kActionAIReceiveTick,			        // 收到AI Tick
        kActionAIEnterFight,			        // AI进入战斗
        kActionAIStop,					        // AI停止
        kActionAIEvent,					        // AI事件
        kActionAIPatrol,				        // AI寻路
        kActionAITimeAxis,				        // AI时间轴
        kActionAIChangedByBuff,			        // Buff导致AI改变
        kActionAIDungeonBossEnterFight,	        // BOSS进入战斗
        kActionAIDungeonBossLeaveFight,	        // BOSS退出战斗
        kActionVehicleStart,			        //进入载具状态
        kActionVehicleStop,				        //退出载具状态
        kActionVehicleGetOn,			        //客户端通知服务器端, 发起载具乘坐请求
        kActionVehicleGetOff,			        //客户端通知服务器端, 发起下载具请求

        //减速带专用
        kActionVehicleAgree,			        // Server端通知Client端，服务器端允许该载具乘坐请求
        kActionVehicleAccelerate,		        // server和client交互，通知载具速度变化

        kActionVehicleChangeOutlook,	        // 转身、动作匹配等外观变化

        kActionTeamCaptainRideVehicle,	        // 载具行为和队员的跟随行为进行联动
        kActionPlayerRideVehicle,		        // 玩家上下载具会同时影响到马具和驾驭者自身

        kActionVehiclePlayerEnter,		        // 玩家进入载具，载具把玩家抓进来
        kActionVehiclePlayerLeave,		        // 玩家离开载具，载具把玩家放出去
        kActionCommonVehicleStart,		        // 时间开始后，这个类型的载具都会开始启动了
        kActionBuffAdd,					        // 增加buff
        kActionBuffDeleteBySelf,		        // 根据自身buff增加时生成的唯一ID删除buff
        kActionBuffDeleteByID,			        // 根据buffid删除buff
        kActionBuffDeleteByItem,		        // 根据buffItem唯一ID删除自身所有来源于这个Item的buff
        kActionBuffDeleteByType,		        // 根据BuffType删除自身所有此类型的buff (客户端表相对与服务器简化许多,这个消息实际用处不大)
        kActionBuffDeleteByEffect,		        // 根据buffId删除战场上含有此EffectId的所有buff
        kActionBuffToHidingState,		        // 进入潜隐状态
        kActionBuffToDeathMimicryState,	        // 进入死亡拟态
        kActionBuffToIgnoreHatred,		        // 免除仇恨
        kActionOutHaloBuff,				        // 产生光环Buff
        kActionAddHaloBuff,				        // 增加光环Buff效果
        kActionRemoveHaloBuff,			        // 光环Buff增加效果被取消调用
        kActionReAddHaloBuff,			        // 光环Buff重新增加效果
        kActionBuffChangeTimeByID,		        // 更改buff增加的时间
        kActionTempChangeAnim,			        // 配置修改小动作和被动小动作buff覆盖
        kActionFinishTempChangeAnim,	        // 持续挂载小动作影响结束
        kActionHatredChange,			        // 仇恨增减
        kActionHatredSet,				        // 仇恨设置
        kActionHatredChangeTarget,				// 仇恨攻击对象改变(宠物)
        kActionBeHatredChange,					// 被仇恨值增加或减少
        kActionHealHatredChange,		        // 治疗的仇恨转移
        kActionFightChange,				        // 进入战斗状态或者脱战事件
        kActionTeamStatusChange,		        // 队伍结构变化了!
        kActionHpChange,				        // 生命值改变事件
        kActionCauseRealDamage,			        // 造成伤害事件
        kActionTeamMemberCauseRealDamage,				// 队友对怪物RealDamage
        kActionAttackerBeHeal,			        // 被治疗事件(角色做为被治疗对象)
        kActionAttackerBeRevive,                // 被复活
        kActionFightGroupChange,		        // Mob怪物战斗群组随机变化事件
        kActionRandomShuffleHatred,		        // 仇恨的随机目标变化列表
        kActiconHatredGroup,			        // 受击者队伍仇恨共享
        kActionBeAttack,				        // 被攻击 只管理技能
        kActionAttack,					        // 攻击
        kActionDropItems,				        // 掉落物品事件
        kActionPickUpItem,				        // 拾取物品事件まだ未使用
        kActionAttachSkillTrans,		        // 连接到技能转换容器
        kActionAttachSkillUnTrans,		        // 连接到技能非转换容器
        kActionDetachSkillTrans,		        // 脱离技能转换容器
        kActionDetachSkillUnTrans,		        // 脱离技能非转换容器
        kActionAttachBuffSkillTrans,	        // 连接到技能转换容器
        kActionAttachBuffSkillUnTrans,	        // 连接到技能非转换容器
        kActionDetachBuffSkillTrans,	        // 脱离技能转换容器
        kActionDetachBuffSkillUnTrans,	        // 脱离技能非转换容器
        kActionBeSinging,				        // 打断吟唱
        kActionServerRequestCastSkill,	        // call entity skill event
        kActionOnLogin,					        // 玩家进入游戏
        kActionOnLogout,				        // 下线事件
        kActionStealMonster,			        // 窃取怪物
        kActionEquipChange,				        // 装备更改
        kActionEquipLoginChange,		        // 登陆时候的装备更改，和装备更改的分开。
        kActionRealEquipChange,			        // 装备更改的拆分
        kActionRealEquipActiveSkill,	        // 装备上被动技能影响
        kActionRealEquipCardChange,		        // 卡槽变动引起的Item技能增加和删除
        kActionEquipDisable,			        // 禁用装备效果
        kActionEquipEnable,				        // 启用装备效果
        kActionMedalChange,				        // 勋章更改
        kActionMedalLoginChange,		        // 登陆时候的勋章更改，和装备更改的分开。
        kActionMoved,					        // 移动到指定位置成功后给系统的通知( 主要配合系统做镜头处理 )
        kActionKillEntity,				        // 玩家击杀实体怪物
        kActionBuffAddSkillTrans,		        // Buff增加造成技能转换容器切换
        kActionBuffAddSkillUnTrans,		        // Buff增加取消技能转换容器切换
        KActionStopStunByBuff,			        // buff被驱散掉了正在眩晕的状态
        kActionBuffClearVisibleList,	        // Buff 清理可视表
        kActionBuffAddVisibleEntity,	        // Buff 增加可视实体
        kActionBuffClearReleaseSkillInAbnormalStateList,	    // Buff 清理异常状态下可释放技能列表
        kActionBuffAddReleaseSkillInAbnormalStateList,		    // Buff 增加异常状态下可释放技能列表
        kActionBuffMobAskOwnerSyncVision,	    // Buff 强制进入异常状态
        kActionBuffClearImmuneList,				// Buff 清理免疫列表
        kActionBuffAddImmuneList,				// Buff 增加免疫列表
        kActionDungeonFoodCooked,		        // 料理成功
        kActionCookingGetFood,			        // 玩家自己取出料
        kActionCookingPutFood,			        // 玩家放置料到锅中
        kActionCookingChoppingFood,		        // 玩家进行配菜按下空格
        kActionSpecialPrizeEffect,		        // 播放连连通中的特殊奖励
        kActionSpecialPrizeTransform,	        // 变身
        kActionSpecialPrizeEffectBGM,	        // 播放BGM
        kActionBodyChangeSmall,			        //改变身体的大小
        kActionStartPullSwtich,			        //开始拉开关
        kActionEndPullSwtich,			        //结束拉开关
        kActionShutSwtich,				        //关
        kActionShareHP,					        //强制共享血量
        /// <summary>
        /// kRoEventCount is not the last member: the members after it continue numbering from it,
        /// so it counts only the events declared before it, and code sizing arrays by it cannot
        /// index the later events.
        /// </summary>
        kRoEventCount,					        //计数标记
        kActionRoleDead,						//玩家死亡通知
        kActionPlayerWallChanged,				//玩家墙壁状态改变(个人墙壁CD状态、World墙壁状态变化NavCube刷新)
        kActionStartNavigation,					//开始导航
        kActionInterruptNavigation,				//导航被中断
        kActionForceStartNavigation,			//提示重新开始导航
        kActionStartOrContinueNavigation,		//提示 寻路导航里面开始或者继续导航的事件
        kActionBackToPatrolNavigation,			//返回导航巡逻
        kActionClimbing,						//开始攀爬
        kActionClimbingFinish,					//脱离攀爬
        kActionLifeSkillTransport,				//切换到生活技能状态
        kActionLifeEquipTransport,				//切换到生活技能装备状态
        kActionChangePassiveActive,				//切换到被动状态
        kActionBehitStopBuff,					//中断buff
        kActionEntityEnterTriggerObject,		//实体进入交互触发器物件
        kActionEntityLeaveTriggerObject,		//实体离开交互触发器物件
        kActionTriggerObjectSync,				//交互触发器物件中全部实体信息
        kActionBeginTransfigure,				// 开始变身
        kActionBeginTransfigurePauseBuff,		// 开始变身暂停附加buff
        kActionDoTransfigure,					// 变身锻炼过程
        kActionOverTransfigure,					// 结束变身
        kActionEndTransfigure,					// 结束变身，进入稳定状态
        kActionEndTransfigureResumeBuff,		// 结束变身恢复附加buff
        kActionEndTransfigureInGuildScene,		// 结束变身通知工会
        kActionUnRideBattleVehicle,				// 战斗载具坐下
        kActionRideBattleVehicle,				// 战斗载具 - 站立
        kActionBuffAppend,						// Buff追加时间
        kActionCurveReload,						// NRSC 路径地图信息重新读取
        kActionPatrolSwitch,					// NRSC PatrolSwitch状态开关命令
        kActionTriggerDungeonEnd,				// 交互物件关闭地城驱动剧情结束
        kActionTriggerClose,					// 交互物件关闭
        kActionBuffStartBlessing,				// Buff对其他entity开始祝福
        kActionBuffStopBlessing,				// Buff对其他entity结束祝福
        kActionKillMonster,						// 玩家击杀其他怪物
        kActionTeamInfoChange,					// 队伍信息变化
        kActionDailyRefreshCD,					// 每日刷新CD过了
        kActionRoleSceneChange,					// 角色自己场景改变
        kActionGetItem,                         // 获得道具
        kActionUseItem,                         // 使用道具
        kActionReplacerChange,                  // 家园替身改变
        kActionGuildHuntTreasureGive,           // 触发赏金猎人任务，宝箱传递物件交互
        kActionGuildDinnerActiveStart,          // 庆功活动美食节活动开始
        kActionGuildDinnerCookingStart,         // 庆功活动美食节厨艺比试烹饪进行中
        kActionGuildDinnerDishPrepare,          // 庆功活动美食节宴会上菜
        kActionGuildDinnerEatDish,              // 庆功活动美食节吃菜
        kActionGuildDinnerAddDishEvent,         // 庆功活动美食节增加菜品
        kActionGuildDinnerTaskAccepted,         // 庆功活动接受任务
        kActionPlayerEnterWall,                 // 玩家进入墙壁
        kActionCheckWallStatus,                 // 刷新墙壁状态(创房、回到房间/墙壁)
        kActionSceneOperatorRefresh,            // 场景Tips\收集更新
        kActionSceneRefreshCovery,              // 入场刷新机制（兼容收集物刷新进入可能新刷新的设定）
        kActionThemePartyEvent,                 // 美观派对事件通知
        kActionThemePartyMirrorCreate,          // 佣兵看见镜像角色
        kActionPVPHeal,                         // PVP 治疗事件
        kActionPVPKill,                         // PVP 击杀事件
        kActionPVPBuff,                         // PVP 增益事件
        kActionPVPSpecialBuff,                  // PVP 增益事件, 其他buff作用时产生，如在状态下获得殴打+50%的buff
        kActionPVPRevival,                      // PVP 复活事件
        kActionPVPColony,                       // PVP 据点事件
        kActionPVPHP,                           // PVP 生命值改变事件
        kActionUpdatePVP,                       // PVP自身积分更新
        kActionWaveSpawnerSendEnd,              // Path上的Wavespawner给出状态(波次结束了，并且所有的怪物都清完了)
        kActionMazeProcessToRoom,               // 迷宫系统修改通行进度并刷新房间视野
        kActionMazeEventCreator,                // 迷宫内事件生成器
        kActionObjectTransportInit,             // 设置通过系统进行传送 无视条件
        kActionStayTransport,                   // 站在某些传送点上来回反复传送触发了直接全部传送离开了的事件
        kActionMazeRoomStay,                    // 迷宫房间内的停留时间过长会 导致这个房间的怪物积蓄愤怒值
        kActionTowerDefenseBigWaveEnd,          // 塔防传送通知(小怪、BOOS、刷新、清除)
        kSceneTriggerSceneReset,				// 场景交互触发器重置
        kSceneTriggerDirectReset,				// 场景直接重置
        kSceneTriggerSceneStart,				// 场景开始
        kSceneTriggerSceneStop,					// 场景结束
        kSceneWeatherChange,                    // 场景天气改变
        kActionAISceneEvent,                    // ai 场景影响
        kActionDanceComplete,                   // 舞蹈结束事件
        kActionTeamMemberFollowChange,          // 结队成员跟随状态改变
        kActionScenePerformActorEnterScene,     // DUNGEONCLIENT, 场景表演Actor进入场景
        kActionScenePerformActorLeaveScene,     // DUNGEONCLIENT, 场景表演Actor离开场景
        kActionSceneActorSwitchAxis,            // DUNGEONCLIENT, 场景表演Actor切换轴线
        kDiscoverBoli,                          //发现波利
        kActionTalkToNpc,                       // 与NPC交谈
        kActionSwitchDanceBGM,                  // 切换跳舞音乐
        kActionStopSpecialByTrigger,            //交互物件导致的状态打断 交互物件使用流程中 
        kActionStopTempAnimByTrigger,           //交互物件影响，将stand onstage临时表现打断
        kActionStopTeleportTrigger,             //交互物件影响，将传送流程打断
        kActionNpcScript,						// NPC动画事件
        kActionTakePhoto,                       // 拍照
        kActionObjAnimation,					// 变身状态的api接口影响的Obj表现
        kActionMercenarySelectSkill,            // 佣兵技能选择
        kActionMercenaryCreate,                 // 佣兵生成
        kActionMecenaryChangeStatus,            // 佣兵状态变化
        kActionTeleportCheckTriggerCollisionInView,//TeleportSceneChanged 全视口传送蓝色Trigger检查
        kActionSceneTriggerRecordSceneTriggerState,             //敌人激活情况成功，通知到场景交互触发器中，将广播发至敌人怪物
        kActionSceneTriggerRecordSceneTriggerStateIndividual,   //单独通知敌人怪物
        kActionEnterCollision,                  //进入碰撞区域
        kActionLeaveCollision,                  //离开碰撞区域
        kActionCheckSkillTarget,                //检查技能目标
        kActionTeamChangeCaptain,				//队伍改变队长
        kActionTeamBuffAdd,						//队伍Buff效果添加
        kActionTeamBuffRemove,					//队伍Buff效果去除，挂了就没效果了
        kActionSceneDelegateDanceStart,         //场景委托舞蹈开始
        kActionSceneDelegateDanceStop,          //场景委托舞蹈结束
        kActionSceneEvent,						//通用场景事件
        /// <summary>
        /// From here values are explicit and grouped by thousands; the implicit sequence above must
        /// stay below 1000 or it would collide with these.
        /// </summary>
        kActionBuffStopStateSinging = 1000,		// buff停止吟唱状态
        kActionBuffStopStateSkill = 1001,		// buff停止技能状态
        /// <summary>
        /// These timing values are not in ascending order and 2001, 2002, 2008, 2014, 2015 and 2025
        /// are unused; any new value must be checked against the whole list for duplicates, since
        /// the compiler allows repeated enum values.
        /// </summary>
        kActionBuffTimingOnAdd = 2000,
        kActionBuffTimingOnRemove = 2006,
        kActionBuffTimingAppend = 2007,
        kActionBuffTimingOnAddTime = 2013,
        kActionBuffTimingEquipChange = 2009,
        kActionBuffTimingAttack = 2004,
        kActionBuffTimingAttributeSpecialChange = 2005,
        kActionBuffTimingBeHit = 2003,
        kActionBuffTimingBeHitBeforeCalculate = 2010,
        kActionBuffTimingAttackBeforeCalculate = 2011,
        kActionBuffTimingKillEntity = 2012,
        KActionBuffTimingHosterDead = 2016,
        kActionBuffTimingGetOnBattleVehicle = 2017,
        kActionBuffTimingGetOffBattleVehicle = 2018,
        kActionBuffTimingBeatBackEnd = 2019,
        kActionBuffTimingPassiveSkillLevelChange = 2020,
        kActionBuffTimingChangeJob = 2021,
        kActionBuffTimingFightChange = 2022,
        kActionBuffTimingUnserializeFinish = 2023,
        kActionBuffTimingAttackBeforeJudge = 2024,
        kActionBuffTimingEnvironmentChange = 2026,
        kActionBuffTimingEntityEnterFight = 2027,
        kActionBuffTimingEntityOutFight = 2028,
        kActionBuffTimingSkillDetach = 2029,

        kPowerAddUnitAttrNone = 3000,		//给单位(附加)增加活力 - 无属性
        kPowerAddUnitAttrWind = 3001,		//给单位(附加)增加活力 - 属性:风
        kPowerAddUnitAttrSoil = 3002,		//给单位(附加)增加活力 - 属性:地
        kPowerAddUnitAttrFire = 3003,		//给单位(附加)增加活力 - 属性:火
        kPowerAddUnitAttrWater = 3004,		//给单位(附加)增加活力 - 属性:水
        kPowerAddUnitAttrBane = 3005,		//给单位(附加)增加活力 - 属性:毒
        kPowerAddUnitAttrHoly = 3006,		//给单位(附加)增加活力 - 属性:圣
        kPowerAddUnitAttrDark = 3007,		//给单位(附加)增加活力 - 属性:暗
        kPowerAddUnitAttrThink = 3008,		//给单位(附加)增加活力 - 属性:念
        kPowerAddUnitAttrGhost = 3009,		//给单位(附加)增加活力 - 属性:鬼
        kPowerAddUnitAttrForceNone = 3010,	//给单位(附加)增加活力 - 属性:强制为无属性(召唤物保持和创造者一致时用)		

        /// <summary>
        /// Energy values sit at 13000 rather than continuing the 3000 range, keeping them apart
        /// from the per-attribute values 3000 to 3010.
        /// </summary>
        kPowerAddUnitAttrEnergy = 13000,    // 能量,技能目标选择类型决定的被消耗的对象
        kPowerAddUnitAttrSkillEnergy = 13001,  // 物理(技能)消耗，技能目标填谁就消耗谁的， 按照消耗的副作用

        kSceneTriggerTimingGroupInvalid = 4000,				//无效
        kSceneTriggerTimingGroupInit = 4001,					//地图初始化
        kSceneTriggerTimingGroupPlayerEnter = 4002,			//玩家进入
        kSceneTriggerTimingOnObjectClick = 4003,				//交互Object点击
        kSceneTriggerTimingEnterFishpond = 4004,				//进入鱼池
        kSceneTriggerTimingServerEnter = 4005,			// 进入
        kSceneTriggerTimingClickUI = 4006,       // 点击HN UI
        kSceneTriggerTimingGroupBigWorld = 4007,				//大世界
        kSceneTriggerTimingServerStay = 4008,			// 停留
        kSceneTriggerTimingCreateMazeTransport = 4009,				//产出传送点
        kSceneTriggerTimingWeatherChange = 4010,		// 天气变化
        kSceneTriggerTimingDungeonsResult = 4011,				//副本结算
        kSceneTriggerTiming2TriggerGroupEvent = 4012,			//触发组触发
        kSceneTriggerTimingServerAllStay = 4013,			// 全员停留
        kSceneTriggerTimingServerLeave = 4014,			// 离开
        kSceneTriggerTimingFromClient = 4015,			// 客户端触发
        kSceneTriggerTimingFromSceneRecord = 4016,				//场景记录触发
        kSceneTriggerTimingEnterDungeons = 4017,				//进入地下城
        kSceneTriggerTimingWaveStart = 4018,					//波次开始
        kSceneTriggerTimingWaveEnd = 4019,					//波次结束
        kSceneTriggerTimingRangeTimedTrigger = 4020,          //范围计时触发器
        kSceneTriggerTimingDelayCheckEnter = 4021,              //延迟处理触发器的进入状态

        /// <summary>
        /// 5000 to 5003 bracket the scene trigger firer events, so a range check between this and
        /// the Max member covers the two boss room events.
        /// </summary>
        kActionSceneTriggerFirerSceneEvents = 5000,			//定时触发
        kActionSceneTriggerEnterBossRoom = 5001,
        kActionSceneTriggerLeaveBossRoom = 5002,
        kActionSceneTriggerFirerSceneEventsMax = 5003,		//定时触发
        /// <summary>
        /// Upper bound of all event values; any new explicit value must stay below it.
        /// </summary>
        ROEventDefine_Max = 5004,
    }


    public enum ROLocalNameType
    {
        kLocalNameTypeNone = 0,
        kLocalNameTypeID = 1,
        kLocalNameTypeKey = 2,
        kLocalNameTypeCusmStr = 3,
        kLocalNameTypeItem = 4,
        kLocalNameTypeAchievement = 5,
        kLocalNameTypeRole = 6,
        kLocalNameTypeCrystal = 7,
    }


    public enum ROSceneTriggerObjectInt32ParamType
    {
        STOInt32ParamType_Enable = 0,           // 使能
        STOInt32ParamType_TeleportDoor,         // 可以使用传送门
        STOInt32ParamType_BackLastScene,        // 获得上一场景信息
        STOInt32ParamType_AnimTransLength,      // 改变动作切段的长度
        STOInt32ParamType_AnimUsePercentage,    // 动作切段：启用百分比切段
        STOInt32ParamType_ShowCheckButton,      // 翻牌子的检查界面
        STOInt32ParamType_EnterCheckTime,       //进入检查的时间
        /// <summary>
        /// Used as an array length; every parameter above must stay contiguous from 0 so each one
        /// indexes within it.
        /// </summary>
        STOInt32ParamType_Count,                // 数组的长度的大小，使用之前/之后都没有自己用到的属性，可以混用这个设置规则
    }

    public enum ROSceneTriggerObjectStringParamType  
    {
        STOStringParamType_ObjAnimTransClipPath = 0,      // 过渡动画的路径
        STOStringParamType_ObjAnimReachClipPath,          // 抵达动画的路径
        /// <summary>
        /// Array length for string parameters, 2 while the entries run 0 and 1.
        /// </summary>
        STOStringParamType_Count,                         // 数组的长度的大小，使用之前/之后都没有自己用到的属性，可以混用这个设置规则
    }

    public enum SceneDeliverType
    {
        SceneDeliver_None = 0,  // 无方向
        SceneDeliver_Wall,      // 对应墙壁
        SceneDeliver_Revive,    // 对应复活点
        /// <summary>
        /// Values 3 and 4 are skipped; Mirror must stay 5 to match peers.
        /// </summary>
        SceneDeliver_Mirror = 5,    // 对应镜像点
    }

    public enum SceneEnterPositionProcessorType
    {
        kSceneEnterPositionProcessorTypeDefault = 0,    // GamePlay常规场景，随机进出地点
        kSceneEnterPositionProcessorTypePvp,            // Pvp场景，阵营固定进入点
        kSceneEnterPositionProcessorTypeMaze,           // Maze场景(目前和kSceneEnterPositionProcessorTypeDefault等同)
        kSceneEnterPositionProcessorTypeCook,           // Cook场景，固定进入点
    }

    public enum SceneID
    {
        /// <summary>
        /// Only one scene ID is named; the value 4 must match the scene data.
        /// </summary>
        KSceneIDNanMen = 4
    }


    public enum SceneMode
    {
        kSceneModeSolo, //  单机
        kSceneModeServer,   //  联网
    }


    public enum SceneObjType
    {
        kSceneObjType_Seat,     //座椅
        kSceneObjType_Switch,   //开关
        kSceneObjType_One_Cooking,//单人烹饪
        kSceneObjType_Muti_Cooking,//多人烹饪
        kSceneObjType_HighLight_Only,//仅toltip
        /// <summary>
        /// 5 and 8 are unused; the explicit values below must keep matching the data.
        /// </summary>
        kSceneObjType_Special_Prize = 6,//特殊奖励
        kSceneObjTypeClimbing = 7,//可攀墙面
        kSceneObjType_Drug = 9,//制药
        kSceneObjType_Sweet = 10,//蛋糕
        kSceneObjType_Smelt = 11,//选原料
        kSceneObjType_Cooking_Combination = 12,//共同烹饪
        kSceneObjtype_Drug_Combination = 13,//共同制药
    };


    public enum SceneOperatorType
    {
        SceneOperatorTypeTipsRefresh = 0,     //Tips刷新
        SceneOperatorTypeTipsCollectionRefresh, //收集TIPS刷新
    }


    public enum SceneType
    {
        kSceneTypeNone = 0,          //default
        kSceneTypeHall = 1,          //大厅
        kSceneTypeWild = 2,         //野外
        kSceneTypeCopy = 3,         //副本
        kSceneTypeAreaPrepare = 4,   //pvp野外准备场景	
        kSceneTypeAreaPvp = 5,   //pvp野外战斗场景
        kSceneTypeCooking = 6,   //烹饪场景
        kSceneTypePvpCampWaiting = 7,	//派对等待场景
        kSceneTypePvpCamp = 8,			//派对战斗场景
        kSceneTypeGuildScene = 9,       //工会地图
        kSceneTypeRoyalExercise = 10,    //皇家演武
        kSceneTypeRoyalGVG = 11,        //皇家GVG
        kSceneTypeGuildCity = 12, //公会之城

    }


    public enum SceneViewMask  // 场景视野掩码
    {
        /// <summary>
        /// Each bit is 1 shifted by an ObjectType value, so reordering or inserting ObjectType
        /// members silently changes these masks; DUMMY_MOB (3), TRAP (4), NPC (5), BULLET (6) and
        /// VEHICLE (9) give 0x278.
        /// </summary>
        kSceneViewMaskCommon = (1 << (int)ObjectType.OBJECT_TYPE_DUMMY_MOB) |	// 空占位符MOB
                                (1 << (int)ObjectType.OBJECT_TYPE_TRAP) |		// 玩家放置的陷阱
								(1 << (int)ObjectType.OBJECT_TYPE_NPC) |		// Npc
								(1 << (int)ObjectType.OBJECT_TYPE_BULLET) |		// 子弹
								(1 << (int)ObjectType.OBJECT_TYPE_VEHICLE),		// 载具

        /// <summary>
        /// Monster (1) and mob monster (2) give bits 0x6; with 32-bit int masks, ObjectType values
        /// used here must stay below 31.
        /// </summary>
        kSceneViewMaskGrid = (1 << (int)ObjectType.OBJECT_TYPE_MONSTER) |
                                (1 << (int)ObjectType.OBJECT_TYPE_MOB_MONSTER),

        /// <summary>
        /// NPC (5), WALL (8), COLLECTION (10) and DROPBUFF (11) give 0xD20; NPC also appears in the
        /// common mask, so the two masks overlap on that bit.
        /// </summary>
        kSceneViewMaskPVP = (1 << (int)ObjectType.OBJECT_TYPE_NPC) |      // Npc
                            (1 << (int)ObjectType.OBJECT_TYPE_WALL) |     // 城墙
                            (1 << (int)ObjectType.OBJECT_TYPE_COLLECTION) |   // 采集物
                            (1 << (int)ObjectType.OBJECT_TYPE_DROPBUFF),		// DropBuff对象
    }



    public enum ShowTipType
    {
        kShowTipType_NormalTips = 0, //普通飘字提示
        kShowTipType_KeyTips, //固定显示在HUD的提示
        kShowTipType_TVNotice, //屏幕左上方的公告显示
        kShowTipType_ChatBubble, //聊天气泡提示
        kShowTipType_FightResultTips, //战斗伤害结算显示
        kShowTipType_LongLastingNotice, //超大公告信息
    }


    /// <summary>
    /// 技能目标类型:为方便选择加的
    /// </summary>
    public enum SkillChooseTargetType
    {
        kSkillType_All = 0, 	//所有人:自己，队员，所有敌人
        kSkillType_Self,		//自己自己肯定知道
        kSkillType_Friend,		//友方:自己，队员，中立
        kSkillType_Team,		//队伍:自己，队员
        kSkillType_Enemy,		//敌方:敌方
        kSkillType_DeadFiend,	//死亡的友方
    }


    /// <summary>
    ///  技能最大最小层数的定义 
    /// </summary>
    public enum SkillCoreCount
    {
        /// <summary>
        /// Step values applied to a skill core count, so their sign gives the direction.
        /// </summary>
        SkillCoreCount_Minus_One = -1,     // 减一
        SkillCoreCount_Add_One = 1,     // 加一
    }


    public enum SkillEndReason
    {
        KSkillEndReason_Unknow = 0,          // 未知
        KSkillEndReason_Client_Stop = 1,     // 客户端主动发协议打断
        KSkillEndReason_Time = 2,            // 吟唱时间超时,一般是只有吟唱技能才会抛出这个错误
        KSkillEndReason_Stop = 3,            // 正常的中断:(吟唱等待被打断)
        KSkillEndReason_Over_Time = 4,       // 吟唱超时
        KSkillEndReason_Cost = 5,            // 消耗不能少
        KSkillEndReason_CD = 6,              // CD
        KSkillEndReason_Illegal_State = 7,   // 状态不合法
        KSkillEndReason_Illegal_Target = 8,  // 目标不合法
        KSkillEndReason_Illegal_Cast_Point = 9, // 释放点不合法
        KSkillEndReason_Illegal_Lua = 10,    // 脚本有异常
        KSkillEndReason_Illegal_Skill_Id = 11, // 技能不存在
        KSkillEndReason_Distance = 12,       // 距离过远
        KSkillEndReason_Clear = 13,          // 被清理(主动的销毁，例如角色真死了，直接销毁随身的所有buff)
        KSkillEndReason_Weapon = 14,         // 装备错误
        KSkillEndReason_QTE_Error = 15,          // QTE状态出错
        KSkillEndReason_ATTR_No_Skill = 16,  // 属性不匹配
        KSkillEndReason_Exceed_Limits = 17,  // 超出了位置限制
        KSkillEndReason_Not_In_Scene = 18,   // 场景内不允许释放
        KSkillEndReason_Defend_OnWall = 19,     // 墙上防守，不允许转向
        KSkillEndReason_Illegal_Scene = 20,  // 所在场景不合法
        KSkillEndReason_Illegal_Scene_Type = 21,  // 所在场景Type不合法
        KSkillEndReason_Arrow_Item_Num = 22, // 箭矢数量不足!
        KSkillEndReason_Illegal_Skill_UUID = 23, // 技能Boucle UUID不合法!
    }


    /// <summary>
    /// 枚举SkillRangeType
    /// </summary>
    public enum SkillRangeType
    {
        kSkillRangeType_Near = 0, 	// 近程
        kSkillRangeType_Remote,		// 远程
        kSkillRangeType_distance,	// 随动平台
    }


    /// <summary>
    /// SkillTableHatedType
    /// </summary>
    public enum SkillTableHatedType
    {
        kEffectSkillType_ActiveHurt = 1,	// 主动造成伤害
        kEffectSkillType_ActiveSupport = 2,	// 主动辅助
        kEffectSkillType_Sneer = 3,			// 嘲讽
        kEffectSkillType_HurtSupport = 4,	// 主动伤害辅助
        kEffectSkillType_Invalid = 5,		// 不产生仇恨转移
    }

    /// <summary>
    /// 枚举SkillTableType
    /// </summary>
    public enum SkillTableType
    {
        kSkillTableType_Normal = 0, 		// 常规
        kSkillTableType_Steal,				// 怪物偷窃
        kSkillTableType_BowlingBash,		// 保龄球冲撞
        kSkillTableType_Move,				// 位移
        kSkillTableType_DeControl,			// 控制解除
        kSkillTableType_AOECanBlock,		// 可以消耗墙
    }


    // 技能作用时机
    public enum SkillTriggerTiming
    {
        SkillTriggerTiming_Attack = 0,     // 攻击时作用
        SkillTriggerTiming_End = 1,        // 使用结束时作用
        SkillTriggerTiming_Start = 2, 	   // 使用开始时作用
        /// <summary>
        /// Upper sentinel that marks a timing as invalid, not a real timing.
        /// </summary>
        SkillTriggerTiming_MAX = 3,        // 无效
    }


    /// <summary>
    /// SpecialPrize枚举类型
    /// </summary>
    public enum SpecialPrizeType
    {
        kSpecialPrizeTypeNone = 0,			// 无
        kSpecialPrizeTypeEffect,			// 表现
        kSpecialPrizeTypeTransform,			// 变形
        kSpecialPrizeTypeBGM,				// 背景音乐
    }


    /// <summary>
    /// 场景阶段类型定义
    /// </summary>
    public enum StageType
    {
        /// <summary>
        /// Single explicit stage value, which must match the stage data.
        /// </summary>
        kStageTypePlatform = 12,	// 平台
    }


    /// <summary>
    /// 状态定义
    /// </summary>
    public enum StateDefine
    {
        kStateDefault,      //默认
        kStateSinging,     //吟唱状态
        kStateSkill,         //技能状态
        kStateSpecial,      //以后需要分离，现在还没想好如何分离，需要将身体穿透移出出来
        kStateDead,         //死亡状态
        kStateFearRun,      //恐惧奔跑
        kStateBehit,        //受击状态
        kStateStun,         //眩晕
        kStateClimbing,     //攀爬状态
        kStateCollect,      //采集状态
        kStateBorn,         //出生状态
        kStateFishing,      // 钓鱼状态(钩鱼时间条)
        kStateDoubleActionClip,     //风度相关的状态
        kStateDance, //舞蹈状态
        kStateSceneTriggerObject,      //场景交互触发器物件
        /// <summary>
        /// Number of states, 15, while the list stays implicit from 0.
        /// </summary>
        kStateCount,
    }


    /// <summary>
    /// 使用MASK表示的状态定义(处理状态切换时要用到,因为在切换时有些状态是可以跳过的)
    /// 例如:  奔跑恐惧时，把Hit状态mask掉，那么就不会有击中动作。
    /// 可以在切换时通过这种方式屏蔽掉某些状态。
    /// 备注:  通过一定得方式、可以将模块行为之间的联系屏蔽掉。
    /// </summary>
    public enum StateNotHideMaskDefine
    {
        /// <summary>
        /// One bit per state, but bit positions do not follow StateDefine: kStateDefault has no bit
        /// and the vehicle bit has no state, so a StateDefine value cannot be shifted to get its
        /// mask.
        /// </summary>
        kStateMaskSinging = 1 << 0,
        kStateMaskSkill = 1 << 1,
        kStateMaskSpecial = 1 << 2,
        kStateMaskDead = 1 << 3,
        kStateMaskFearRun = 1 << 4,
        kStateMaskBehit = 1 << 5,
        kStateMaskStun = 1 << 6,
        kStateMaskClimbing = 1 << 7,
        kStateMaskCollect = 1 << 8,
        kStateMaskBorn = 1 << 9,
        kStateMaskFishing = 1 << 10,
        kStateMaskVehicle = 1 << 11, //这个可能之后考虑去掉，之间特殊的处理
        KStateMaskDoubleActionClip = 1 << 12,
    };


    /// <summary>
    /// 状态切换类型定义
    /// </summary>
    public enum StateTransitionType
    {
        kInitiativeTransfigured = 0,    // 主动变身状态
        kGroundVehicle,                 // 坐地载具状态
        kFlyVehicle,                    // 飞行载具状态
        kSceneInteraction,              // 场景交互状态
        kPhoto,                         // 摄影状态
        kSingleAction,                  // 单人动作状态
        kClimbAction,                   // 攀爬动作状态
        kCollectionAction,              // 采集动作状态

        kPassiveTransfigured,           // 被动变身状态
        kTaskInteractive,               // 任务交互状态
        kNpcInteractive,                // NPC交互状态
        kPlayerInteractive,             // 玩家交互状态
        kGoFight,                       // 战斗出发
        kPassiveGoFight,                // 被动战斗出发
        kUnrealDeath,                   // 被动裸命倒地
        kChangeLine,                    // 换线
        kRidingFight,                   // 载具战斗
        kWeatherAction,                 // 天气表现
        kFishingAction,                 // 钓鱼动作
        kPublicVehicle,                 // 坐公共载具
        kBackToGuild,                   // 返回公会基地

        kCoupleGroundVehicle,           // 双人坐地载具
        kCoupleFlyVehicle,              // 双人飞行载具
        kCoupleActionFragment,          // 双人次元片
        kCoupleActionContinue,          // 双人进行态

        kChatRoom,                      // 聊天室
        kTransferProfession,            // 发型间
                                        // 以下变身状态：只可在游戏内变身,但不可在游戏外变身。为后续保留该状态
        kSpecialBuff,                   // 特殊buff
        kRunBusiness,                   // 跑商
        kPathFinding,                   // 寻路
        kCarryItem,                     // 负重搬运
        kBuffStateMutex,				// buff状态互斥
        kStateTransitionWatch,          // 观战切换
        kStateTransitionDance,          // 专门用来处理跳舞的状态切换
        kStateRoleDetached,             // 角色游戏内分身的时候
        kStateTransitionRequestSinging,	// 吟唱过程中请求切换
        kStateTransitionWildDance,     // 随便乱跳
        kStateTransitionAutoCollect, //自动采集

        /// <summary>
        /// Count of transition kinds; per its comment it must stay under 500, since values from 500
        /// on are reserved.
        /// </summary>
        kStateMaxCount,  // 枚举值数量以下定义的保留字段(枚举数量不能超过500，从 500---（2^64-1） 切换字段都需要结合使用)
        /// <summary>
        /// Fixed at 500 so it stays clear of the implicit transition values above.
        /// </summary>
        kUseItemLimit = 500,//使用道具次数限制
    }


    /// <summary>
    /// 状态切换状态定义
    /// </summary>
    public enum StateValueType
    {
        /// <summary>
        /// -1 marks an ignorable entry, keeping 0 for forbidding a transition.
        /// </summary>
        kMutexStateNone = -1,        ///无效可以忽略   		ex:  KActionCollectInit
        kForbidTransition = 0,		///不允许切换      		ex:  KActionBorn
        kCanTransition,				///允许切换		     	ex:  KActionStopDance
        kNeedCodeTransition,		///需要进入代码判定切换  	ex:  KActionClienFireSkillEnd
        kClientProcess,				///客户端切换处理
    }


    /// <summary>
    /// 表 'DungeonRandom' 中 'TypeId'字段的说明
    /// 这里应该是与配置表中的顺序保持一致。
    /// </summary>
    public enum TableDungeonRandomType
    {
        /// <summary>
        /// Values must follow the row order of the DungeonRandom table.
        /// </summary>
        kTableDungeonRandomTypeMonster = 0,            //! 随机怪物
        kTableDungeonRandomTypeMonsterAffix = 1,       //! 随机怪物词缀
        kTableDungeonRandomTypeSceneAffix = 2,         //! 随机场景词缀
        kTableDungeonRandomTypeDropBuff = 3,           //! 随机掉落
    }


    /// <summary>
    /// 队伍状态变化类型
    /// </summary>
    public enum TeamStatusChangeType
    {
        TEAM_CREATE = 0,
        TEAM_JOIN = 1,
        TEAM_LEAVE = 2,
        TEAM_DELETE = 3,
        TEAM_CHANGE_CAPTAIN = 4,
        ALL_TEAM_INFO = 5,
        TEAM_CHANGE_SETTING = 6,	//有队伍设定变化
        ONLY_MERCENARY_CHANGED = 7, // 只有佣兵信息改变
    }


    public enum TransfigureDeleteType
    {
        kTransfigureDeleteType_Delete = 0,					//直接删除此次变身时长，并设置冷却时间
        kTransfigureDeleteType_SaveAndPassTime = 1,			//保留已变身时间，但时间不流逝
        kTransfigureDeleteType_NoDo = 2,					//直接退出变身状态，对内部流程没有影响，可能1轮也没进
    }


    /// <summary>
    /// 交互物件触发触发结果
    /// </summary>
    public enum TriggerResultType
    {
        /// <summary>
        /// Failure is 0, so a zeroed default reads as failed.
        /// </summary>
        kTriggerResultType_Failed = 0,	//触发失败
        kTriggerResultType_Remove,	//触发成功并移除
        kTriggerResultType_Success	//触发成功保留
    }

    /// <summary>
    /// 技能攻击类型枚举值
    /// </summary>
    public enum UnitAttackType
    {
        UNIT_ATTACK_TYPE_PASSIVE = 0,  ///被动攻击类型
        UNIT_ATTACK_TYPE_ACTIVE = 1,  ///主动攻击类型
    }
}
