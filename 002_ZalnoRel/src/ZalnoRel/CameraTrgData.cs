/*
 * Holds camera trigger default speeds. The static constructor reads the distance and both
 * rotation-axis speeds once from global config, with 0 as the fallback argument, and fixes the
 * offset speed at 5.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class CameraTrgData
    {
        public static float ORG_DIS_SPEED;
        public static float ORG_ROTX_SPEED;
        public static float ORG_ROTY_SPEED;
        public static float ORG_OFFSET_SPEED;

        static CameraTrgData()
        {
            ORG_DIS_SPEED = MSingleton<MGlobalConfig>.singleton.GetFloat("CamTrgSpeedDis", 0f);
            ORG_ROTX_SPEED = MSingleton<MGlobalConfig>.singleton.GetFloat("CamTrgSpeedRotX", 0f);
            ORG_ROTY_SPEED = MSingleton<MGlobalConfig>.singleton.GetFloat("CamTrgSpeedRotY", 0f);
            ORG_OFFSET_SPEED = 5f;
        }
    }
}
