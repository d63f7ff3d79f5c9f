// Stands in for the Unity engine (UnityEngine.AnimationCurve, Keyframe, Gradient): evaluated for real.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Keyframe
    {
        public Keyframe(float time, float value) : this(time, value, 0f, 0f) { }
        public Keyframe(float time, float value, float inTangent, float outTangent) : this() { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public int tangentMode { get; set; }
    }

    [Serializable]
    public class AnimationCurve
    {
        Keyframe[] m_Keys;
        public AnimationCurve(params Keyframe[] keys) { m_Keys = keys ?? new Keyframe[0]; Array.Sort(m_Keys, (a, b) => a.time.CompareTo(b.time)); }
        public AnimationCurve() { m_Keys = new Keyframe[0]; }
        public Keyframe[] keys { get { return (Keyframe[])m_Keys.Clone(); } set { m_Keys = value ?? new Keyframe[0]; Array.Sort(m_Keys, (a, b) => a.time.CompareTo(b.time)); } }
        public Keyframe this[int index] { get { return m_Keys[index]; } }
        public int length { get { return m_Keys.Length; } }
        /// <summary>
        /// These wrap modes are only stored: Evaluate clamps to the first and last key values
        /// outside the key range, whereas Unity loops or ping-pongs there according to these modes.
        /// </summary>
        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }
        public float Evaluate(float time)
        {
            var k = m_Keys;
            if (k.Length == 0) return 0f;
            if (time <= k[0].time) return k[0].value;
            if (time >= k[k.Length - 1].time) return k[k.Length - 1].value;
            int i = 1; while (k[i].time < time) i++;
            var a = k[i - 1]; var b = k[i];
            float dt = b.time - a.time, t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
            if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent)) return a.value;
            return (2 * t3 - 3 * t2 + 1) * a.value + (t3 - 2 * t2 + t) * a.outTangent * dt + (-2 * t3 + 3 * t2) * b.value + (t3 - t2) * b.inTangent * dt;
        }
        public int AddKey(float time, float value) { return AddKey(new Keyframe(time, value)); }
        /// <summary>
        /// Unity refuses a key at a time that is already used and returns -1; this stub adds the
        /// duplicate and returns the index of the first key equal to it.
        /// </summary>
        public int AddKey(Keyframe key) { var l = new System.Collections.Generic.List<Keyframe>(m_Keys) { key }; keys = l.ToArray(); return Array.IndexOf(m_Keys, key); }
        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float s = timeEnd == timeStart ? 0f : (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, s), new Keyframe(timeEnd, valueEnd, s, 0f));
        }
        public static AnimationCurve Constant(float timeStart, float timeEnd, float value) { return Linear(timeStart, value, timeEnd, value); }
    }

    [Serializable]
    public struct GradientColorKey { public Color color; public float time; public GradientColorKey(Color col, float time) { color = col; this.time = time; } }
    [Serializable]
    public struct GradientAlphaKey { public float alpha; public float time; public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; } }
    public enum GradientMode { Blend, Fixed }

    [Serializable]
    public class Gradient
    {
        public GradientColorKey[] colorKeys { get; set; } = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        public GradientAlphaKey[] alphaKeys { get; set; } = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };
        public GradientMode mode { get; set; }
        public Color Evaluate(float time)
        {
            var c = Pick(colorKeys.Length, i => colorKeys[i].time, time, (i, j, t) => Color.Lerp(colorKeys[i].color, colorKeys[j].color, t), Color.white);
            c.a = Pick(alphaKeys.Length, i => alphaKeys[i].time, time, (i, j, t) => Mathf.Lerp(alphaKeys[i].alpha, alphaKeys[j].alpha, t), 1f);
            return c;
        }
        T Pick<T>(int n, Func<int, float> at, float time, Func<int, int, float, T> lerp, T def)
        {
            if (n == 0) return def;
            if (time <= at(0)) return lerp(0, 0, 0f);
            for (int i = 1; i < n; i++) if (time <= at(i)) return mode == GradientMode.Fixed ? lerp(i, i, 0f) : lerp(i - 1, i, Mathf.InverseLerp(at(i - 1), at(i), time));
            return lerp(n - 1, n - 1, 0f);
        }
    }
}
