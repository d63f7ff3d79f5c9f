/*
 * Drives timed camera post effects from four camera events: a single effect with an optional
 * completion callback, a fade-in, hold and fade-out sequence, an immediate effect toggle, and a
 * stop request. The event handlers record state and start the visuals, and Update then advances
 * both timers each frame, the fade-in-out countdown first and the single-effect timer second. The
 * two timers are independent, so a fade sequence and a single effect can overlap, and a stop event
 * clears only the single effect.
 */
using UnityEngine;
using MoonCommonLib;
using PbLocal;

namespace ZalnoRel
{
    public class MCameraFadeComponent : MCameraBaseComponent
    {
        public override uint ID
        {
            get
            {
                return MUUID<MCameraFadeComponent>.UUID;
            }
        }

        /// <summary>
        /// True from the start of a fade-in-out until its fade-out begins, because onCameraFadeOut
        /// zeroes the out time at the moment it starts the fade-out.
        /// </summary>
        public bool IsFadeInOut
        {
            get { return _fadeInDownTime > 0 || _fadeOutDownTime > 0; }
        }

        private bool _isPlay = false;

        private bool _autoStop = false;

        private float _playTime = 0;

        private float _cntTime = 0;

        private CameraFadeType _fadeType = CameraFadeType.Distort;

        private CameraFadeCallBack _callBack = null;


        MEventHandler _onCameraFade;
        MEventHandler _onCameraFadeStop;
        MEventHandler _onCameraEffet;
        MEventHandler _onCameraFadeInOut;

