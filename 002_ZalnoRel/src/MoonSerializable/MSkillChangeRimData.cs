using UnityEngine;

namespace MoonSerializable
{
    /// <summary>
    /// A skill's rim light over totalTime seconds: colour blended from startColor to endColor and
    /// width and power read from their curves at the same fraction of the time.
    /// </summary>
    public class MSkillChangeRimData : ScriptableObject
    {
        public float totalTime = 1f;
        public Color startColor = Color.white;
        public Color endColor = Color.white;
        public AnimationCurve rimCurve = new AnimationCurve();
        public AnimationCurve rimPowerCurve = new AnimationCurve();

        public void GetRim(float time, ref RimData data)
        {
            if (data == null)
                data = new RimData();
            float t = totalTime > 0f ? Mathf.Clamp01(time / totalTime) : 1f;
            data.color = Color.Lerp(startColor, endColor, t);
            data.rim = rimCurve.Evaluate(t);
            data.rim_power = rimPowerCurve.Evaluate(t);
        }
    }
}
