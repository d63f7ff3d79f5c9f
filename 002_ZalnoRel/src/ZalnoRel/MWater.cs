/*
 * Switches a water renderer's shared material between a reflective and a plain variant according
 * to the quality grade. At High and above, it holds one reference each on the camera depth manager
 * and the grab post effect and enables WATER_REFLECTION. Below High, it gives both references
 * back. Two flags keep retains and releases balanced, and OnDestroy returns whatever is still
 * held.
 */
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;

namespace ZalnoRel
{
    public class MWater : MonoBehaviour
    {
        MEventHandler qualityChanged;
        private bool enableGrab = false;
        private bool enableDepth = false;
        private Material material = null;

        public MWater()
        {
            // Creating the handler once lets OnDisable remove the same delegate that OnEnable
            // registered.
            qualityChanged = new MEventHandler(OnQualityChange);
        }

        void Awake()
        {
            // The shared material is used, so the keyword change applies to every renderer that
            // shares it.
            material = GetComponent<Renderer>().sharedMaterial;
            // Applies the current grade at start, before any quality event arrives.
            OnQualityChange(null);
        }

        void OnDestroy()
        {
            if (enableGrab)
            {
                MPostEffectMgr.GrabInstance?.ReleaseRef();
            }
            if (enableDepth)
            {
                MCameraDepthMgr.singleton?.ReleaseWaterRef();
            }
        }
        private void OnEnable()
        {
            // 监听画质切换
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, qualityChanged);
        }

        private void OnDisable()
        {
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, qualityChanged);
        }

        void OnQualityChange(IEventArg arg)
        {
            if (MQualityGradeSetting.IsGreaterOrEqual(QualityGradeType.QualityGrade_High))//自机水增加更强的反射
            {
                // The flag checks limit each instance to one retain per manager, however many
                // events arrive.
                if (!enableDepth) MCameraDepthMgr.singleton.RetainWaterRef();
                enableDepth = true;
                if (!enableGrab) MPostEffectMgr.GrabInstance.RetainRef();
                enableGrab = true;
                material.EnableKeyword("WATER_REFLECTION");
                   
            }
            else  
            {
                if (enableDepth) MCameraDepthMgr.singleton.ReleaseWaterRef();
                enableDepth = false;
                if (enableGrab) MPostEffectMgr.GrabInstance.ReleaseRef();
                enableGrab = false;
                material.DisableKeyword("WATER_REFLECTION");
            }
        }
}

}
