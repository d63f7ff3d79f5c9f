namespace ROGameLibs
{
    /// <summary>
    /// Values run 0 to 19 implicitly, and SceneViewMask shifts by them, so reordering breaks those
    /// masks.
    /// </summary>
    public enum ObjectType
    {
        OBJECT_TYPE_ROLE = 0,   // 玩家
        OBJECT_TYPE_MONSTER,    // 怪物
        OBJECT_TYPE_MOB_MONSTER,    // Mob怪物
        OBJECT_TYPE_DUMMY_MOB,      // 空占位符MOB
        OBJECT_TYPE_TRAP,           // 玩家放置的陷阱
        OBJECT_TYPE_NPC,            // NPC
        OBJECT_TYPE_BULLET,         // 子弹
        OBJECT_TYPE_ITEM,           // 道具
        OBJECT_TYPE_WALL,           // 城墙
        OBJECT_TYPE_VEHICLE,        // 载具
        OBJECT_TYPE_COLLECTION,     // 采集物
        OBJECT_TYPE_DROPBUFF,       // DropBuff对象
        OBJECT_TYPE_SCENE_TRIGGER_OBJECT,   // 场景交互触发器物件
        OBJECT_TYPE_MIRROR_ROLE,            // 镜像玩家
        OBJECT_TYPE_MERCENARY,				// 佣兵
        OBJECT_TYPE_MOB_MONSTER_BLOCK,//挡路怪
        OBJECT_TYPE_LIFE_FORM,				// 生命体
        OBJECT_TYPE_PLAYER_AI,              // PlayerAI
        OBJECT_TYPE_SCENE_AI,					// 剧情AI Server使用
        OBJECT_TYPE_SCENE_CHILD_AI,					// 剧情AI附属
        /// <summary>
        /// Sentinel equal to the number of object kinds, 20.
        /// </summary>
        OBJECT_TYPE_MAX
    }
}
