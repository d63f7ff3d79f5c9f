/*
 * Animates a floating HUD label. It maps a world point into the UI's local space. Then a coroutine
 * moves, scales and fades the object each frame along three animation curves, until the longest
 * curve ends. It reports completion through the callback. Per-run state lives in a HudEntry drawn
 * from a static pool that all instances share, and the entry is returned when the run finishes.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using MoonCommonLib;
using System.Collections;
using DG.Tweening;

namespace ZalnoRel
{
    public class HUDJumpWordTween : MonoBehaviour
    {
        /// <summary>
        /// Found once in Awake. Either may be null, and the loop checks each one before tinting it.
        /// </summary>
        private UnityEngine.UI.Text labelText;
        private UnityEngine.UI.Image background;

        /// <summary>
        /// 像素GUI的渲染和其他GUI有不一样
        /// 请根据工程UI制作规范来，我们的是100ppu
        /// </summary>
        private const float UI_Rate = 100;

        public float size = 0.4f;
        public float moveSpeed = 2f;
        public float timeScale = 1.0f;

        /// <summary>
        /// Time on these curves is in seconds after movementStart. With the defaults every curve
        /// ends at 2, so a run lasts just over 2 seconds at timeScale 1.
        /// </summary>
        public AnimationCurve offsetYCurve = new AnimationCurve(new Keyframe(0, 0.0F), new Keyframe(2f, 1F));
        public AnimationCurve alphaCurve = new AnimationCurve(new Keyframe(0, 1f), new Keyframe(2f, 0f));
        public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe(0, 1), new Keyframe(2f, 1F));

        void Awake()
        {
            labelText = GetComponentInChildren<UnityEngine.UI.Text>();
            background = GetComponentInChildren<UnityEngine.UI.Image>();
        }

        /// <summary>
        /// Editor-only entry point: in a player build it returns at once and never calls the
        /// callback. The point goes from world space to Main Camera viewport, then to UI Camera
        /// world space, then into the parent's local space, because the coroutine writes
        /// localPosition.
        /// </summary>
        public void TestBeginJump(Vector3 originPosition, Vector2 direction, string context, Action<bool> callBack)
        {
            if (!Application.isEditor)
                return;

            var text = GetComponentInChildren<UnityEngine.UI.Text>();

            if (null != text)
            {
                text.text = context;
            }

            var mainCamera = GameObject.Find("Main Camera").GetComponent<Camera>();
            var uiCamera = GameObject.Find("UI Camera").GetComponent<Camera>();
            var posInMainCamera = mainCamera.WorldToViewportPoint(originPosition);
            var uiPos = uiCamera.ViewportToWorldPoint(posInMainCamera);
            uiPos = gameObject.transform.parent.InverseTransformPoint(uiPos);
            StartCoroutine(DoBeginJump(uiPos, direction, callBack));
        }

        /// <summary>
        /// Run length is the latest final-keyframe time across the three curves, so each curve
        /// needs at least one key.
        /// </summary>
        private float GetMaxTime(HudEntry entry)
        {
            float maxContinueTime = 0;

            float enoughTime = entry.offsetYCurve[entry.offsetYCurve.length - 1].time;
            if (enoughTime > maxContinueTime)
                maxContinueTime = enoughTime;
            enoughTime = entry.scaleCurve[entry.scaleCurve.length - 1].time;
            if (enoughTime > maxContinueTime)
                maxContinueTime = enoughTime;
            enoughTime = entry.alphaCurve[entry.alphaCurve.length - 1].time;
            if (enoughTime > maxContinueTime)
                maxContinueTime = enoughTime;

            return maxContinueTime;
        }

        /// <summary>
        /// Scaled game time in the editor and unscaled real time in players, so a player build
        /// keeps animating when Time.timeScale is zero.
        /// </summary>
        private float GetCurTime()
        {
            if (Application.isEditor)
            {
                return Time.time;
            }
            else
            {
                return Time.realtimeSinceStartup;
            }
        }

        private IEnumerator DoBeginJump(Vector3 originPosition, Vector2 direction, Action<bool> callBack)
        {
            // Only the x part of this velocity moves the label; height comes from offsetYCurve.
            // Example: direction (3,4) with moveSpeed 2 gives (0.6,0.8)*200 = (120,160), so x
            // drifts 120 units per second.
            direction = direction.normalized * moveSpeed * UI_Rate;
            HudEntry ent = _hudEntryPool.Get();
            ent.time = GetCurTime();
            ent.offsetYCurve = offsetYCurve;
            ent.scaleCurve = scaleCurve;
            ent.alphaCurve = alphaCurve;
            ent.label = labelText;
            ent.background = background;
            float maxContinueTime = GetMaxTime(ent);
            Vector3 startPosition = originPosition;

            Color originColor;
            if (null != ent.label)
            {
                originColor = ent.label.color;
            }
            else
            {
                originColor = Color.white;
            }

            var myTransform = gameObject.transform;
            while (true)
            {
                // Elapsed curve time. With stay left at 0 it starts near zero and grows by
                // timeScale each second.
                var currentTime = (GetCurTime() - ent.movementStart) * timeScale;
                var offset = direction * currentTime;
                var offsetX = startPosition.x + offset.x;
                // With the default curve, t = 1 evaluates to 0.5, which lifts the label 50 units.
                var offsetY = startPosition.y + UI_Rate * ent.offsetYCurve.Evaluate(currentTime);
                myTransform.localPosition = new Vector3(offsetX, offsetY, 0);

                float scale = ent.scaleCurve.Evaluate(currentTime);
                float alpha = ent.alphaCurve.Evaluate(currentTime);
                // Keeps the scale positive even if scaleCurve reaches zero or goes below it.
                if (scale < 0.0001f)
                    scale = 0.0001f;
                myTransform.localScale = Vector3.one * scale * size;
                // Label and background both get the label's starting RGB with the curve's alpha,
                // so the background's own tint is replaced.
                var curColor = new Color(originColor.r, originColor.g, originColor.b, alpha);
                if (null != ent.label)
                {
                    ent.label.color = curColor;
                }
                if (ent.background != null)
                {
                    ent.background.color = curColor;
                }

                // Checked after drawing, so the last frame shows the curves' end values.
                if (currentTime > maxContinueTime)
                {
                    break;
                }

                yield return null;
            }
            
            _hudEntryPool.Release(ent);
            callBack?.Invoke(true);
        }

        // hud pool
        public class HudEntry
        {
            public float time;
            /// <summary>
            /// Movement begins stay seconds after time was recorded.
            /// </summary>
            public float movementStart => time + stay;
            public bool init = false;
            public float stay = 0f;
            public float offsetX = 0f;
            public float offsetY = 0f;
            public float offsetZ = 0;
            public float val = 0;
            public bool isDigital = true;

            public AnimationCurve offsetYCurve = new AnimationCurve();
            public AnimationCurve alphaCurve = new AnimationCurve();
            public AnimationCurve scaleCurve = new AnimationCurve();
            public UnityEngine.UI.Text label;
            public UnityEngine.UI.Image background;
        }

        /// <summary>
        /// Creates a new HudEntry when the pool is empty. The first action zeroes offsetX and
        /// offsetY, and the second does nothing.
        /// </summary>
        static MObjectPool<HudEntry> _hudEntryPool = new MObjectPool<HudEntry>(()=>
        {
            return new HudEntry();
        },
        (HudEntry entry) =>
        {
            entry.offsetX = 0;
            entry.offsetY = 0;
        },
        (HudEntry entry) =>
        {

        },
        null);
    }
}
