using UnityEngine;


namespace ZalnoRel
{
    /// <summary>
    /// A curve asset (.asset, loaded through MResLoader.GetCurve) for bullets, displacements and
    /// camera shakes. MaxTime is the time of its last key.
    /// </summary>
    public class MCurveData : ScriptableObject
    {
        public AnimationCurve curve = new AnimationCurve();

        public float MaxTime
        {
            get
            {
                Keyframe[] keys = curve.keys;
                return keys.Length > 0 ? keys[keys.Length - 1].time : 0f;
            }
        }

        public float Evaluate(float time)
        {
            return curve.Evaluate(time);
        }

        public AnimationCurve GetCurve()
        {
            return curve;
        }

        /// <summary>The highest key value; 0 without keys.</summary>
        public float GetMaxValue()
        {
            Keyframe[] keys = curve.keys;
            if (keys.Length == 0) return 0f;
            float max = keys[0].value;
            for (int i = 1; i < keys.Length; i++)
            {
                if (keys[i].value > max) max = keys[i].value;
            }
            return max;
        }

        /// <summary>The value where the curve ends (its last key).</summary>
        public float GetLandValue()
        {
            Keyframe[] keys = curve.keys;
            return keys.Length > 0 ? keys[keys.Length - 1].value : 0f;
        }
    }
}
