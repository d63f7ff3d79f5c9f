/*
 * Fade direction, with FadeIn at 0 as the default and FadeOut at 1.
 */
namespace ZalnoRel
{
    public enum ScreenCameraFadeInOutType
    {
        FadeIn,
        FadeOut
    }
}
