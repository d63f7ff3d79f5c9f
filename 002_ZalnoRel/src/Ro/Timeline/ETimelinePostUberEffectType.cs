/*
 * Lists the post-processing effect kinds a timeline can select, each with a Description attribute
 * holding its display label, numbered explicitly from 0.
 */
using System.ComponentModel;

namespace Ro.Timeline
{
    public enum ETimelinePostUberEffectType
    {
        /// <summary>
        /// Being 0, None is what an unset field of this type holds.
        /// </summary>
        [Description("无")]
        None = 0,

        [Description("红眼")]
        RedEye = 1,

        [Description("褪色")]
        Desaturate = 2,

        [Description("暗角")]
        Vignette = 3,

        [Description("渐入渐出")]
        Fade = 4,

        [Description("径向")]
        RadialBlur = 5,

        [Description("水纹")]
        WaveDistrot = 6,

        [Description("水滴")]
        RainDrop = 7,

        [Description("热力")]
        HeatDistort = 8,

        [Description("幻想")]
        Vision = 9
    }
}
