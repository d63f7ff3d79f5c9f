/*
 * Fades a rain-drop screen effect in and out with the scene weather. A global weather-change event
 * re-reads the weather type and sets IsRain, and Update then moves RainStrength toward 1 or 0 and
 * pushes the value to the post effect each frame. SetEnabled resets both values and then either
 * re-reads the weather or clears the effect at once.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCameraRainDropComponent : MCameraBaseComponent
    {
        public override uint ID
        {
            get
            {
                return MUUID<MCameraRainDropComponent>.UUID;
            }
        }

        public bool IsRain
        {
            get;
            set;
        } = false;

        public float RainStrength
        {
            get;
            set;
        } = 0;

        MEventHandler _onWeatherChange;

        public MCameraRainDropComponent()
        {
            _onWeatherChange = new MEventHandler(onWeatherChange);
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Scene_Weather_Change, _onWeatherChange);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Scene_Weather_Change, _onWeatherChange);
        }

        private void onWeatherChange(IEventArg e)
        {
            CheckIsRain();
        }

        private void CheckIsRain()
        {
            // Only the three rain types count as rain, and any other weather type turns the effect
            // off.
            MSceneEnvoriment.MWeatherType weatherType = MEnvironWeatherGM.GetWeatherType();
            switch (weatherType)
            {
                case MSceneEnvoriment.MWeatherType.LightRain:
                case MSceneEnvoriment.MWeatherType.HeavyRain:
                case MSceneEnvoriment.MWeatherType.ThunderRain:
                    IsRain = true;
                    break;
                default:
                    IsRain = false;
                    break;
            }
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);

            // Strength changes by 0.5 per second and is clamped to the range 0 to 1, so a full
            // fade takes two seconds. At 0.1 s per frame it moves 0.05 each frame.
            RainStrength = Mathf.Clamp01(RainStrength + fDeltaT * 0.5f * (IsRain ? 1 : -1));
            MPostEffectMgr.UberInstance.RainDrop(RainStrength, null, 2);
        }

        public void SetEnabled(bool enable)
        {
            Enabled = enable;
            IsRain = false;
            RainStrength = 0;
            // The weather is re-checked only on enabling. Disabling sends strength 0 straight away
            // rather than letting Update ramp it down.
            if (enable)
            {
                CheckIsRain();
            }
            else
            {
                MPostEffectMgr.UberInstance.RainDrop(0, null, 2);
            }
        }
    }
}
