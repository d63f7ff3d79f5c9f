/*
 * Two scene change effects, Soul at 0 as default and OldPhoto at 1.
 */
namespace ZalnoRel
{
    public enum SceneChangeEffectType
    {
        SceneChangeEffectType_Soul = 0,//灵魂
        SceneChangeEffectType_OldPhoto,//老照片
    }
}
