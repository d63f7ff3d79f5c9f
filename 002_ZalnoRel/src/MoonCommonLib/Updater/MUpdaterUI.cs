using UnityEngine;

namespace MoonCommonLib.Updater
{
    /// <summary>
    /// The updater's window, shown while the client checks and downloads updates before the game
    /// starts; once a scene is loaded the game closes it.
    /// </summary>
    public static class MUpdaterUI
    {
        private const string WindowName = "MUpdaterUI";

        public static void Close()
        {
            GameObject window = GameObject.Find(WindowName);
            if (window != null)
                Object.Destroy(window);
        }
    }
}
