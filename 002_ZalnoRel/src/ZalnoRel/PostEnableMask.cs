using System;

namespace ZalnoRel
{
    /// <summary>
    /// 后处理开关状态
    /// </summary>
    [Flags]
    public enum PostEnableMask
    {
        /// <summary>
        /// Single bits that can be combined. Bit 0 (value 1) is never used, since the first flag is
        /// 1 &lt;&lt; 1 = 2.
        /// </summary>
        None = 0,
        /// <summary>
        /// Combine with |. For example PostOutline | Bloom = 2 + 8192 = 8194.
        /// </summary>
        PostOutline = 1 << 1,              //描边
        DepthShadow = 1 << 2,              //体积阴影
        Vignette = 1 << 3,                 //晕影
        ScreenMask = 1 << 4,               //五子棋
        BlackWhite = 1 << 5,              //黑白后处理
        GrayScale = 1 << 6,                //怀旧
        RadialBlur = 1 << 7,                  //径向模糊
        WaveDistort = 1 << 8,                 //波动后处理
        Heat = 1 << 9,                        //热度
        RainDrop = 1 << 10,                    //雨滴
        Vision = 1 << 11,                      //视界
        RedEye = 1 << 12,                      //红眼
        Bloom = 1 << 13,                      //泛光
        ColorGrad = 1 << 14,                   //颜色强度
        CaptureScreen = 1 << 15,               //截屏
        /// <summary>
        /// The highest bit, 65536. Bloom | FXAA = 73728.
        /// </summary>
        FXAA = 1 << 16,                        //抗锯齿
    }
}
