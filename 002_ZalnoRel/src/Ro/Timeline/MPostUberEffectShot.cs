/*
 * Applies one uber post effect per timeline clip, selected by EffectData.EffetType. On play, the
 * behaviour registers EffectData with MCutSceneMgr and starts the one-shot types (red eye, fade,
 * heat distort). Each frame, the continuous types get Value1 lerped toward Value2 by clamped clip
 * progress. On pause, the registration is removed unless DoNotRevert is set. MPostUberEffectShot
 * hands the same data reference and flag to each created behaviour.
 */
using System;
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    /// <summary>
    /// Optional vignette settings; when null, setVignette uses the single-argument SetVignette
    /// overload.
    /// </summary>
    [Serializable]
    public class MTimelineVignetteParams
    {
        public Color Color;
        public float Smoothness;
        public float Roundness;
        public bool Round;
        public Vector2 Center;
    }

    [Serializable]
    public class MTimelinePostUberEffectData
    {
        public ETimelinePostUberEffectType EffetType;
        public float Value1;
        public float Value2;
        public float Value3;

        public MTimelineVignetteParams VignetteParams;
        public Texture TextureMask;
    }

    internal sealed class MPostUberEffectPlayable : PlayableBehaviour
    {
        public MTimelinePostUberEffectData EffectData;

        public bool DoNotRevert;

        /// <summary>
        /// Pairs each pause with a play so that a pause with no play before it, or a repeated
        /// pause, removes nothing.
        /// </summary>
        private bool _actioned = false;
        private float _time;
        private float _duration;

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            _actioned = true;
            _time = 0f;
            // Cached for the per-frame progress and as the length passed to the fade and heat
            // distort effects.
            _duration = (float)playable.GetDuration();

            if (EffectData == null) return;

            // Registration happens before the uber instance check, so it occurs even when no
            // effect is started.
            MCutSceneMgr.AddPostUberShotRef(EffectData);

            if (MPostEffectMgr.UberInstance == null) return;

            switch (EffectData.EffetType)
            {
                case ETimelinePostUberEffectType.RedEye:
                    startRedEye();
                    break;
                case ETimelinePostUberEffectType.Fade:
                    fade();
                    break;
                case ETimelinePostUberEffectType.HeatDistort:
                    heatDistort();
                    break;
            }
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            if (!_actioned) return;
            _actioned = false;
            if (MPostEffectMgr.UberInstance == null || EffectData == null) return;

            //不会回去的时候，特效不会被移除，后面流程需要在外部统一移除
            if (DoNotRevert) return;

            MCutSceneMgr.RemovePostUberShotRef(EffectData);
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            _time += info.deltaTime;

            if (!MPostEffectMgr.UberInstance || EffectData == null) return;

            var t = _time / _duration;
            // Clamped so values stop at Value2. For example, 1.1 s into a 1 s clip gives t = 1.
            t = Mathf.Clamp(t, 0, 1);
            var t2 = Mathf.Lerp(EffectData.Value1, EffectData.Value2, t);
            switch (EffectData.EffetType)
            {
                case ETimelinePostUberEffectType.Desaturate:
                    startDesaturate(t2);
                    break;
                case ETimelinePostUberEffectType.Vignette:
                    setVignette(t2);
                    break;
                case ETimelinePostUberEffectType.RadialBlur:
                    radialBlur(t2);
                    break;
                case ETimelinePostUberEffectType.WaveDistrot:
                    waveDistrot(t2);
                    break;
                case ETimelinePostUberEffectType.RainDrop:
                    rainDrop(t2);
                    break;
                case ETimelinePostUberEffectType.Vision:
                    setVision(t2);
                    break;
            }
        }

        //red eye  
        void startRedEye()
        {
            MPostEffectMgr.UberInstance.redEyeIntensity = EffectData.Value1;
            MPostEffectMgr.UberInstance.redEyeSmoothness = EffectData.Value2;
            MPostEffectMgr.UberInstance.redEyeRoundness = EffectData.Value3;

            MPostEffectMgr.UberInstance.StartRedEye();
        }

        void startDesaturate(float t)
        {
            MPostEffectMgr.UberInstance.Desaturate(t);
        }

        void setVignette(float t)
        {
            if (EffectData.VignetteParams != null)
            {
                MPostEffectMgr.UberInstance.SetVignette(t, 
                    EffectData.VignetteParams.Color,
                    EffectData.VignetteParams.Smoothness,
                    EffectData.VignetteParams.Roundness,
                    EffectData.VignetteParams.Round,
                    EffectData.VignetteParams.Center);
            }
            else
            {
                MPostEffectMgr.UberInstance.SetVignette(t);
            }
        }

        //fade   
        void fade()
        {
            float duration = _duration;

            // Value1 above 0.5 picks white over black, and Value2 above 0.5 picks FadeIn over
            // FadeOut.
            if (EffectData.Value1 > 0.5f)
            {
                //fade from white   
                if (EffectData.Value2 > 0.5f)
                {
                    MPostEffectMgr.UberInstance.FadeIn(duration, true);
                }
                //fade to white   
                else
                {
                    MPostEffectMgr.UberInstance.FadeOut(duration, true);
                }
            }
            else
            {
                //fade from black   
                if (EffectData.Value2 > 0.5f)
                {
                    MPostEffectMgr.UberInstance.FadeIn(duration, false);
                }
                //fade to black   
                else
                {
                    MPostEffectMgr.UberInstance.FadeOut(duration, false);
                }
            }
        }

        void radialBlur(float t)
        {
            MPostEffectMgr.UberInstance.RadialBlur(t, EffectData.Value3, 0.5f, 0.5f);
        }

        void waveDistrot(float t)
        {
            // Only strength is animated; density, frequency, fade, roundness and the two 0.5f
            // values are fixed.
            MPostEffectMgr.UberInstance.WaveDistrot(t, 10, -0.25f * 21, 0.5f * 5, 1, 0.5f, 0.5f);
        }

        void rainDrop(float t)
        {
            MPostEffectMgr.UberInstance.RainDrop(t, EffectData.TextureMask, EffectData.Value3);
        }

        //heat distort   
        void heatDistort()
        {
            Texture tex = null;
            // The weather noise texture is used only when Value3 is positive and both the weather
            // manager and its data exist; otherwise null is passed.
            if (EffectData.Value3 > 0 && MWeatherManager.Instance && MWeatherManager.Instance.data)
            {
                tex = MWeatherManager.Instance.data.noiseAndDirt;
            }
            MPostEffectMgr.UberInstance.HeatDistort(_duration, EffectData.Value1, tex, 0.025f, 0.01f, 0.25f);
        }

        void setVision(float t)
        {
            MPostEffectMgr.UberInstance.SetVision(t);
        }
    }

    /// <summary>
    /// Authored asset. Because the data class is a reference type, every behaviour it creates
    /// shares this same EffectData object.
    /// </summary>
    public sealed class MPostUberEffectShot : PlayableAsset
    {
        public MTimelinePostUberEffectData EffectData;
        public bool DoNotRevert;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MPostUberEffectPlayable>.Create(graph);
            var shot = playable.GetBehaviour();

            shot.EffectData = EffectData;
            shot.DoNotRevert = DoNotRevert;

            return playable;
        }
    }
}
