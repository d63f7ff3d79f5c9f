using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>Facts about the device.</summary>
    public static class MSystemInfoUtil
    {
        /// <summary>The device's memory in megabytes.</summary>
        public static int GetSystemMemorySize()
        {
            return SystemInfo.systemMemorySize;
        }
    }
}
