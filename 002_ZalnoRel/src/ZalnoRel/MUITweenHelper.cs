/*
 * Starts DOTween-driven UI animations on GameObjects and RectTransforms and hands back integer
 * handles for them. Each Tween method writes the start value at once, wraps one tween in a
 * Sequence, and registers it in the shared static _TweenDic under an id from createTweenID. It
 * then returns that id. When the sequence completes, the handler runs the caller's callback and
 * frees the id; most handlers first snap the target to its end value. KillTween and
 * KillTweenDeleteCallBack look an id up to stop its sequence early. Getters and setters test the
 * Unity object first, so a destroyed target is skipped rather than throwing.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;
using System;

namespace ZalnoRel
{
    public class MUITweenHelper
    {
        /// <summary>
        /// Last id handed out; the pre-increment in createTweenID makes the first id 1, so 0 is
        /// left free to mean no tween, as returned when a RectTransform target is missing.
        /// </summary>
        private static int _TweenID = 0;
        /// <summary>
        /// Running sequences by id. Entries leave either through their own completion handler or
        /// through the Kill methods; an id that is not found is ignored, so killing twice is
        /// harmless.
        /// </summary>
        private static Dictionary<int, Sequence> _TweenDic = new Dictionary<int, Sequence>();

        private static int createTweenID()
        {
            return ++_TweenID;
        }

        public static void KillTween(int tweenID, bool complete = true)
        {
            // Unknown or already finished ids fall through silently.
            if (_TweenDic.ContainsKey(tweenID))
            {
                // With complete true the sequence jumps to its end, which runs its completion
                // handler (final values, caller callback, removal) before the explicit Remove
                // below; with false it stops where it is and no callback runs.
                _TweenDic[tweenID].Kill(complete);
                _TweenDic.Remove(tweenID);
            }
        }

        public static void KillTweenDeleteCallBack(int tweenID)
        {
            Sequence s;
            if (_TweenDic.TryGetValue(tweenID, out s))
            {
                // The handler is dropped first, so completing the sequence skips the caller's
                // callback and the end-value snap while the sequence still jumps to its end;
                // removal must happen here because the handler no longer does it.
                s.onComplete = null;
                s.Kill(true);
                _TweenDic.Remove(tweenID);
            }
        }

        public static int TweenPosAlpha(GameObject go, Vector3 fromPos, Vector3 toPos,
        float fromAlpha, float toAlpha,
        float time, Action onComplete = null)
        {
            // Alpha is driven through a CanvasGroup, added if missing, so the object fades
            // together with its children.
            CanvasGroup canvasGroup = go.GetComponent<CanvasGroup>();
            if (!canvasGroup)
            {
                canvasGroup = go.AddComponent<CanvasGroup>();
            }

            // Start values are written up front so the getters see them when the tweens begin.
            canvasGroup.alpha = fromAlpha;
            Transform trans = go.transform;
            trans.localPosition = fromPos;
            int tweenID = createTweenID();

            // If the CanvasGroup is destroyed mid-tween the getter falls back to toAlpha and the
            // setter does nothing.
            Tweener alpha = DOTween.To(() => canvasGroup ? canvasGroup.alpha : toAlpha,
                    x => { if (canvasGroup) canvasGroup.alpha = x; },
                    toAlpha, time);
            Tweener pos = DOTween.To(() => trans ? trans.localPosition : toPos,
                x => { if (trans) trans.localPosition = x; },
                toPos, time);

            Sequence sequence = DOTween.Sequence();
            // Append then Join runs the fade and the move in parallel over the same time.
            sequence.Append(alpha);
            sequence.Join(pos);
            // Snaps both values exactly to their targets, then calls back, then frees the id.
            sequence.OnComplete(() =>
            {
                if (canvasGroup)
                {
                    canvasGroup.alpha = toAlpha;
                }
                if (trans)
                {
                    trans.localPosition = toPos;
                }
                if (onComplete != null)
                {
                    onComplete();
                }
                if (_TweenDic.ContainsKey(tweenID))
                {
                    _TweenDic.Remove(tweenID);
                }
            });
            _TweenDic.Add(tweenID, sequence);
            return tweenID;
        }

        /// <summary>
        /// 重新执行动画
        /// </summary>
        public static int ReTweenPos(int tweenId, GameObject go, Vector3 fromPos, Vector3 toPos,
            float time, Action onComplete = null)
        {
            // Stops the old move without its callback, then starts a new one from fromPos; the old
            // id is dead afterwards and the returned id must replace it.
            KillTweenDeleteCallBack(tweenId);
            return TweenPos(go, fromPos, toPos, time, onComplete);
        }

        /// <summary>
        /// 世界坐标动画
        /// </summary>
        public static int TweenWorldPos(GameObject go, Vector3 fromPos, Vector3 toPos,
            float time, Action onComplete = null)
        {
            Transform trans = go.transform;
            // Works in world space through position, while TweenPos uses localPosition relative to
            // the parent.
            trans.position = fromPos;
            int tweenID = createTweenID();
            Tweener pos = DOTween.To(() => trans ? trans.position : toPos,
                x => { if (trans) trans.position = x; },
                toPos, time);

            Sequence sequence = DOTween.Sequence();
            sequence.Append(pos);
            sequence.OnComplete(() =>
            {
                if (trans)
                {
                    trans.position = toPos;
                }
                if (onComplete != null)
                {
                    onComplete();
                }
                if (_TweenDic.ContainsKey(tweenID))
                {
                    _TweenDic.Remove(tweenID);
                }
            });
            _TweenDic.Add(tweenID, sequence);
            return tweenID;
        }

        public static int TweenPos(GameObject go, Vector3 fromPos, Vector3 toPos,
        float time, Action onComplete = null)
        {
            Transform trans = go.transform;
            trans.localPosition = fromPos;
            int tweenID = createTweenID();

            Tweener pos = DOTween.To(() => trans ? trans.localPosition : toPos,
                x => { if (trans) trans.localPosition = x; },
                toPos, time);

            Sequence sequence = DOTween.Sequence();
            sequence.Append(pos);
            sequence.OnComplete(() =>
            {
                if (trans)
                {
                    trans.localPosition = toPos;
                }
                if (onComplete != null)
                {
                    onComplete();
                }
                if (_TweenDic.ContainsKey(tweenID))
                {
                    _TweenDic.Remove(tweenID);
                }
            });
            _TweenDic.Add(tweenID, sequence);
            return tweenID;
        }

        public static int TweenAnchoredPos(GameObject go, Vector3 fromPos, Vector3 toPos,
            float time, Action onComplete = null)
        {
            RectTransform rectTrans = go.GetComponent<RectTransform>();
            // Returns 0, never a real id, when the object has no RectTransform; nothing is
            // registered in that case.
            if(rectTrans == null) return 0;

            // anchoredPosition3D places the pivot relative to the anchors and also carries z.
            rectTrans.anchoredPosition3D = fromPos;
            int tweenID = createTweenID();
            Tweener pos = DOTween.To(() => rectTrans ? rectTrans.anchoredPosition3D : toPos,
                x => { if (rectTrans) rectTrans.anchoredPosition3D = x; },
                toPos, time);

            Sequence sequence = DOTween.Sequence();
            sequence.Append(pos);
            sequence.OnComplete(() =>
            {
                if (rectTrans)
                {
                    rectTrans.anchoredPosition3D = toPos;
                }
                if (onComplete != null)
                {
                    onComplete();
                }
                if (_TweenDic.ContainsKey(tweenID))
                {
                    _TweenDic.Remove(tweenID);
                }
            });
            _TweenDic.Add(tweenID, sequence);
            return tweenID;
        }

        public static int TweenAlpha(GameObject go, float fromAlpha, float toAlpha,
                    float time, Action onComplete = null)
        {
            CanvasGroup canvasGroup = go.GetComponent<CanvasGroup>();
            if (!canvasGroup)
            {
                canvasGroup = go.AddComponent<CanvasGroup>();
            }

            canvasGroup.alpha = fromAlpha;

            int tweenID = createTweenID();

            Tweener alpha = DOTween.To(() => canvasGroup ? canvasGroup.alpha : toAlpha,
                x => { if (canvasGroup) canvasGroup.alpha = x; },
                toAlpha, time);

            Sequence sequence = DOTween.Sequence();
            sequence.Append(alpha);

            sequence.OnComplete(() =>
            {
                if (canvasGroup)
                {
                    canvasGroup.alpha = toAlpha;
                }

                if (onComplete != null)
                {
                    onComplete();
                }
                if (_TweenDic.ContainsKey(tweenID))
                {
                    _TweenDic.Remove(tweenID);
                }
            });
            _TweenDic.Add(tweenID, sequence);
            return tweenID;
        }

        public static int TweenRectTrans(GameObject go, float fromWidth, float toWidth,
            float fromHeight, float toHeight,
            float time, Action onComplete = null)
        {
            RectTransform rectTrans = go.GetComponent<RectTransform>();
            if (!rectTrans)
            {
                // Adding a RectTransform replaces the plain Transform; sizeDelta equals width and
                // height only when the anchors coincide, otherwise it is the size beyond the
                // anchor span.
                rectTrans = go.AddComponent<RectTransform>();
            }

            rectTrans.sizeDelta = new Vector2(fromWidth, fromHeight);

            int tweenID = createTweenID();

            Tweener rectTran = DOTween.To(() => rectTrans ? rectTrans.sizeDelta : new Vector2(toWidth, toHeight),
                x => { if (rectTrans) rectTrans.sizeDelta = x; },
                new Vector2(toWidth, toHeight), time);

            Sequence sequence = DOTween.Sequence();
            sequence.Append(rectTran);

            sequence.OnComplete(() =>
            {
                if (rectTrans)
                {
                    rectTrans.sizeDelta = new Vector2(toWidth, toHeight);
                }

                if (onComplete != null)
                {
                    onComplete();
                }
                if (_TweenDic.ContainsKey(tweenID))
                {
                    _TweenDic.Remove(tweenID);
                }
            });
            _TweenDic.Add(tweenID, sequence);
            return tweenID;
        }

        public static int TweenScale(GameObject go, Vector3 fromScale, Vector3 toScale,
            float time, Action onComplete = null)
        {
            Transform trans = go.transform;
            trans.localScale = fromScale;
            int tweenID = createTweenID();

            Tweener scale = DOTween.To(() => trans ? trans.localScale : toScale,
                x => { if (trans) trans.localScale = x; },
                toScale, time);

            Sequence sequence = DOTween.Sequence();
            sequence.Append(scale);
            sequence.OnComplete(() =>
            {
                if (trans)
                {
                    trans.localScale = toScale;
                }
                if (onComplete != null)
                {
                    onComplete();
                }
                if (_TweenDic.ContainsKey(tweenID))
                {
                    _TweenDic.Remove(tweenID);
                }
            });
            _TweenDic.Add(tweenID, sequence);
            return tweenID;
        }

        public static int TweenRotationByEuler(GameObject go, Vector3 fromRotation, Vector3 toRotation,
            float time, Action onComplete = null)
        {
            Transform trans = go.transform;
            trans.localEulerAngles = fromRotation;
            int tweenID = createTweenID();

            // Euler angles are interpolated component by component, so going from 350 to 10 on one
            // axis turns 340 degrees backwards instead of 20 forwards.
            Tweener rotation = DOTween.To(() => trans ? trans.localEulerAngles : toRotation,
                x => { if (trans) trans.localEulerAngles = x; },
                toRotation, time);

            Sequence sequence = DOTween.Sequence();
            sequence.Append(rotation);
            sequence.OnComplete(() =>
            {
                if (trans)
                {
                    trans.localEulerAngles = toRotation;
                }
                if (onComplete != null)
                {
                    onComplete();
                }
                if (_TweenDic.ContainsKey(tweenID))
                {
                    _TweenDic.Remove(tweenID);
                }
            });
            _TweenDic.Add(tweenID, sequence);
            return tweenID;
        }

        public static int TweenElementSize(GameObject go, float fromWidth, float toWidth,
            float fromHeight, float toHeight,
            float time, Action onComplete = null)
        {
            // Size is driven through LayoutElement preferred sizes, so a parent layout group does
            // the actual resizing; the component is added if missing.
            LayoutElement rectTrans = go.GetComponent<LayoutElement>();
            if (!rectTrans)
            {
                rectTrans = go.AddComponent<LayoutElement>();
            }

            rectTrans.preferredWidth = fromWidth;
            rectTrans.preferredHeight = fromHeight;

            int tweenID = createTweenID();

            // The getter returns the from-size, so the tween starts from the arguments rather than
            // the preferred size at start time; x goes to width and y to height.
            Tweener rectTran = DOTween.To(() => new Vector2(fromWidth, fromHeight),
                x => { if (rectTrans) { rectTrans.preferredWidth = x.x; rectTrans.preferredHeight = x.y; } },
                new Vector2(toWidth, toHeight), time);

            Sequence sequence = DOTween.Sequence();
            sequence.Append(rectTran);

            sequence.OnComplete(() =>
            {
                if (rectTrans)
                {
                    rectTrans.preferredWidth = toWidth;
                    rectTrans.preferredHeight = toHeight;
                }

                if (onComplete != null)
                {
                    onComplete();
                }
                if (_TweenDic.ContainsKey(tweenID))
                {
                    _TweenDic.Remove(tweenID);
                }
            });
            _TweenDic.Add(tweenID, sequence);
            return tweenID;
        }

        public static int TweenBeziarMoveAnim(RectTransform rectT, Vector2 sourceAnchoredPos, Vector2 targetAnchoredPos, Vector2 refAnchoredPos, int time, Ease easeType, Action callback)
        {
            if (rectT == null) return 0;
            int tweenID = createTweenID();
            // time is in milliseconds: 500 becomes 0.5 seconds.
            float t = time * 1.0f / 1000.0f;
            // An eased parameter runs from 0 to 1 and nested lerps turn it into a quadratic Bezier
            // point: with source (0,0), control (100,100), target (200,0) and x 0.5, pos1 is
            // (50,50), pos2 is (150,50) and the point is (100,50).
            Tween mTween = DOTween.To(() => { return 0f; }, (float x) =>
            {
                Vector2 pos1 = Vector2.Lerp(sourceAnchoredPos, refAnchoredPos, x);
                Vector2 pos2 = Vector2.Lerp(refAnchoredPos, targetAnchoredPos, x);

                Vector2 newPos = Vector2.Lerp(pos1, pos2, x);
                if (rectT != null)
                {
                    rectT.anchoredPosition = newPos;
                }
            }, 1f, t).SetEase(easeType);
            Sequence mSequence = DOTween.Sequence();
            mSequence.Append(mTween);
            // This completion handler removes the id from _TweenDic after the callback; the final
            // position is not re-applied.
            mSequence.OnComplete(() =>
            {
                if (callback != null)
                {
                    callback();
                }
                if (_TweenDic.ContainsKey(tweenID))
                {
                    _TweenDic.Remove(tweenID);
                }
            });
            _TweenDic.Add(tweenID, mSequence);
            return tweenID;
        }

        /// <summary>
        /// Straight move on anchoredPosition with the given ease; time is in milliseconds. As with
        /// the Bezier move, the id is removed from _TweenDic on completion.
        /// </summary>
        public static int TweenMoveAnim(RectTransform rectT, Vector2 sourceAnchoredPos, Vector2 targetAnchoredPos, int time, Ease easeType, Action callback)
        {
            // Returns 0 with nothing registered when there is no target.
            if (rectT == null) return 0;
            float t = time * 1.0f / 1000.0f;
            int tweenID = createTweenID();
            // With Ease.Linear and time 1000, after 250 ms x is 0.25 and the point sits a quarter
            // of the way from source to target.
            Tween mTween = DOTween.To(() => { return 0f; }, (float x) =>
            {
                if (rectT == null) return;
                Vector2 newPos = Vector2.Lerp(sourceAnchoredPos, targetAnchoredPos, x);
                rectT.anchoredPosition = newPos;
            }, 1f, t).SetEase(easeType);
            Sequence mSequence = DOTween.Sequence();
            mSequence.Append(mTween);
            mSequence.OnComplete(() =>
            {
                if (callback != null)
                {
                    callback();
                }
                if (_TweenDic.ContainsKey(tweenID))
                {
                    _TweenDic.Remove(tweenID);
                }
            });
            _TweenDic.Add(tweenID, mSequence);
            return tweenID;
        }
    }

}
