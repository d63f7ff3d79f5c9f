/*
 * Each setting is a distinct power of two, so settings can be ORed into one mask. For example,
 * ELowEffect | EUIGLOBALMERGE is 16 + 32 = 48.
 */
namespace ZalnoRel
{
    public enum ESettingConfig
    {
        ESceneUnloadResource = 1, //是否切换场景时释放资源
        EMultiThreadProtoBuf = 2, //是否开启多线程解析ProtoBuf配置
        ESkipProtoIgnore     = 4, //跳过每个表结构每个字段是否忽略的检测
        EHalfTexResolution   = 8, //是否开启半分辨率
        ELowEffect           = 16, //是否开启低特效
        EUIGLOBALMERGE       = 32, //是否开启UI的全局动态合批
        EUISELECTMERGE       = 64, //是否开启UI的局部动态合批
        EUILOWDEVICEMERGE    = 128, //是否开启UI的低端机动态合批
    }
}
