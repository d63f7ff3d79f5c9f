using UnityEngine;

namespace ZalnoRel
{
    /// <summary>Render settings the post effects pick from what the device supports.</summary>
    public static class MRuntimeUtilities
    {
        /// <summary>The packed 11-11-10 float format where the device has it, else the default HDR one.</summary>
        public static RenderTextureFormat defaultHDRRenderTextureFormat
        {
            get
            {
                return SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RGB111110Float)
                    ? RenderTextureFormat.RGB111110Float
                    : RenderTextureFormat.DefaultHDR;
            }
        }
    }
}
