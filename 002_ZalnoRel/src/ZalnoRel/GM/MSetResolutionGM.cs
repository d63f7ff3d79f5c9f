/*
 * Thin pass-through to the shared quality-resolution singleton, setting a resolution by height or
 * resetting it.
 */
using MoonCommonLib;

namespace ZalnoRel.GM
{
    public static class MSetResolutionGM
    {
        public static void SetResolution(int height)
        {
            MSingleton<MQualityResolution>.singleton.SetResolution(height);
        }

        public static void ResetResolution()
        {
            MSingleton<MQualityResolution>.singleton.ResetResolution();
        }
    }
}
