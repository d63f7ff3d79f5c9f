/*
 * Shows one effect prefab, loaded from EffectPath, as a child of this object and starts any Spine
 * SkeletonGraphic animations inside it by reflection. PreparePlay clears the previous run and
 * schedules Show and an optional Stop with Invoke, and Show instantiates the effect and may
 * schedule its own Stop. Every stop path goes through PrePareStop, which cancels pending invokes
 * and destroys the instance. It also runs on disable, on destroy and on helper removal.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using MoonCommonLib;
using ZalnoRel;
using UnityEngine.Events;

namespace MIBELIX
{
    public class CardBookSpineAssistant : MonoBehaviour, IDynamicEffectComponent
    {
        public int ID = 0;
        public int Priority = 0;
        public bool ShowDescInfo = false;
        public bool AutoPlay = false;
        public float DelayTime = 0;
        public float StopPlayTime = -1.0f;
        public string EffectPath;

        public float PlayTime = 0;
        public float WarningTime = 0;
        public int FxLevelControl;

        public int FxPriority = 0;

        public string AniName = "idle";
        public int UiSortOrder = -1;
        public GameObject CurrentShowEffect = null;

        public int GetID()
        {
            return ID;
        }

        public void SetID(int value)
        {
            ID = value;
        }

        public void SetShowDescInfo(bool value)
        {
            ShowDescInfo = value;
        }

        public bool IsShowDescInfo()
        {
            return ShowDescInfo;
        }

        public bool IsAutoPlay()
        {
            return AutoPlay;
        }

        public void OnAddHelper()
        {
        }

        public void OnRemoveHelper()
        {
            PrePareStop(false);
        }

        void Start()
        {
            // Start runs once per component lifetime, so AutoPlay starts playback only on the
            // first enable. Once OnDisable has stopped the effect, playing again needs a call to
            // PreparePlay.
            if (AutoPlay)
                PreparePlay(null);
        }

        void OnDisable()
        {
            PrePareStop(false);
        }

        void OnDestroy()
        {
            PrePareStop(false);
        }

        public void PreparePlay(Dictionary<string, object> args)
        {
            PrePareStop(false);

            float __delayTime = DelayTime;
            float __stopTime = StopPlayTime;
            if (args != null)
            {
                object __tmp = null;
                // delayTime and stopTime in args override the fields. Convert.ToSingle accepts any
                // convertible value, such as an int or a numeric string.
                if (args.TryGetValue("delayTime", out __tmp))
                    __delayTime = Convert.ToSingle(__tmp);
                if (args.TryGetValue("stopTime", out __tmp))
                    __stopTime = Convert.ToSingle(__tmp);
            }

            if (__delayTime > 0)
                this.Invoke("Show", __delayTime);
            else
                Show();

            // The stop delay counts from this call, not from Show. A delay of 0.5 and a stop of 2
            // schedule Show at 0.5 s and Stop at 2.5 s, and the default StopPlayTime of -1
            // schedules no Stop.
            if (__stopTime >= 0)
                Invoke("Stop", (__delayTime + __stopTime));
        }

        void Show()
        {
            if (string.IsNullOrEmpty(EffectPath)) return;
            var prefab=MResLoader.singleton.GetSharedAssetFromPool(typeof(GameObject), EffectPath, ".prefab") as GameObject;
            if (prefab == null) { Debug.LogError("CardBook official Spine effect missing: " + EffectPath); return; }
            CurrentShowEffect = Instantiate(prefab);
            CurrentShowEffect.transform.SetParent(transform, false); CurrentShowEffect.transform.localPosition = Vector3.zero;
            CurrentShowEffect.transform.localRotation = Quaternion.identity; CurrentShowEffect.transform.localScale = Vector3.one;
            // Use public reflection rather than a concrete Spine type reference.
            foreach (var component in CurrentShowEffect.GetComponentsInChildren<Component>(true))
            {
                // Null entries, such as those left by missing scripts, are skipped along with
                // every other component type.
                if (component == null || component.GetType().FullName != "Spine.Unity.SkeletonGraphic") continue;
                var type = component.GetType();
                var setup = type.GetMethod("Initialize", new Type[] { typeof(bool) });
                if (setup != null) setup.Invoke(component, new object[] { true });
                var state = type.GetProperty("AnimationState", BindingFlags.Public | BindingFlags.Instance);
                var animation = state == null ? null : state.GetValue(component, null);
                if (animation == null) continue;
                var play = animation.GetType().GetMethod("SetAnimation", new Type[] { typeof(int), typeof(string), typeof(bool) });
                // Track 0 plays AniName on loop. If Initialize, AnimationState or SetAnimation is
                // absent, that step is skipped without error.
                if (play != null) play.Invoke(animation, new object[] { 0, AniName, true });
            }
            // If this timer and a stopTime timer are both pending, whichever Stop fires first
            // cancels the other through CancelInvoke.
            if (PlayTime > 0) Invoke("Stop", PlayTime);
        }

        void Stop()
        {
            PrePareStop(false);
        }

        public void Pause()
        {
            // Only hides the instance. Pending Show or Stop invokes stay scheduled.
            if (CurrentShowEffect != null)
                CurrentShowEffect.SetActive(false);
        }

        public void PrePareStop(bool callStopCallback = true)
        {
            // Cancels every Invoke on this component, including a Show that has not fired yet, so
            // stopping during the delay keeps the effect from appearing.
            this.CancelInvoke();
            if (CurrentShowEffect != null)
            {
                GameObject.Destroy(CurrentShowEffect);
                CurrentShowEffect = null;
            }
        }
    }
}
