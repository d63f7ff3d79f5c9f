using System;

namespace MoonSerializable
{
    /// <summary>
    /// How a shown number runs from StartValue to EndValue: by IntervalValue every IntervalTime
    /// seconds, with the callbacks that receive each value and the end.
    /// </summary>
    [Serializable]
    public class GradualChangeData
    {
        public float StartValue;
        public float EndValue;
        public float TotalValue;
        public float IntervalValue = 1f;
        public float IntervalTime = 0.05f;
        public float HideDelayTime;
        public bool IsAccumulation;
        public bool IsAutomatically = true;
        public bool IsHideOnEnd;
        public bool IsRestartOnEnable;

        [NonSerialized]
        public Action<float> ValueChangeMethod;

        [NonSerialized]
        public Action EndMethod;

        /// <summary>The whole change: from the start value to the end value.</summary>
        public void SetTotalValue()
        {
            TotalValue = EndValue - StartValue;
        }
    }
}
