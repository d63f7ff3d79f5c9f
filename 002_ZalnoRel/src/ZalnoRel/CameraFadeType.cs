using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public enum CameraFadeType
    {
        Distort,
        HpWorn,
        HpMostWorn,
        FullScreen,
        RadialFrontblur,
        RadialBlur,
    }
}
