using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// A curve asset (speeds, distances over time), read through Evaluate.
    /// </summary>
    public class MCurveData : ScriptableObject
    {
        public AnimationCurve Curve = new AnimationCurve();

        /// <summary>The time of the curve's last key: when it ends.</summary>
        public float MaxTime
        {
            get { return Curve.length > 0 ? Curve[Curve.length - 1].time : 0f; }
        }

        public AnimationCurve GetCurve()
        {
            return Curve;
        }

        public float Evaluate(float time)
        {
            return Curve.Evaluate(time);
        }

        /// <summary>The highest value of the curve's keys.</summary>
        public float GetMaxValue()
        {
            float max = 0f;
            for (int i = 0; i < Curve.length; i++)
                max = i == 0 ? Curve[i].value : Mathf.Max(max, Curve[i].value);
            return max;
        }

        /// <summary>The value where the curve ends (lands).</summary>
        public float GetLandValue()
        {
            return Curve.length > 0 ? Curve[Curve.length - 1].value : 0f;
        }
    }
}
