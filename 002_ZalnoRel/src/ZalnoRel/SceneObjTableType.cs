/*
 * Table kinds with explicit gaps: Climb through Roater run 7 to 10, then Collection jumps to 100
 * and DoubleActionClip to 101.
 */
namespace ZalnoRel
{
    public enum SceneObjTableType
    {
        NormalSceneObj,//距离出发拾取交互
        Swich,//主动脚下交互
        SingleCook,//主动/特质点交互
        DoubleCool,//双人交互
        CanNotClickJustLight,//不可被点击，只进行光效增删
        Npc = 5,
        SurpriseBox = 6,
        Climb,
        ClimbJump,
        Cuvette,
        Roater,
        Collection = 100,//采集物
        DoubleActionClip = 101,
    }
}
