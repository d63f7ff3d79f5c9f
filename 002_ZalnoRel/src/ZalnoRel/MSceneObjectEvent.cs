/*
 * Lets code trigger scene-object actions by numeric ID. SendEvent and SendStopEvent invoke two
 * static delegates that every enabled component subscribes to, and each component reacts only when
 * the ID matches its serialized UID. The reaction depends on eventType: playing or stopping an
 * Animation clip, playing an Animator state, switching a GameObject's active state, or asking
 * MUIManager to update a CanvasScaler. A stop event undoes only the visibility change, and only
 * after an action has run.
 */
using UnityEngine;
using UnityEngine.UI;

using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 场景物件消息事件
    /// </summary>
    public class MSceneObjectEvent : MonoBehaviour
    {
        public enum EventType
        {
            None = 0,
            /// <summary>
            /// 播放动画
            /// </summary>
            AnimationPlay = 1,
            /// <summary>
            /// 播放Animator动画
            /// </summary>
            AnimatorPlay = 2,
            /// <summary>
            /// 停止动画
            /// </summary>
            AnimationStop = 3,
            /// <summary>
            /// 隐藏&显示
            /// </summary>
            ObjectVisible = 4,
            /// <summary>
            /// 立刻更新match
            /// </summary>
            UpdatedMatchWidthOrHeight = 5
        }

        /// <summary>
        /// Static, so one send reaches components in every loaded scene, and all components that
        /// share a UID react.
        /// </summary>
        private static System.Action<uint> onEvent;
        private static System.Action<uint> onStopEvent;

        [SerializeField]
        private uint m_UID;
        public EventType eventType;

        [Tooltip("动画名")]
        public string clipName;
        [Tooltip("显示隐藏物件")]
        public GameObject visibleObject;
        [Tooltip("显示隐藏")]
        public bool visible;
        private bool _actioned = false;

        public static void SendEvent(uint uid)
        {
            onEvent?.Invoke(uid);
        }

        public static void SendStopEvent(uint uid)
        {
            onStopEvent?.Invoke(uid);
        }

        public uint UID { get => m_UID; set => m_UID = value; }

        /// <summary>
        /// Subscribing here and unsubscribing in OnDisable means disabled components receive no
        /// events.
        /// </summary>
        void OnEnable()
        {
            onEvent += this.OnEvent;
            onStopEvent += this.OnEndEvent;
        }

        void OnDisable()
        {
            onEvent -= this.OnEvent;
            onStopEvent -= this.OnEndEvent;
        }

        void OnEvent(uint id)
        {
            if (UID == id)
                EventAction();
        }

        void EventAction()
        {
            switch (eventType)
            {
                case EventType.AnimationPlay:
                    {
                        var anim = GetComponent<Animation>();
                        // StopAll stops every other clip on the Animation before clipName plays.
                        if (anim)
                            anim.Play(clipName, PlayMode.StopAll);
                    }
                    break;
                case EventType.AnimatorPlay:
                    {
                        var anim = GetComponent<Animator>();
                        // Plays the state named clipName on Animator layer 0.
                        if (anim)
                            anim.Play(clipName, 0);
                    }
                    break;
                case EventType.AnimationStop:
                    {
                        var anim = GetComponent<Animation>();
                        if (anim)
                            anim.Stop();
                    }
                    break;
                case EventType.ObjectVisible:
                    {
                        if (visibleObject)
                            visibleObject.SetActive(visible);
                    }
                    break;
                case EventType.UpdatedMatchWidthOrHeight:
                    {
                        var csComponet = GetComponent<CanvasScaler>();
                        if(csComponet)
                            MUIManager.singleton.UpdatedMatchWidthOrHeight(csComponet);
                    }
                    break;
                default:
                    break;
            }
            // Set for every event type, including None, so that a later stop event may run once.
            _actioned = true;
        }

        void OnEndEvent(uint id)
        {
            if (UID == id)
                EventStopAction();
        }

        void EventStopAction()
        {
            // A stop with no preceding action is ignored, and clearing the flag makes repeated
            // stops do nothing. Only ObjectVisible is reversed, by applying the opposite of
            // visible; for example, with visible true the event shows the object and the stop
            // hides it.
            if (!_actioned)
                return;
            _actioned = false;
            switch (eventType)
            {
                case EventType.ObjectVisible:
                    {
                        if (visibleObject)
                            visibleObject.SetActive(!visible);
                    }
                    break;
            }
        }
    }
}