        public MCameraFadeComponent()
        {
            _onCameraFade = new MEventHandler(onCameraFade);
            _onCameraFadeStop = new MEventHandler(onCameraFadeStop);
            _onCameraEffet = new MEventHandler(onCameraEffet);
            _onCameraFadeInOut = new MEventHandler(onCameraFadeInOut);
        }
        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_CameraFade, _onCameraFade);
            RegisterEvent(MEventType.MEvent_CameraFadeStop, _onCameraFadeStop);
            RegisterEvent(MEventType.MEvent_CameraEffect, _onCameraEffet);
            RegisterEvent(MEventType.MEvent_CameraFadeInOut, _onCameraFadeInOut);

        }
        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_CameraFade, _onCameraFade);
            RemoveEventListener(MEventType.MEvent_CameraFadeStop, _onCameraFadeStop);
            RemoveEventListener(MEventType.MEvent_CameraEffect, _onCameraEffet);
            RemoveEventListener(MEventType.MEvent_CameraFadeInOut, _onCameraFadeInOut);
        }

        /// <summary>
        /// Fade-in-out state: _fadeInDownTime counts the fade-in plus hold in seconds, and the
        /// fade-out length, callback and white flag wait here until that countdown ends.
        /// </summary>
        float _fadeInDownTime = 0;
        float _fadeOutDownTime = 0;
        CameraFadeCallBack _fadeOutCb = null;
        bool _fadeIsWhite = false;

        /// <summary>
        /// Event times arrive in milliseconds and are scaled by 0.001. For inTime 500, playTime
        /// 1000 and outTime 300, the fade-in runs 0.5 s, the countdown is set to 1.5 s and the
        /// fade-out later runs 0.3 s. A zero or negative inTime skips the fade-in visuals but still
        /// waits out playTime, and a negative out time is clamped to 0. If the countdown comes out
        /// zero or less, the fade-out starts at once instead of waiting for Update.
        /// </summary>
        private void onCameraFadeIn(MCameraFadeInOutEventArgs arg)
        {
            float fadeTime = arg.inTime * 0.001f;
            if (fadeTime > 0)
            {
                MPostEffectMgr.UberInstance.FadeOut(fadeTime, arg.isWhite);
                MUIManager.singleton.CrossFadeIn(fadeTime);
            }
            fadeTime = (arg.playTime + arg.inTime) * 0.001f;
            _fadeInDownTime = fadeTime;
            _fadeOutDownTime = arg.outTime * 0.001f;
            _fadeOutDownTime = Mathf.Max(_fadeOutDownTime, 0);
            _fadeOutCb = arg.callBack;
            _fadeIsWhite = arg.isWhite;
            if(_fadeInDownTime <= 0)
            {
                onCameraFadeOut();
            }
        }

        private void onCameraFadeOut()
        {
            MPostEffectMgr.UberInstance.FadeIn(_fadeOutDownTime, _fadeIsWhite);
            MUIManager.singleton.CrossFadeOut(_fadeOutDownTime);
            _fadeOutDownTime = 0;
            // The callback is moved to a local and the field is cleared before the call, so a
            // callback that starts a new fade-in-out keeps the callback that sequence stores
            // instead of having it wiped.
            CameraFadeCallBack cb = _fadeOutCb;
            _fadeOutCb = null;
            cb?.Invoke();
        }

        private void onCameraFadeInOut(IEventArg e)
        {
            MCameraFadeInOutEventArgs arg = e as MCameraFadeInOutEventArgs;
            onCameraFadeIn(arg);
        }

        /// <summary>
        /// Drops the pending callback without invoking it. The fade-in-out countdown keeps running.
        /// </summary>
        private void onCameraFadeStop(IEventArg e)
        {
            _isPlay = false;
            _callBack = null;
            _autoStop = false;
            stopEffect();
        }

        private void onCameraFade(IEventArg e)
        {
            if (_hostCam == null)
                return;
            // A new request replaces any running effect, which is stopped while _fadeType still
            // holds the old type.
            if(_isPlay)
            {
                stopEffect();
            }
            MCameraFadeEventArgs fadeArg = e as MCameraFadeEventArgs;
            _fadeType = fadeArg.fadeType;
            switch (_fadeType)
            {
                case CameraFadeType.Distort:
                    {
                        MPostEffectMgr.UberInstance.WaveDistrot(0.1f, 10f, -5.25f, 2.5f, 1, 0.5f, 0.5f);
                    }
                    break;
                // These two types start the red-eye effect and return before the timer fields are
                // set, so they get no callback, no auto stop and no tracking in Update.
                case CameraFadeType.FullScreen:
                case CameraFadeType.RadialFrontblur:
                    {
                        MPostEffectMgr.UberInstance.StartRedEye();
                    }
                    return;
                case CameraFadeType.RadialBlur:
                    break;
                default:
                    break;
            }
            _playTime = fadeArg.playTime;
            _callBack = fadeArg.callback;
            _autoStop = fadeArg.autoStop;
            _cntTime = 0;
            _isPlay = true;
        }

        private void updateFadeInOut(float fDeltaT)
        {
            if (_fadeInDownTime > 0)
            {
                _fadeInDownTime -= fDeltaT;
                if (_fadeInDownTime <= 0)
                {
                    onCameraFadeOut();
                }
            }
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            updateFadeInOut(fDeltaT);
            if (_isPlay == false)
            {
                return;
            }
            // The check comes before the increment, so completion is seen one frame after the time
            // is reached. With playTime 1 and steps of 0.5, the time goes 0.5, then 1.0, and the
            // callback fires on the third frame.
            if(_cntTime >= _playTime)
            {
                _isPlay = false;
                _callBack?.Invoke();
                _callBack = null;
                if(_autoStop == true)
                {
                    stopEffect();
                    _autoStop = false;
                }
                return;
            }
            _cntTime += fDeltaT;
        }

        /// <summary>
        /// Only Distort has anything to undo: it reapplies the wave with strength 0 and the same
        /// other arguments it was started with, and the other types leave their effect as it is.
        /// </summary>
        private void stopEffect()
        {
            switch (_fadeType)
            {
                case CameraFadeType.Distort:
                    {
                        if(null != MPostEffectMgr.UberInstance)
                        {
                            MPostEffectMgr.UberInstance.WaveDistrot(0, 10f, -5.25f, 2.5f, 1, 0.5f, 0.5f);
                        }
                    }
                    break;
                case CameraFadeType.FullScreen:
                    break;
                case CameraFadeType.RadialFrontblur:
                    break;
                case CameraFadeType.RadialBlur:
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// The enable flag is read only for WaveDistort, where it becomes strength 1 or 0.
        /// RadialBlur applies blurStrength and blurWidth as they are sent.
        /// </summary>
        private void onCameraEffet(IEventArg e)
        {
            MCameraEffectTypeEventArgs args = e as MCameraEffectTypeEventArgs;   
            bool isOpen = args.enable;
            if (null != MPostEffectMgr.UberInstance)
            {
                switch (args.effectType)
                {
                    case CameraEffectType.RadialBlur:
                        MPostEffectMgr.UberInstance.RadialBlur(args.blurStrength, args.blurWidth, 0.5f, 0.5f);
                        break;
                    case CameraEffectType.WaveDistort:
                        MPostEffectMgr.UberInstance.WaveDistrot(isOpen ? 1 : 0, 10f, -5.25f, 2.5f, 1, 0.5f, 0.5f);
                        break;
                }
            }
        }
    }
}
