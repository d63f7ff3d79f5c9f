/*
 * Unity component that asks the UI manager singleton to refresh the safe area whenever the
 * application regains focus or resumes from a pause.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class ScreenScale : MonoBehaviour
    {
        private void OnApplicationFocus(bool focus)
        {
            if (focus)
            {
                MSingleton<MUIManager>.singleton.RefreshSafeArea();
            }
        }

        private void OnApplicationPause(bool pause)
        {
            if (!pause)
            {
                MSingleton<MUIManager>.singleton.RefreshSafeArea();
            }
        }
    }
}
