/*
 * Switches effect objects by quality level: slots at or below the given level are enabled and the
 * rest are disabled, with the array sized to UltraS's integer value.
 */
using UnityEngine;
using DG.Tweening;
using MoonCommonLib;
using MoonSerializable;

namespace ZalnoRel
{
    public class MFxGradeMgr : MonoBehaviour
    {
        public GameObject[] clips = new GameObject[MEnum2Int<QualityGradeType>.ToInt(QualityGradeType.UltraS)];

        public void SetFxLevel(int fxLevel)
        {
            for (int i = 0, cnt = clips.Length; i < cnt; ++i)
            {
                // Unset or destroyed slots are skipped; e.g. level 1 enables slots 0 and 1.
                if (clips[i])
                {
                    MLuaCommonHelper.SetActiveEx(clips[i], i <= fxLevel);
                }
            }
        }
    }
}
