using UnityEngine;

namespace SDMisc
{
    /// <summary>Fixed places of the game's data.</summary>
    public static class Constants
    {
        /// <summary>The folder of the data shipped with the game.</summary>
        public static string StreamingAssetPath
        {
            get { return Application.streamingAssetsPath; }
        }
    }
}
