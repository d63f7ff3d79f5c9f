using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>
    /// How one HUD word moves over its lifetime: distance along its direction and height from two
    /// curves, scale and colour over the normalised time, a random start offset and the letter layout.
    /// </summary>
    [Serializable]
    public class MotionPath
    {
        public float duration = 1f;
        public bool isFixedDir;
        public Vector2 fixedDir = Vector2.up;
        public bool isFollowEntity;
        public Vector2 randRange;
        public float letterInterval;
        public float rotationAngle;
        public AnimationCurve moveCurve = new AnimationCurve();
        public AnimationCurve heightCurve = new AnimationCurve();
        public AnimationCurve scaleCurve = new AnimationCurve();
        public Gradient colorGradient = new Gradient();

        public Vector2 GetRandOffset()
        {
            return new Vector2(UnityEngine.Random.Range(-randRange.x, randRange.x), UnityEngine.Random.Range(-randRange.y, randRange.y));
        }

        /// <summary>Fills the state for passTime seconds; false once the path has ended.</summary>
        public bool ApplyState(ref Vector2 dir, ref Vector2 pathOffset, ref float scale, ref Color color, float passTime)
        {
            if (passTime > duration)
                return false;
            float t = duration > 0f ? passTime / duration : 1f;
            pathOffset = dir * moveCurve.Evaluate(t) + Vector2.up * heightCurve.Evaluate(t);
            scale = scaleCurve.length > 0 ? scaleCurve.Evaluate(t) : 1f;
            color = colorGradient.Evaluate(t);
            return true;
        }
    }
}
