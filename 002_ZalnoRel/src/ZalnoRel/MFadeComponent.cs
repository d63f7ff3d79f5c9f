/*
 * Fades the host entity's alpha in or out over a duration carried by MEvent_UnitFadeIn or
 * MEvent_UnitFadeOut. Each event stores the duration, resets the elapsed time, records the
 * direction and sets Enabled. Update then ramps alpha linearly with elapsed time and sets Enabled
 * back to false after writing the final value. The component starts disabled on attach, and
 * detaching clears the fade state.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 角色入场淡入淡出特效
    /// </summary>
    internal class MFadeComponent : MComponent
    {
        public override uint ID
        {
            get
            {
                return MUUID<MFadeComponent>.UUID;
            }
        }

        /// <summary>
        /// 消息订阅
        /// </summary>
        private MEventHandler _onFadeIn = null;
        private MEventHandler _onFadeOut = null;
        
        /// <summary>
        /// 淡入淡出总时间,单位:(秒)
        /// </summary>
        private float _fadeTime = 0f;

        /// <summary>
        /// 已经过时间,单位:(秒)
        /// </summary>
        private float _elapseTime = 0f;
        
        /// <summary>
        /// 淡入淡出类型: 出场,入场或无
        /// </summary>
        private UnitFadeType _fadeType = UnitFadeType.EUnitFadeNone;

        public MFadeComponent() : base()
        {
            _onFadeIn = new MEventHandler(onFadeIn);
            _onFadeOut = new MEventHandler(onFadeOut);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Left disabled until a fade event arrives. Both event handlers turn it on, and Update
            // turns it off when the fade completes.
            Enabled = false;
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_UnitFadeIn, _onFadeIn);
            RegisterEvent(MEventType.MEvent_UnitFadeOut, _onFadeOut);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            RemoveEventListener(MEventType.MEvent_UnitFadeIn, _onFadeIn);
            RemoveEventListener(MEventType.MEvent_UnitFadeOut, _onFadeOut);
        }

        private void onFadeIn(IEventArg e)
        {
            // Only MCommonEventArgs<float> is accepted. Any other argument is logged, and any fade
            // already running continues unchanged.
            MCommonEventArgs<float> arg = e as MCommonEventArgs<float>;
            if (arg == null)
            {
                MDebug.singleton.AddLog("收到异常事件：无法转成 [MCommonEventArgs<float>]");
                return;
            }
            //读取传递的消息参数,淡入时间(单位:秒)
            _fadeTime = arg.arg1;
            // A new fade restarts from zero elapsed time, so a fade-in that arrives during a
            // fade-out starts again from alpha 0.
            _elapseTime = 0f;
            _fadeType = UnitFadeType.EUnitFadeIn;
            Enabled = true;
        }

        private void onFadeOut(IEventArg e)
        {
            MCommonEventArgs<float> arg = e as MCommonEventArgs<float>;
            if (arg == null)
            {
                MDebug.singleton.AddLog("收到异常事件：无法转成 [MCommonEventArgs<float>]");
                return;
            }
            //读取传递的消息参数,淡出时间(单位:秒)
            _fadeTime = arg.arg1;
            _elapseTime = 0f;
            _fadeType = UnitFadeType.EUnitFadeOut;
            Enabled = true;
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
            _elapseTime += deltaTime;

            // 淡入淡出动画播放完毕
            if (_elapseTime >= _fadeTime || _fadeTime == 0f)
            {
                //淡出完毕时设置alpha为0,淡入完毕时设置alpha为1
                Entity.ChangeAlpha(_fadeType == UnitFadeType.EUnitFadeOut ? 0f : 1f);
                // Once the duration has passed, or when it is 0, the final alpha is written in one
                // step and the component stops updating.
                Enabled = false;
            }
            else
            {
                // Elapsed time over duration. For example, 0.5 of 2 seconds gives 0.25 when fading
                // in and 0.75 when fading out.
                float alpha = _elapseTime / _fadeTime;
                //淡出时alpha从1到0
                if (_fadeType == UnitFadeType.EUnitFadeOut)
                {
                    alpha = 1f - alpha;
                }
                Entity.ChangeAlpha(alpha);
            }
        }

        public override void OnDetachFromHost()
        {
            //重置
            _fadeTime = 0f;
            _elapseTime = 0f;
            _fadeType = UnitFadeType.EUnitFadeNone;
            base.OnDetachFromHost();
        }

        /// <summary>
        /// The direction of the current fade. Any value other than fade-out finishes at alpha 1.
        /// </summary>
        public enum UnitFadeType : byte
        {
            /// <summary>
            /// 淡入淡出类型:无
            /// </summary>
            EUnitFadeNone = 0,
            /// <summary>
            /// 淡入淡出类型:淡入
            /// </summary>
            EUnitFadeIn = 1,
            /// <summary>
            /// 淡入淡出类型:淡出
            /// </summary>
            EUnitFadeOut = 2
        }
    }
}
