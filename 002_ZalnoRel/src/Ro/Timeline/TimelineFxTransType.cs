/*
 * Three transform channels numbered from 1, so default value 0 names none.
 */
namespace Ro.Timeline
{
    // 这个是在Fx镜头中的类型, 另一个是在Local镜头中的类型
    public enum TimelineFxTransType
    {
         Postion = 1,
         Rotation = 2,
         Scale = 3,
    }
}
