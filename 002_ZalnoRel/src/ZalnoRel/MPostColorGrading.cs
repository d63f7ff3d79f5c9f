/*
 * Keeps a LUT material for the camera and pushes colour-grading parameters into the uber post
 * material, picking which uber shader keyword carries the result. Awake builds the event handlers,
 * finds the sibling MPostUber, subscribes to post type changes and loads the material. OnEnable
 * then applies the current settings and sets ColorGrad in the manager's usage mask, and OnDisable
 * reverses both. Global events and the public Apply methods change colorGradingSetting and reapply
 * it, while post type changes switch the component on or off through OnEnable and OnDisable.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 颜色调整
    /// </summary>
    [RequireComponent(typeof(MPostUber))]
    public class MPostColorGrading : MonoBehaviour
    {
        /// <summary>
        /// Resource path for the pooled LUT material; if it yields nothing, initLutMaterial falls
        /// back to building a material from a shader found by name.
        /// </summary>
        private const string _LUT2D_MAT_PATH = "Materials/Lut2D";

        /// <summary>
        /// Tells releaseLutMaterial whether to return the material to the pool or destroy it
        /// directly.
        /// </summary>
        private bool _isLut2DMaterialFromPool = false;
        /// <summary>
        /// updateLutTexture and both release methods check this before touching the material or the
        /// uber keywords.
        /// </summary>
        private bool _isLut2DReady = false;
        private MPostUber _uber;
        private Material _lut2DMaterial;
        private MEventHandler _onEnterLoginStage;
        private MEventHandler _onDefaultColorGrading;
        private MEventHandler _onEnterSoulPostEffect;
        private MEventHandler _onEnterOldPhotoEffect;

        /// <summary>
        /// Working parameters that SetLut writes into the uber and LUT materials; the event
        /// handlers overwrite them with MPostConfig presets.
        /// </summary>
        public MColorGradingSetting colorGradingSetting = new MColorGradingSetting();

        private void Awake()
        {
            // Handlers are kept in fields so removeListener passes the same delegate instances
            // that addListener registered.
            _onEnterLoginStage = new MEventHandler(onEnterLoginStage);
            _onDefaultColorGrading = new MEventHandler(onDefaultColorGrading);
            _onEnterSoulPostEffect = new MEventHandler(onEnterSoulPostEffect);
            _onEnterOldPhotoEffect = new MEventHandler(onEnterOldPhotoPostEffect);

            addListener();

            _uber = gameObject.GetComponent<MPostUber>();

            MPostEffectMgr.singleton.OnModifyPostTypeFunc += onModifyPostType;

            // Runs before the first OnEnable, so updateLutTexture already finds the material
            // ready.
            initLutMaterial();
        }

        private void OnDestroy()
        {
            removeListener();

            MPostEffectMgr.singleton.OnModifyPostTypeFunc -= onModifyPostType;

            releaseLutMaterial();
        }

        private void OnEnable()
        {
            updateLutTexture();

            // The manager turns the uber component on while any bit of its usage mask is set.
            MPostEffectMgr.singleton.CheckPostUsage(PostEnableMask.ColorGrad, true);
        }

        private void OnDisable()
        {
            releaseLutTexture();

            MPostEffectMgr.singleton.CheckPostUsage(PostEnableMask.ColorGrad, false);
        }

        private void onModifyPostType()
        {
            // Post type changes are ignored until the material exists, leaving enabled as it is.
            if (!_isLut2DReady)
            {
                return;
            }

            var isHasColorGrading = MPostEffectMgr.singleton.IsOpenColorGrading;
            // Toggling enabled makes Unity run OnEnable or OnDisable, which apply or clear the
            // LUT; if the state is unchanged and still on, the LUT is reapplied because the bloom
            // state that picks the keyword may have changed.
            if (enabled != isHasColorGrading)
            {
                enabled = isHasColorGrading;
            }
            else if (enabled)
            {
                updateLutTexture();
            }
        }

        private bool initLutMaterial()
        {
            if (_isLut2DReady)
            {
                return true;
            }

            // The pool is tried first; a null result falls through to the shader lookup below.
            if (null == _lut2DMaterial)
            {
                _lut2DMaterial = MResLoader.singleton.CreateMatFromPool(_LUT2D_MAT_PATH);
                // Unity's bool conversion of the material sets both flags to true only when the
                // pooled material was created.
                _isLut2DMaterialFromPool = _lut2DMaterial;
                _isLut2DReady = _lut2DMaterial;
            }

            if (null == _lut2DMaterial)
            {
                Shader shader = UnityEngine.Shader.Find("RO/PostFX/Lut2D");
                if (null == shader)
                {
                    MDebug.singleton.AddWarningLog("Lut着色器加载失败");
                    _isLut2DReady = false;
                    return false;
                }

                // A material built here did not come from the pool, so the pool flag stays false
                // and releaseLutMaterial uses Destroy.
                _lut2DMaterial = new Material(shader);
                _isLut2DReady = true;
            }

            return _isLut2DReady;
        }

        private void releaseLutMaterial()
        {
            if (_isLut2DReady)
            {
                if (_isLut2DMaterialFromPool)
                {
                    MResLoader.singleton.DestroyMat(_lut2DMaterial);
                }
                else
                {
                    Destroy(_lut2DMaterial);
                }
                _lut2DMaterial = null;
                _isLut2DReady = false;
            }
        }

        private void updateLutTexture()
        {
            // Values stored in colorGradingSetting while disabled are applied by the call in
            // OnEnable.
            if (!_isLut2DReady || !enabled)
            {
                return;
            }

            colorGradingSetting.SetLut(_uber.UberMat, _lut2DMaterial);

            bool isHasBloom = MPostEffectMgr.singleton.IsOpenBloom;
            bool isHasColorGrading = MPostEffectMgr.singleton.IsOpenColorGrading;
            // Bloom takes precedence: with bloom open only FX_POSTCOLOR is on, otherwise
            // FX_COLORGRAD when grading is open, and neither when both are closed. For example,
            // PostType FullGrade makes IsOpenBloom true, so FX_POSTCOLOR is enabled whatever
            // IsOpenColorGrading says.
            if (isHasBloom)
            {
                _uber.DisableUberFeature("FX_COLORGRAD");
                _uber.EnableUberFeature("FX_POSTCOLOR");
            }
            else if (isHasColorGrading)
            {
                _uber.DisableUberFeature("FX_POSTCOLOR");
                _uber.EnableUberFeature("FX_COLORGRAD");
            }
            else
            {
                _uber.DisableUberFeature("FX_POSTCOLOR");
                _uber.DisableUberFeature("FX_COLORGRAD");
            }
        }

        private void releaseLutTexture()
        {
            if (_isLut2DReady)
            {
                // Keywords are cleared only when the material was ready, but the LUT held by
                // colorGradingSetting is destroyed in every case.
                _uber.DisableUberFeature("FX_POSTCOLOR", "FX_COLORGRAD");
            }
            colorGradingSetting.DestroyLut();
        }

        /// <summary>
        /// 临时设置色温, 会在某些情况下被还原
        /// </summary>
        public void Temperature(float t)
        {
            // Unlike ApplyColorGrad, the value is dropped rather than stored when the material is
            // not ready.
            if (!_isLut2DReady)
            {
                return;
            }

            colorGradingSetting.temperature = t;
            updateLutTexture();
        }

        /// <summary>
        /// The five values are stored even when the component is disabled or the material is
        /// missing, and take effect on a later updateLutTexture.
        /// </summary>
        public void ApplyColorGrad(float temperature, float tint, float saturation, float exposure, float contrast)
        {
            colorGradingSetting.temperature = temperature;
            colorGradingSetting.tint = tint;
            colorGradingSetting.saturation = saturation;
            colorGradingSetting.postExposure = exposure;
            colorGradingSetting.contrast = contrast;
            updateLutTexture();
        }

        public void ApplyColorGrad()
        {
            updateLutTexture();
        }

        private void addListener()
        {
            // Leaving character selection and exiting the soul or old photo effect all restore the
            // default preset, undoing earlier Temperature or ApplyColorGrad calls.
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_LeaveSelectCharStage, _onDefaultColorGrading);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Enter_Soul_PostEffect, _onEnterSoulPostEffect);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Exit_Soul_PostEffect, _onDefaultColorGrading);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Enter_OldPhoto_PostEffect, _onEnterOldPhotoEffect);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Exit_OldPhoto_PostEffect, _onDefaultColorGrading);
        }

        private void removeListener()
        {
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_LeaveSelectCharStage, _onDefaultColorGrading);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Enter_Soul_PostEffect, _onEnterSoulPostEffect);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Exit_Soul_PostEffect, _onDefaultColorGrading);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Enter_OldPhoto_PostEffect, _onEnterOldPhotoEffect);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Exit_OldPhoto_PostEffect, _onDefaultColorGrading);
        }

        private void onEnterLoginStage(IEventArg args)
        {
            // CopyParams reads MPostConfig's ColorGrading, which stays null until MPostConfig.Init
            // has run.
            colorGradingSetting.CopyParams(MPostConfig.singleton.ColorGrading.loginSetting);
            updateLutTexture();
        }

        private void onDefaultColorGrading(IEventArg args)
        {
            colorGradingSetting.CopyParams(MPostConfig.singleton.ColorGrading.defaultSetting);
            updateLutTexture();
        }

        private void onEnterSoulPostEffect(IEventArg args)
        {
            colorGradingSetting.CopyParams(MPostConfig.singleton.ColorGrading.soulSetting);
            updateLutTexture();
        }

        private void onEnterOldPhotoPostEffect(IEventArg args)
        {
            colorGradingSetting.CopyParams(MPostConfig.singleton.ColorGrading.photoSetting);
            updateLutTexture();
        }
    }
}
