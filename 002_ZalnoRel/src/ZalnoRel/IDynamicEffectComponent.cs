using System.Collections.Generic;

namespace ZalnoRel
{
    /// <summary>
    /// An effect a UI node plays on demand (MLuaUICom.PlayDynamicEffect): found by its ID, played
    /// with optional script parameters, paused and stopped.
    /// </summary>
    public interface IDynamicEffectComponent
    {
        int GetID();
        void SetID(int value);
        void SetShowDescInfo(bool value);
        bool IsShowDescInfo();
        bool IsAutoPlay();
        void OnAddHelper();
        void OnRemoveHelper();
        void PreparePlay(Dictionary<string, object> args);
        void Pause();
        void PrePareStop(bool callStopCallback = true);
    }
}
