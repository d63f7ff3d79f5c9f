//泛译生成Define类,不要更改


namespace ZalnoRel
{
    /// <summary>
    /// The six die faces take the values 0 to 5 in declaration order.
    /// </summary>
    public enum DiceDirection {
        FRONT,
        BACK,
        TOP,
        BOTTOM,
        LEFT,
        RIGHT,
    }

    public enum EntityCategory {
        Category_Role,
        Category_Enemy,
        Category_Neutral,
        Category_DummyRole,
        Category_Others,
    }

    /// <summary>
    /// Entity_None is 0, so the default value of this enum names no entity.
    /// </summary>
    public enum EntitySpecies {
        Entity_None,
        Entity_Role,
        Entity_Player,
        Entity_Monster,
        Entity_Elite,
        Entity_Boss,
        Entity_Npc,
        Entity_Dummy,
        Entity_Trap,
        Entity_Pet,
        Entity_Eagle,
        Entity_Collection,
        Entity_MirrorRole,
        Entity_Mercenary,
    }

    /// <summary>
    /// CameraGhost is bit 0 (value 1) and is written as a shift, so it can be tested as a flag.
    /// </summary>
    public enum EntityFuncType {
        //镜头是否在目标身后
        CameraGhost = 1 << 0,
    }
}
