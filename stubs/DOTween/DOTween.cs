// Stand-in for DOTween's static entry points (DG.Tweening.DOTween, DOVirtual) and its update component.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    internal static class TweenManager
    {
        internal static readonly List<Tween> active = new List<Tween>();
        private static DOTweenComponent component;

        internal static T Add<T>(T t) where T : Tween
        {
            if (component == null)
            {
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                component = go.AddComponent<DOTweenComponent>();
            }
            active.Add(t);
            return t;
        }

        internal static void Remove(Tween t) { active.Remove(t); }

        internal static void Update(float dt)
        {
            foreach (var t in active.ToArray()) t.Advance(dt);
        }

        internal static int ForTargetOrId(object targetOrId, System.Action<Tween> act)
        {
            int n = 0;
            foreach (var t in active.ToArray())
                if (Equals(t.target, targetOrId) || Equals(t.id, targetOrId)) { act(t); n++; }
            return n;
        }
    }

    public class DOTweenComponent : MonoBehaviour
    {
        public void Update() { TweenManager.Update(Time.deltaTime); }
    }

    public static class DOTween
    {
        static TweenerCore<T> To<T>(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            return TweenManager.Add(new TweenerCore<T> { getter = getter, setter = setter, endValue = endValue, duration = duration, lerp = lerp });
        }

        public static TweenerCore<float> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return To(getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        public static TweenerCore<int> To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            return To(getter, setter, endValue, duration, (a, b, t) => (int)Math.Round(a + (b - a) * t));
        }

        public static TweenerCore<Vector2> To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return To(getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        public static TweenerCore<Vector3> To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return To(getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        public static TweenerCore<Color> To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return To(getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        // A virtual tween: the setter gets the values from startValue to endValue.
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            var t = To(() => startValue, setter, endValue, duration);
            // Linear here, while DOTween gives this tween its default ease.
            t.ease = Ease.Linear;
            return t;
        }

        public static Sequence Sequence() { return TweenManager.Add(new Sequence()); }

        public static int Kill(object targetOrId, bool complete = false)
        {
            return TweenManager.ForTargetOrId(targetOrId, t => t.Kill(complete));
        }

        public static int Restart(object targetOrId)
        {
            return TweenManager.ForTargetOrId(targetOrId, t => t.Restart());
        }

        public static int Pause(object targetOrId)
        {
            return TweenManager.ForTargetOrId(targetOrId, t => t.Pause());
        }
    }

    public static class DOVirtual
    {
        /// <summary>
        /// ignoreTimeScale is ignored, so the delay follows scaled time, while DOTween's default of
        /// true runs it on unscaled time.
        /// </summary>
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
        {
            var t = DOTween.To(v => { }, 0f, 1f, delay);
            t.onComplete = callback;
            return t;
        }
    }

    /// <summary>
    /// Builds no tween of its own, unlike DOTween Pro's component; DORestartById restarts any tween
    /// with that id.
    /// </summary>
    public class DOTweenAnimation : MonoBehaviour
    {
        public string id = "";

        public void DORestartById(string id) { DOTween.Restart(id); }
    }
}
