using UnityEngine;

namespace ZalnoRel
{
    /// <summary>The time of the current scene: when it was loaded, and whether one is loaded.</summary>
    public class MSceneTimeMgr
    {
        public bool InScene { get; private set; }
        public float LoadedTime { get; private set; }

        /// <summary>Seconds since the scene was loaded; 0 outside a scene.</summary>
        public float SceneTime { get { return InScene ? Time.time - LoadedTime : 0f; } }

        public void OnSceneLoaded()
        {
            InScene = true;
            LoadedTime = Time.time;
        }

        public void OnLeaveScene()
        {
            InScene = false;
            LoadedTime = 0f;
        }
    }
}
