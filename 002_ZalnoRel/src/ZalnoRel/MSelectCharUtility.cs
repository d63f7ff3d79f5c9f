using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// Post effect and depth switches of the character select stage.
    /// </summary>
    public static class MSelectCharUtility
    {
        /// <summary>The select stage darkens the screen edges; leaving the stage clears the vignette.</summary>
        public static void ApplyPostEffectForSelectChar(bool enable)
        {
            MPostUber uber = MPostEffectMgr.UberInstance;
            if (uber)
            {
                uber.SetVignette(enable ? 0.3f : 0f, Color.black, 1, 1, false, new Vector2(0.5f, 0.5f));
            }
        }

        /// <summary>Turns the depth texture users on or off: depth of field, depth decals and point depth of field.</summary>
        public static void ApplyDepth(bool dof, bool depthDecal, bool pointDepth)
        {
            MSingleton<MCameraDepthMgr>.singleton.DofFlag = dof;
            MSingleton<MCameraDepthMgr>.singleton.DepthDecalFlag = depthDecal;
            MPostUber uber = MPostEffectMgr.UberInstance;
            if (uber)
            {
                uber.IsPointDepth = pointDepth;
            }
        }
    }
}
