/*
 * Animates post-processing settings across a timeline clip. MPostFxShot holds authored start/end
 * pairs and copies them into a new MPostFxShotPlayable in CreatePlayable. When the clip plays, the
 * behaviour resets its clock and saves the current bloom into a pooled MBloomSetting. Each frame,
 * PrepareFrame turns elapsed time into a progress value t, and each setter lerps its pairs by t
 * and pushes the result to the uber or bloom effect instance. Each setter is skipped while its key
 * start field holds its sentinel (-1 or 0) and its end equals that start. Pausing restores the
 * saved bloom and returns the setting to the pool.
 */
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    /// <summary>
    /// Runtime side of the clip. Its public fields mirror MPostFxShot and are filled by its
    /// CreatePlayable, so a field added here also needs a copy line there.
    /// </summary>
    internal sealed class MPostFxShotPlayable : PlayableBehaviour
    {
        public GameObject root;
        public string postProfile;
        public int focusModelIndex;
        /// <summary>
        /// The -1 defaults on the dof pairs mean "off": _applyDof returns early only when
        /// dofFocusDisStart is -1 and dofFocusDisEnd is also -1.
        /// </summary>
        public float dofFocusDisStart = -1f;
        public float dofFocusDisEnd = -1f;
        public int dofSamplerScaleStart = -1;
        public int dofSamplerScaleEnd = -1;
        public float dofNearBlurScaleStart = -1f;
        public float dofNearBlurScaleEnd = -1f;
        public float dofFarBlurScaleStart = -1f;
        public float dofFarBlurScaleEnd = -1f;

        /// <summary>
        /// Only the soft knee pair decides whether _setBloom runs; intensity, threshold and
        /// anamorphic ratio are lerped and applied whenever the soft knee pair is set.
        /// </summary>
        public float bloomIntensityStart = -1f;
        public float bloomIntensityEnd = -1f;
        public float bloomThresholdStart = -1f;
        public float bloomThresholdEnd = -1f;
        public float bloomSoftKneeStart = -1f;
        public float bloomSoftKneeEnd = -1f;
        public float bloomAnamorphicRatioStart = -1f;
        public float bloomAnamorphicRatioEnd = -1f;

        public float postExposureStart;
        public float postExposureEnd;

        /// <summary>
        /// The gray scale pairs are gated separately: the exposure pair drives _setExposure and the
        /// strength pair drives _setDesaturate, so either can run without the other.
        /// </summary>
        public float roGrayScaleStrengthStart = 0;
        public float roGrayScaleStrengthEnd = 0;
        public float roGrayScaleExposureStart = 0;
        public float roGrayScaleExposureEnd = 0;

        public float roWaveDistortStrengthStart = 0;
        public float roWaveDistortStrengthEnd = 0;
        public float roWaveDistortDensityStart = 0;
        public float roWaveDistortDensityEnd = 0;
        public float roWaveDistortFrequencyStart = 0;
        public float roWaveDistortFrequencyEnd = 0;
        public float roWaveDistortFadeStart = 0;
        public float roWaveDistortFadeEnd = 0;
        public float roWaveDistortRoundnessStart = 0;
        public float roWaveDistortRoundnessEnd = 0;

        public float roRadialBlurStrengthStart = 0;
        public float roRadialBlurStrengthEnd = 0;
        public float roRadialBlurSpreadStart = 0;
        public float roRadialBlurSpreadEnd = 0;

        /// <summary>
        /// Read in _applyDof, where it turns on either the camera depth DOF flag (false) or
        /// point-depth mode on the uber instance (true).
        /// </summary>
        public bool openPointDof;
        public float pointDofFocusStart;
        public float pointDofFocusEnd;
        public float pointDofBackIntensityStart;
        public float pointDofBackIntensityEnd;
        public float pointDofForwarIntensityStart;
        public float pointDofForwarIntensityEnd;

        /// <summary>
        /// Passed unchanged to SetPointDofParams together with the lerped focus position.
        /// </summary>
        public bool isFocusPos = false;
        public float pointDofFocusMaxLenStart;
        public float pointDofFocusMaxLenEnd;
        public Vector3 pointDofFocusPosStart;
        public Vector3 pointDofFocusPosEnd;
        public float pointDofNearLenStart;
        public float pointDofNearLenEnd;
        public float pointDofNearIntensityStart;
        public float pointDofNearIntensityEnd;

        private Transform _mainCam;
        private IMCinemachine _proxy;
        private Transform _focusModel;
        private Transform _pv;
        /// <summary>
        /// Seconds accumulated from deltaTime since OnBehaviourPlay. It is not clamped, but
        /// Mathf.Lerp clamps t to 0..1, so values hold at their end values if time passes the clip
        /// duration.
        /// </summary>
        private float _cntTime = 0;

        /// <summary>
        /// Pooled bloom snapshot that is non-null from play until pause, when it is restored and
        /// released.
        /// </summary>
        private MBloomSetting _cacheBloomSetting = null;

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            // Resetting here makes every replay of the clip start interpolating from the Start
            // values.
            _cntTime = 0;

            _mainCam = MCutSceneHelper.GetParent(root, CSobjType.MainCamera, 0);
            // Keeps a snapshot still held from an earlier play; otherwise takes one from the pool.
            if (_cacheBloomSetting == null)
            {
                _cacheBloomSetting = MCommonObjectPool<MBloomSetting>.Get();
            }
            // Saved before the early returns below, so OnBehaviourPause can restore bloom even
            // when no main camera or profile is found.
            MPostEffectMgr.BloomInstance.SaveBloom(_cacheBloomSetting);

            // These returns only skip the remaining lookups; PrepareFrame does not read the fields
            // set below, so the effects still animate.
            if (!_mainCam)
                return;
            if (string.IsNullOrEmpty(postProfile))
                return;
            _proxy = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMCinemachine>(MCommonFunctions.GetHash("MCinemachine"));

            var profileName = MCutSceneHelper.GetPostProfile(postProfile);

            _pv = MCutSceneHelper.GetParent(root, CSobjType.PostVolume, 0);

            _focusModel = MCutSceneHelper.GetParent(root, CSobjType.Model, focusModelIndex);
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            // The null check makes a second pause a no-op. Clearing the field after release makes
            // the next play take a fresh setting from the pool.
            if (_cacheBloomSetting != null)
            {
                MPostEffectMgr.BloomInstance.RecoverBloom(_cacheBloomSetting);
                MCommonObjectPool<MBloomSetting>.Release(_cacheBloomSetting);
                _cacheBloomSetting = null;
            }
            _focusModel = null;
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            // Progress is elapsed time over clip length. For example, a 2 s clip after 0.5 s gives
            // t = 0.25, so a pair going from 0 to 4 yields 1.
            _cntTime += info.deltaTime;
            var duration = (float)playable.GetDuration();
            float t = _cntTime / duration;
            // Uber effects and bloom are checked independently, so bloom still animates when no
            // uber instance exists, and the reverse.
            if (MPostEffectMgr.UberInstance)
            {
                _setExposure(t);
                _setDesaturate(t);
                _setWaveDistrot(t);
                _setRadialBlur(t);
                _applyDof(t);
                _setPointDofParams(t);
            }
            if (MPostEffectMgr.BloomInstance)
            {
                _setBloom(t);
            }
        }

        void _setPointDofParams(float t)
        {
            // Skipped only when focus is 0 at both ends. A start of 0 with an end of 3 still runs,
            // reaching 1.5 at t = 0.5.
            if (MCommonFunctions.IsEqual(pointDofFocusStart, 0) && MCommonFunctions.IsEqual(pointDofFocusStart, pointDofFocusEnd))
                return;

            var focusDis = Mathf.Lerp(pointDofFocusStart, pointDofFocusEnd, t);
            var backIntensity = Mathf.Lerp(pointDofBackIntensityStart, pointDofBackIntensityEnd, t);
            var forwarIntensity = Mathf.Lerp(pointDofForwarIntensityStart, pointDofForwarIntensityEnd, t);
            var pFocusMaxLen = Mathf.Lerp(pointDofFocusMaxLenStart, pointDofFocusMaxLenEnd, t);
            var pFocusPos = Vector3.Lerp(pointDofFocusPosStart, pointDofFocusPosEnd, t);
            var pNearLen = Mathf.Lerp(pointDofNearLenStart, pointDofNearLenEnd, t);
            var pNearIntensity = Mathf.Lerp(pointDofNearIntensityStart, pointDofNearIntensityEnd, t);
            MPostEffectMgr.UberInstance.SetPointDofParams(focusDis, backIntensity, forwarIntensity, isFocusPos, pFocusPos, pFocusMaxLen, pNearLen, pNearIntensity);
        }

        //dof    
        void _applyDof(float t)
        {
            // Runs whenever either end differs from -1. For example, start -1 and end 5 still
            // animates, giving a focus distance of 2 at t = 0.5.
            if (MCommonFunctions.IsEqual(dofFocusDisStart, -1) && MCommonFunctions.IsEqual(dofFocusDisStart, dofFocusDisEnd))
                return;

            // The two flags are always set opposite each other, so each frame enables exactly one
            // of the depth DOF path and the point-depth path.
            MSingleton<MCameraDepthMgr>.singleton.DofFlag = !openPointDof;
            MPostEffectMgr.UberInstance.IsPointDepth = openPointDof;

            var focusDis = Mathf.Lerp(dofFocusDisStart, dofFocusDisEnd, t);
            // The int cast truncates toward zero. For example, lerping 1 to 4 at t = 0.5 gives
            // 2.5, which becomes 2.
            var samplerScale = (int)Mathf.Lerp(dofSamplerScaleStart, dofSamplerScaleEnd, t);
            var nearBlurScale = Mathf.Lerp(dofNearBlurScaleStart, dofNearBlurScaleEnd, t);
            var farBlurScale = Mathf.Lerp(dofFarBlurScaleStart, dofFarBlurScaleEnd, t);
            MPostEffectMgr.UberInstance.ApplyDof(focusDis, samplerScale, nearBlurScale, farBlurScale);
        }

        void _setRadialBlur(float t)
        {
            if (MCommonFunctions.IsEqual(roRadialBlurStrengthStart, 0) && MCommonFunctions.IsEqual(roRadialBlurStrengthStart, roRadialBlurStrengthEnd))
                return;
            // Spread is lerped only when the strength gate passes; the last two arguments below
            // are fixed at 0.5f.
            var strength = Mathf.Lerp(roRadialBlurStrengthStart, roRadialBlurStrengthEnd, t);
            var spread = Mathf.Lerp(roRadialBlurSpreadStart, roRadialBlurSpreadEnd, t);
            MPostEffectMgr.UberInstance.RadialBlur(strength, spread, 0.5f, 0.5f);
        }

        void _setExposure(float t)
        {
            // Gated and driven by the gray scale exposure pair; postExposureStart/End are not read
            // here.
            if (MCommonFunctions.IsEqual(roGrayScaleExposureStart, 0) && MCommonFunctions.IsEqual(roGrayScaleExposureStart, roGrayScaleExposureEnd))
                return;
            var exposure = Mathf.Lerp(roGrayScaleExposureStart, roGrayScaleExposureEnd, t);
            MPostEffectMgr.UberInstance.SetExposure(exposure);
        }

        void _setDesaturate(float t)
        {
            if (MCommonFunctions.IsEqual(roGrayScaleStrengthStart, 0) && MCommonFunctions.IsEqual(roGrayScaleStrengthStart, roGrayScaleStrengthEnd))
                return;
            var strength = Mathf.Lerp(roGrayScaleStrengthStart, roGrayScaleStrengthEnd, t);
            MPostEffectMgr.UberInstance.Desaturate(strength);
        }

        void _setWaveDistrot(float t)
        {
            if (MCommonFunctions.IsEqual(roWaveDistortStrengthStart, 0) && MCommonFunctions.IsEqual(roWaveDistortStrengthStart, roWaveDistortStrengthEnd))
                return;

            // Density, frequency, fade and roundness are animated only while strength passes the
            // gate above.
            var strength = Mathf.Lerp(roWaveDistortStrengthStart, roWaveDistortStrengthEnd, t);
            var density = Mathf.Lerp(roWaveDistortDensityStart, roWaveDistortDensityEnd, t);
            var freq = Mathf.Lerp(roWaveDistortFrequencyStart, roWaveDistortFrequencyEnd, t);
            var fade = Mathf.Lerp(roWaveDistortFadeStart, roWaveDistortFadeEnd, t);
            var round = Mathf.Lerp(roWaveDistortRoundnessStart, roWaveDistortRoundnessEnd, t);
            MPostEffectMgr.UberInstance.WaveDistrot(strength, density, freq, fade, round, 0.5f, 0.5f);
        }

        void _setBloom(float t)
        {
            // Gated on soft knee: start -1 and end -1 leaves the bloom saved in OnBehaviourPlay
            // untouched.
            if (MCommonFunctions.IsEqual(bloomSoftKneeStart, -1) && MCommonFunctions.IsEqual(bloomSoftKneeStart, bloomSoftKneeEnd))
                return;

            var intensity = Mathf.Lerp(bloomIntensityStart, bloomIntensityEnd, t);
            var threshold = Mathf.Lerp(bloomThresholdStart, bloomThresholdEnd, t);
            var softknee = Mathf.Lerp(bloomSoftKneeStart, bloomSoftKneeEnd, t);
            var anamorphicRatio = Mathf.Lerp(bloomAnamorphicRatioStart, bloomAnamorphicRatioEnd, t);
            MPostEffectMgr.BloomInstance.ApplyBloom(intensity, threshold, softknee, anamorphicRatio);
        }
    }

    /// <summary>
    /// Authored timeline asset. Its focusModelIndex defaults to -1, while the behaviour's own field
    /// defaults to 0.
    /// </summary>
    public sealed class MPostFxShot : PlayableAsset
    {
        public string postProfile;
        public int focusModelIndex = -1;
        public float dofFocusDisStart = -1f;
        public float dofFocusDisEnd = -1f;
        public int dofSamplerScaleStart = -1;
        public int dofSamplerScaleEnd = -1;
        public float dofNearBlurScaleStart = -1f;
        public float dofNearBlurScaleEnd = -1f;
        public float dofFarBlurScaleStart = -1f;
        public float dofFarBlurScaleEnd = -1f;

        public float bloomIntensityStart = -1f;
        public float bloomIntensityEnd = -1f;
        public float bloomThresholdStart = -1f;
        public float bloomThresholdEnd = -1f;
        public float bloomSoftKneeStart = -1f;
        public float bloomSoftKneeEnd = -1f;
        public float bloomAnamorphicRatioStart = -1f;
        public float bloomAnamorphicRatioEnd = -1f;

        public float postExposureStart;
        public float postExposureEnd;

        public float roGrayScaleStrengthStart = 0;
        public float roGrayScaleStrengthEnd = 0;
        public float roGrayScaleExposureStart = 0;
        public float roGrayScaleExposureEnd = 0;

        public float roWaveDistortStrengthStart = 0;
        public float roWaveDistortStrengthEnd = 0;
        public float roWaveDistortDensityStart = 0;
        public float roWaveDistortDensityEnd = 0;
        public float roWaveDistortFrequencyStart = 0;
        public float roWaveDistortFrequencyEnd = 0;
        public float roWaveDistortFadeStart = 0;
        public float roWaveDistortFadeEnd = 0;
        public float roWaveDistortRoundnessStart = 0;
        public float roWaveDistortRoundnessEnd = 0;

        public float roRadialBlurStrengthStart = 0;
        public float roRadialBlurStrengthEnd = 0;
        public float roRadialBlurSpreadStart = 0;
        public float roRadialBlurSpreadEnd = 0;

        public bool openPointDof = false;
        public float pointDofFocusStart;
        public float pointDofFocusEnd;
        public float pointDofBackIntensityStart;
        public float pointDofBackIntensityEnd;
        public float pointDofForwarIntensityStart;
        public float pointDofForwarIntensityEnd;

        public bool isFocusPos = false;
        public float pointDofFocusMaxLenStart;
        public float pointDofFocusMaxLenEnd;
        public Vector3 pointDofFocusPosStart;
        public Vector3 pointDofFocusPosEnd;
        public float pointDofNearLenStart;
        public float pointDofNearLenEnd;
        public float pointDofNearIntensityStart;
        public float pointDofNearIntensityEnd;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MPostFxShotPlayable>.Create(graph);
            // Without an owner, the behaviour keeps its own field defaults and root stays null.
            if (!owner)
                return playable;
            var shot = playable.GetBehaviour();

            shot.postProfile = postProfile;
            shot.focusModelIndex = focusModelIndex;
            // root is the object from which OnBehaviourPlay looks up the main camera, post volume
            // and model.
            shot.root = owner;

            shot.dofFocusDisStart = dofFocusDisStart;
            shot.dofFocusDisEnd = dofFocusDisEnd;
            shot.dofSamplerScaleStart = dofSamplerScaleStart;
            shot.dofSamplerScaleEnd = dofSamplerScaleEnd;
            shot.dofNearBlurScaleStart = dofNearBlurScaleStart;
            shot.dofNearBlurScaleEnd = dofNearBlurScaleEnd;
            shot.dofFarBlurScaleStart = dofFarBlurScaleStart;
            shot.dofFarBlurScaleEnd = dofFarBlurScaleEnd;

            shot.bloomIntensityStart = bloomIntensityStart;
            shot.bloomIntensityEnd = bloomIntensityEnd;
            shot.bloomThresholdStart = bloomThresholdStart;
            shot.bloomThresholdEnd = bloomThresholdEnd;
            shot.bloomSoftKneeStart = bloomSoftKneeStart;
            shot.bloomSoftKneeEnd = bloomSoftKneeEnd;
            shot.bloomAnamorphicRatioStart = bloomAnamorphicRatioStart;
            shot.bloomAnamorphicRatioEnd = bloomAnamorphicRatioEnd;

            shot.postExposureStart = postExposureStart;
            shot.postExposureEnd = postExposureEnd;

            shot.roGrayScaleStrengthStart = roGrayScaleStrengthStart;
            shot.roGrayScaleStrengthEnd = roGrayScaleStrengthEnd;
            shot.roGrayScaleExposureStart = roGrayScaleExposureStart;
            shot.roGrayScaleExposureEnd = roGrayScaleExposureEnd;


            shot.roWaveDistortStrengthStart = roWaveDistortStrengthStart;
            shot.roWaveDistortStrengthEnd = roWaveDistortStrengthEnd;
            shot.roWaveDistortDensityStart = roWaveDistortDensityStart;
            shot.roWaveDistortDensityEnd = roWaveDistortDensityEnd;
            shot.roWaveDistortFrequencyStart = roWaveDistortFrequencyStart;
            shot.roWaveDistortFrequencyEnd = roWaveDistortFrequencyEnd;
            shot.roWaveDistortFadeStart = roWaveDistortFadeStart;
            shot.roWaveDistortFadeEnd = roWaveDistortFadeEnd;
            shot.roWaveDistortRoundnessStart = roWaveDistortRoundnessStart;
            shot.roWaveDistortRoundnessEnd = roWaveDistortRoundnessEnd;


            shot.roRadialBlurStrengthStart = roRadialBlurStrengthStart;
            shot.roRadialBlurStrengthEnd = roRadialBlurStrengthEnd;
            shot.roRadialBlurSpreadStart = roRadialBlurSpreadStart;
            shot.roRadialBlurSpreadEnd = roRadialBlurSpreadEnd;

            shot.openPointDof = openPointDof;
            shot.pointDofFocusStart = pointDofFocusStart;
            shot.pointDofFocusEnd = pointDofFocusEnd;
            shot.pointDofBackIntensityStart = pointDofBackIntensityStart;
            shot.pointDofBackIntensityEnd = pointDofBackIntensityEnd;
            shot.pointDofForwarIntensityStart = pointDofForwarIntensityStart;
            shot.pointDofForwarIntensityEnd = pointDofForwarIntensityEnd;

            shot.isFocusPos = isFocusPos;
            shot.pointDofFocusMaxLenStart = pointDofFocusMaxLenStart;
            shot.pointDofFocusMaxLenEnd = pointDofFocusMaxLenEnd;
            shot.pointDofFocusPosStart = pointDofFocusPosStart;
            shot.pointDofFocusPosEnd = pointDofFocusPosEnd;
            shot.pointDofNearLenStart = pointDofNearLenStart;
            shot.pointDofNearLenEnd = pointDofNearLenEnd;
            shot.pointDofNearIntensityStart = pointDofNearIntensityStart;
            shot.pointDofNearIntensityEnd = pointDofNearIntensityEnd;

            return playable;
        }
    }
}
