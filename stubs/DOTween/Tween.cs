// Stand-in for DOTween's Tween, Tweener and Sequence (DG.Tweening): they advance over the frames of the engine stand-in.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;

namespace DG.Tweening
{
    public abstract class Tween
    {
        public object id;
        public object target;
        public float timeScale = 1f;
        public TweenCallback onComplete, onKill, onUpdate, onStart, onStepComplete;
        internal float duration, delay, delayLeft, position;
        internal int loops = 1;
        internal LoopType loopType = LoopType.Restart;
        internal Ease ease = Ease.OutQuad;
        internal bool autoKill = true, isPlaying = true, active = true, isComplete, started;
        internal Sequence parent;

        internal float FullDuration { get { return loops < 0 ? float.PositiveInfinity : duration * loops; } }

        // Shows the tween at one point of its loop: local time and the loop it is in.
        internal abstract void Render(float localTime, int loop);

        internal virtual void Startup() { }

        internal void Advance(float dt)
        {
            if (!active || !isPlaying || isComplete) return;
            dt *= timeScale;
            if (delayLeft > 0f)
            {
                delayLeft -= dt;
                if (delayLeft > 0f) return;
                dt = -delayLeft;
                delayLeft = 0f;
            }
            Goto(position + dt);
            if (isComplete && autoKill) this.Kill();
        }

        internal void Goto(float to)
        {
            if (!started)
            {
                started = true;
                Startup();
                if (onStart != null) onStart();
            }
            int oldLoop = duration > 0f ? (int)(position / duration) : 0;
            position = Math.Max(0f, Math.Min(to, FullDuration));
            int loop = duration > 0f ? (int)(position / duration) : 0;
            bool done = position >= FullDuration;
            if (done && loops > 0) loop = loops - 1;
            float local = done ? duration : position - loop * duration;
            if (loopType == LoopType.Yoyo && (loop & 1) == 1) local = duration - local;
            Render(local, loop);
            if (onUpdate != null) onUpdate();
            if (onStepComplete != null) for (int i = oldLoop; i < loop || (done && i == loop); i++) onStepComplete();
            if (done && !isComplete)
            {
                isComplete = true;
                isPlaying = false;
                if (onComplete != null) onComplete();
            }
        }

        internal void Rewind()
        {
            position = 0f;
            delayLeft = delay;
            isComplete = false;
            if (started) Render(0f, 0);
        }
    }

    public abstract class Tweener : Tween
    {
        internal static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1f - (float)Math.Cos(t * Math.PI / 2);
                case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
                case Ease.InOutSine: return (float)(1 - Math.Cos(t * Math.PI)) / 2f;
                case Ease.InQuad: case Ease.InCubic: case Ease.InQuart: case Ease.InQuint:
                    return (float)Math.Pow(t, Power(ease));
                case Ease.OutQuad: case Ease.OutCubic: case Ease.OutQuart: case Ease.OutQuint:
                    return 1f - (float)Math.Pow(1 - t, Power(ease));
                case Ease.InOutQuad: case Ease.InOutCubic: case Ease.InOutQuart: case Ease.InOutQuint:
                    return t < 0.5f ? (float)Math.Pow(2 * t, Power(ease)) / 2f : 1f - (float)Math.Pow(2 - 2 * t, Power(ease)) / 2f;
                case Ease.InExpo: return t <= 0f ? 0f : (float)Math.Pow(2, 10 * t - 10);
                case Ease.OutExpo: return t >= 1f ? 1f : 1f - (float)Math.Pow(2, -10 * t);
                // InBack and OutBack always use an overshoot of 1.70158 here, because the tween
                // keeps no overshoot value; in DOTween that number is only the default and can be
                // changed per tween.
                case Ease.InBack: return t * t * (2.70158f * t - 1.70158f);
                case Ease.OutBack: t -= 1f; return 1f + t * t * (2.70158f * t + 1.70158f);
                // Eases not listed above, such as Elastic, Bounce or Circ, fall back to the
                // OutQuad curve in this stub, whereas DOTween computes each of them with its own
                // formula.
                default: return 1f - (1 - t) * (1 - t);
            }
        }

        static int Power(Ease e)
        {
            var n = e.ToString();
            return n.EndsWith("Quad") ? 2 : n.EndsWith("Cubic") ? 3 : n.EndsWith("Quart") ? 4 : 5;
        }
    }

    // A tweener from a getter's start value to an end value, written through a setter.
    public class TweenerCore<T> : Tweener
    {
        internal DOGetter<T> getter;
        internal DOSetter<T> setter;
        internal T startValue, endValue;
        internal bool hasStart;
        internal Func<T, T, float, T> lerp;

        internal override void Startup()
        {
            if (!hasStart) startValue = getter();
            hasStart = true;
        }

        internal override void Render(float localTime, int loop)
        {
            float e = Evaluate(ease, duration > 0f ? localTime / duration : 1f);
            // Incremental loops go on from where the last loop ended.
            if (loopType == LoopType.Incremental) e += loop;
            setter(lerp(startValue, endValue, e));
        }
    }

    public sealed class Sequence : Tween
    {
        private struct Item { public float at; public Tween tween; public TweenCallback callback; }
        private readonly List<Item> items = new List<Item>();
        private float lastAppendAt;
        private float shown = -1f;

        internal Sequence() { ease = Ease.Linear; }

        internal void Add(float at, Tween t, TweenCallback cb)
        {
            if (t != null)
            {
                TweenManager.Remove(t);
                t.parent = this;
                t.isPlaying = true;
                duration = Math.Max(duration, at + t.delay + t.FullDuration);
            }
            else duration = Math.Max(duration, at);
            items.Add(new Item { at = at, tween = t, callback = cb });
        }

        internal void Append(Tween t) { lastAppendAt = duration; Add(duration, t, null); }
        internal void Join(Tween t) { Add(lastAppendAt, t, null); }
        internal void Insert(float at, Tween t) { Add(at, t, null); }
        internal void AppendInterval(float d) { duration += d; }
        internal void AppendCallback(TweenCallback cb) { Add(duration, null, cb); }

        internal override void Render(float localTime, int loop)
        {
            foreach (var it in items)
            {
                float rel = localTime - it.at;
                if (it.callback != null)
                {
                    if (rel >= 0f && (shown < it.at || shown > localTime)) it.callback();
                    continue;
                }
                if (rel < 0f && !it.tween.started) continue;
                if (rel < it.tween.delay) rel = 0f; else rel -= it.tween.delay;
                if (it.tween.isComplete && rel < it.tween.FullDuration) it.tween.isComplete = false;
                if (!it.tween.isComplete) it.tween.Goto(rel);
            }
            shown = localTime;
        }
    }
}
