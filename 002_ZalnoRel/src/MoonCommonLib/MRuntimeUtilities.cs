using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>Render settings that depend on what the device supports.</summary>
    public static class MRuntimeUtilities
    {
        /// <summary>The packed float format where the device renders to it, else half floats.</summary>
        public static RenderTextureFormat defaultHDRRenderTextureFormat
        {
            get
            {
                return SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RGB111110Float)
                    ? RenderTextureFormat.RGB111110Float : RenderTextureFormat.ARGBHalf;
            }
        }
    }
}
