using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public enum CameraFadeType
    {
        Distort,
        HpWorn,
        HpMostWorn,
        RadialBlur,
        // The red-eye names the fade component switches on.
        FullScreen = HpWorn,
        RadialFrontblur = HpMostWorn
    }
}
