using UnityEngine;

namespace MoonSerializable
{
    /// <summary>
    /// A skill's colour change over totalTime seconds (or _argsTotalTime, the time scaled for one
    /// cast), blended from startColor to endColor along a curve.
    /// </summary>
    public class MSkillArtChangeColorData : ScriptableObject
    {
        public float totalTime = 1f;
        public float _argsTotalTime;
        public Color startColor = Color.white;
        public Color endColor = Color.white;
        public AnimationCurve blendCurve = AnimationCurve.Linear(0f, 0f, 1f, 1f);

        public void GetColor(float time, ref Color color)
        {
            float total = _argsTotalTime != 0f ? _argsTotalTime : totalTime;
            float t = total > 0f ? Mathf.Clamp01(time / total) : 1f;
            color = Color.Lerp(startColor, endColor, blendCurve.Evaluate(t));
        }
    }
}
