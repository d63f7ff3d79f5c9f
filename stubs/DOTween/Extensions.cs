// Stand-in for DOTween's extension methods (DG.Tweening: TweenSettingsExtensions, TweenExtensions, ShortcutExtensions).
using UnityEngine;

namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { if (t != null) t.ease = ease; return t; }
        public static T SetLoops<T>(this T t, int loops) where T : Tween { return t.SetLoops(loops, LoopType.Restart); }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            if (t != null) { t.loops = loops == 0 ? 1 : loops; t.loopType = loopType; }
            return t;
        }
        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween { if (t != null) t.autoKill = autoKillOnCompletion; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { if (t != null) t.delay = t.delayLeft = delay; return t; }
        public static T SetId<T>(this T t, object id) where T : Tween { if (t != null) t.id = id; return t; }
        public static T SetTarget<T>(this T t, object target) where T : Tween { if (t != null) t.target = target; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onComplete = action; return t; }
        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onKill = action; return t; }
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onUpdate = action; return t; }
        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onStart = action; return t; }
        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onStepComplete = action; return t; }

        public static Sequence Append(this Sequence s, Tween t) { s.Append(t); return s; }
        public static Sequence Join(this Sequence s, Tween t) { s.Join(t); return s; }
        public static Sequence Insert(this Sequence s, float atPosition, Tween t) { s.Insert(atPosition, t); return s; }
        public static Sequence AppendInterval(this Sequence s, float interval) { s.AppendInterval(interval); return s; }
        public static Sequence AppendCallback(this Sequence s, TweenCallback callback) { s.AppendCallback(callback); return s; }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || !t.active) return;
            if (complete && !t.isComplete && t.loops >= 0) t.Goto(t.FullDuration);
            t.active = false;
            t.isPlaying = false;
            TweenManager.Remove(t);
            if (t.onKill != null) t.onKill();
        }

        public static T Play<T>(this T t) where T : Tween { if (t != null && t.active) t.isPlaying = !t.isComplete; return t; }
        public static T Pause<T>(this T t) where T : Tween { if (t != null) t.isPlaying = false; return t; }

        public static void Restart(this Tween t)
        {
            if (t == null || !t.active) return;
            t.Rewind();
            t.isPlaying = true;
            if (t.parent == null && !TweenManager.active.Contains(t)) TweenManager.active.Add(t);
        }

        public static void Complete(this Tween t)
        {
            if (t != null && t.active && t.loops >= 0) { t.Goto(t.FullDuration); if (t.autoKill) t.Kill(); }
        }

        public static bool IsActive(this Tween t) { return t != null && t.active; }
        public static bool IsPlaying(this Tween t) { return t != null && t.active && t.isPlaying; }
        public static bool IsComplete(this Tween t) { return t != null && t.isComplete; }
        public static float Duration(this Tween t, bool includeLoops = true) { return t == null ? 0f : includeLoops ? t.FullDuration : t.duration; }
        /// <summary>
        /// includeLoops is ignored, while DOTween returns only the time within the current loop
        /// when it is false.
        /// </summary>
        public static float Elapsed(this Tween t, bool includeLoops = true) { return t == null ? 0f : t.position; }
    }

    public static class ShortcutExtensions
    {
        static Tweener Target(Tweener t, object target) { t.target = target; return t; }

        /// <summary>
        /// snapping is ignored, while DOTween rounds the values to whole numbers when it is true.
        /// </summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Target(DOTween.To(() => target.position, x => target.position = x, endValue, duration), target);
        }

        /// <summary>
        /// snapping is ignored here too.
        /// </summary>
        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return Target(DOTween.To(() => target.localPosition.x, x => { var p = target.localPosition; p.x = x; target.localPosition = p; }, endValue, duration), target);
        }

        /// <summary>
        /// Only Fast is handled specially; WorldAxisAdd and LocalAxisAdd here tween to endValue as
        /// absolute angles, while DOTween adds endValue to the current rotation.
        /// </summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            Vector3 from = Vector3.zero;
            var t = DOTween.To(() => from = target.eulerAngles, x => target.eulerAngles = x, endValue, duration);
            // Fast mode takes the shortest way round each axis.
            if (mode == RotateMode.Fast) t.OnStart(() => t.endValue = from + new Vector3(Mathf.DeltaAngle(from.x, endValue.x), Mathf.DeltaAngle(from.y, endValue.y), Mathf.DeltaAngle(from.z, endValue.z)));
            return Target(t, target);
        }

        public static Tweener DOLocalRotateQuaternion(this Transform target, Quaternion endValue, float duration)
        {
            var t = DOTween.To(() => 0f, x => { }, 1f, duration);
            Quaternion from = Quaternion.identity;
            t.getter = () => { from = target.localRotation; return 0f; };
            t.setter = x => target.localRotation = Quaternion.Slerp(from, endValue, x);
            return Target(t, target);
        }

        public static int DOPause(this Component target) { return DOTween.Pause(target); }
    }
}
