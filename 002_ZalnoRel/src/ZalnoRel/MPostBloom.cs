/*
 * Adds bloom to the MPostUber pass. It loads a bloom material and pushes the bloomSetting values
 * into the uber and bloom materials. After each uber render it draws a bloom pyramid from the uber
 * render target. Whether the component is enabled follows the manager's IsOpenBloom; enabling
 * subscribes to the uber's pre-render and post-render callbacks, and disabling removes them.
 * Global events copy configured presets into bloomSetting, and the public ApplyBloom, SaveBloom
 * and RecoverBloom methods change or restore it. Each change ends in updateBloomParams, which does
 * nothing until the material is ready.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Awake reads MPostUber with GetComponent and every render callback uses _uber, so the
    /// attribute keeps that component present.
    /// </summary>
    [RequireComponent(typeof(MPostUber), typeof(MPostColorGrading))]
    public class MPostBloom : MonoBehaviour
    {
        /// <summary>
        /// Supplies UberMat, UberRT, CamPixel and the render callbacks that this component hooks.
        /// </summary>
        private MPostUber _uber;

        /// <summary>
        /// Live parameters. Preset events overwrite them through CopyParams, while SaveBloom and
        /// RecoverBloom copy four fields.
        /// </summary>
        public MBloomSetting bloomSetting = new MBloomSetting();
        private Material _bloomMaterial;
        /// <summary>
        /// Chooses between returning the material to the pool and destroying it in
        /// releaseBloomMaterial.
        /// </summary>
        private bool _isBloomMaterialFromPool = false;
        /// <summary>
        /// True once a material exists; every draw and parameter update checks it.
        /// </summary>
        private bool _isBloomReady = false;
        #region 初始阶段：挂载 → 添加监听 → 加载bloom材质 

        /// <summary>
        /// 设置事件设置 Bloom 效果的回调句柄。
        /// 该事件用于触发相关逻辑。
        /// </summary>
        private MEventHandler _onDefaultBloom;

        /// <summary>
        /// 设置进入登录场景时触发的回调句柄。
        /// </summary>
        private MEventHandler _onEnterLoginStage;

        /// <summary>
        /// 设置游戏事件中进入灵魂后效的回调句柄。
        /// 通过此事件处理后续相应后效的逻辑。
        /// </summary>
        private MEventHandler _onEnterSoulPostEffect;
        /// <summary>
        /// 设置游戏事件中进入老照片后效的回调句柄。
        /// 通过此事件处理后续相应后效的逻辑。
        /// </summary>
        private MEventHandler _onEnterOldPhotoEffect;

        /// <summary>
        /// Unity生命周期方法：在创建组件时调用，初始化事件处理器并添加事件监听器。
        /// </summary>
        private void Awake()
        {
            // 初始化各类事件处理器，注入对应的回调方法
            _onDefaultBloom = new MEventHandler(onDefaultBloom);
            _onEnterLoginStage = new MEventHandler(onEnterLoginStage);
            _onEnterSoulPostEffect = new MEventHandler(onEnterSoulPostEffect);
            _onEnterOldPhotoEffect = new MEventHandler(onEnterOldPhotoEffect);

            // 添加游戏事件监听器
            addListener();

            // 获取当前游戏对象上的 MPostUber 组件
            _uber = gameObject.GetComponent<MPostUber>();

            // 初始化 Bloom 效果材质
            initBloomMaterial();

            // 监听全局事件，在后效类型修改时自动调用回调逻辑
            MPostEffectMgr.singleton.OnModifyPostTypeFunc += onModifyPostType;
            
            // 及时生效当前调整后的后效开启状态
            onModifyPostType();
        }

        /// <summary>
        /// 确保销毁对象时，清理首次创建时添加的事件（避免内存泄漏）。
        /// </summary>
        private void OnDestroy()
        {
            // 移除所有全局事件监听器
            removeListener();

            // 释放 Bloom 效果着色器材质
            releaseBloomMaterial();

            // 移除后效类型变化回调的监听
            MPostEffectMgr.singleton.OnModifyPostTypeFunc -= onModifyPostType;
        }
        #endregion

        /// <summary>
        /// 启用时刷新参数，并为 Uber 添加 Bloom 渲染回调。
        /// </summary>
        private void OnEnable()
        {
            // Refreshes the parameters before hooking, so the first frame uses the current camera
            // size and settings.
            updateBloomParams();
            _uber.OnPreRenderFunc += onPreRenderFunc;
            _uber.OnPostRenderFunc += onPostRenderFunc;
            MPostEffectMgr.singleton.CheckPostUsage(PostEnableMask.Bloom, true);
        }
        
        /// <summary>
        /// 禁用时移除为 Uber 添加的 Bloom 渲染回调。
        /// </summary>
        private void OnDisable()
        {
            _uber.OnPreRenderFunc -= onPreRenderFunc;
            _uber.OnPostRenderFunc -= onPostRenderFunc;
            MPostEffectMgr.singleton.CheckPostUsage(PostEnableMask.Bloom, false);
        }

        /// <summary>
        /// 在渲染结束后执行的 Bloom 效果渲染逻辑。用于调整 Bloom 的效果并应用到渲染目标上。
        /// </summary>
        private void onPostRenderFunc()
        {
            // 确认 Bloom 环境已经准备好（材质已初始化）
            if (_isBloomReady && _uber.UberRT)
            {
                // Skipped while the material or the uber render target is missing. The pyramid is
                // built from UberRT and bound on UberMat under the BloomTex property.
                bloomSetting.DrawBloomPyramid(MShaderPropertyID.BloomTex, _uber.UberMat, _bloomMaterial, _uber.UberRT);
            }
        }
        
        /// <summary>
        /// 在渲染操作之前执行的逻辑，用于决定是否需要更新 Bloom 渲染参数。
        /// </summary>
        /// <param name="pixelChanged"></param>
        private void onPreRenderFunc(bool pixelChanged)
        {
            // The parameters take the camera pixel size, so they are recomputed only when the uber
            // reports that the size has changed.
            if (pixelChanged) //当发生渲染尺寸变化时才需要刷新与更新 Bloom 的参数
            {
                updateBloomParams();
            }
        }
        
        /// <summary>
        /// 响应应用后效变化，调整 Uber 上 Bloom 效果的开/关显示状态。
        /// </summary>
        private void onModifyPostType()
        {
            bool isActive = MPostEffectMgr.singleton.IsOpenBloom;
            // Toggling enabled runs OnEnable or OnDisable. When the state is unchanged and still
            // on, the parameters are pushed again instead.
            if (enabled != isActive)
            {
                enabled = isActive;
            }
            else if (enabled)
            {
                updateBloomParams();
            }
        }

        /// <summary>
        /// 初始化 Bloom 效果特效使用的着色器材质。
        /// </summary>
        /// <returns></returns>
        private bool initBloomMaterial()
        {
            // Safe to call repeatedly; after success it returns at once until releaseBloomMaterial
            // resets the flag.
            if (_isBloomReady)
            {
                return true;
            }
            // 加载材质：优先使用资源池，兼容找不到资源池时直接使用着色器
            if (null == _bloomMaterial)
            {
                _bloomMaterial = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/Bloom");
                // A UnityEngine.Object converts to true when it is not null, so both flags are
                // true only when the pool returned a material.
                _isBloomMaterialFromPool = _bloomMaterial;
                _isBloomReady = _bloomMaterial;
            }
            // 加载失败，直接使用着色器加载材质
            if (null == _bloomMaterial)
            {
                Shader bloomShader = Shader.Find("RO/PostFX/Bloom");
                if (null == bloomShader)
                {
                    // On this failure the method returns false. The component still gets
                    // callbacks, but every bloom step is skipped because _isBloomReady stays
                    // false.
                    MSingleton<MDebug>.singleton.AddWarningLog("Bloom着色器加载失败");
                    _isBloomReady = false;
                    return false;
                }
                // A material built from the shader leaves the pool flag false, so
                // releaseBloomMaterial destroys it.
                _bloomMaterial = new Material(bloomShader);
                _isBloomReady = true;
            }
            return _isBloomReady;
        }
        
        /// <summary>
        /// 移除 Bloom 效果的着色器材质
        /// </summary>
        private void releaseBloomMaterial()
        {
            // Does nothing when no material was loaded.
            if (_isBloomReady)
            {
                // 根据材质来源正确释放资源
                if (_isBloomMaterialFromPool)
                {
                    MSingleton<MResLoader>.singleton.DestroyMat(_bloomMaterial, false);
                }
                else
                {
                    Destroy(_bloomMaterial);
                }
                _bloomMaterial = null;
                _isBloomReady = false;
            }
        }
        
        /// <summary>
        /// 将当前配置的 Bloom 参数值更新到后效器材质上（Bloom效果）
        /// </summary>
        private void updateBloomParams()
        {
            if (_isBloomReady)
            {
                // The width and height come from the uber's camera pixel size, so the results
                // depend on the current resolution.
                bloomSetting.UpdateBloomParams(_uber.UberMat, _bloomMaterial, _uber.CamPixel.x, _uber.CamPixel.y);
            }
        }
        
        /// <summary>
        /// *提供给程序内部调用：应用 Bloom 特效参数定义变更
        /// </summary>
        public void ApplyBloom(float intensity, float threshold, float softKnee, float anamorphicRatio)
        {
            // Intensity and threshold are clamped to zero or above; for example, -0.5 becomes 0.
            // softKnee and anamorphicRatio are stored as given.
            bloomSetting.intensity = Mathf.Max(0f, intensity);
            bloomSetting.threshold = Mathf.Max(0f, threshold);
            bloomSetting.softKnee = softKnee;
            bloomSetting.anamorphicRatio = anamorphicRatio;
            updateBloomParams();
        }
        
        /// <summary>
        /// 复制 Bloom 参数定义
        /// </summary>
        /// <param name="src"></param>
        /// <param name="des"></param>
        private void copyBloom(MBloomSetting src, MBloomSetting des)
        {
            // Copies exactly these four fields; the preset events use CopyParams instead.
            des.intensity = src.intensity;
            des.threshold = src.threshold;
            des.softKnee = src.softKnee;
            des.anamorphicRatio = src.anamorphicRatio;
        }
        
        /// <summary>
        /// *提供给程序内部调用：备份 Bloom 参数定义
        /// </summary>
        /// <param name="desBloom"></param>
        public void SaveBloom(MBloomSetting desBloom)
        {
            // Writes into the caller's object only; the live setting is unchanged, so no refresh
            // is needed.
            copyBloom(bloomSetting, desBloom);
        }
        /// <summary>
        /// *提供给程序内部调用：恢复现有 Bloom 参数定义
        /// </summary>
        /// <param name="srcBloom"></param>
        public void RecoverBloom(MBloomSetting srcBloom)
        {
            // Copies the backup back and pushes it, so the restored values are shown at once.
            copyBloom(srcBloom, bloomSetting);
            updateBloomParams();
        }

        /// <summary>
        /// *提供给程序内部发起调用：修改 Bloom 强度效果
        /// </summary>
        /// <param name="intensity"></param>
        public void ApplyBloom(float intensity)
        {
            bloomSetting.intensity = Mathf.Max(0f, intensity);
            updateBloomParams();
        }
        
        /// <summary>
        /// 刷新 Bloom 特效参数
        /// </summary>
        public void ApplyBloom()
        {
            // For callers that edited bloomSetting fields directly and need them pushed to the
            // materials.
            updateBloomParams();
        }
        
        #region addListener & removeListener & eventHandler.
        
        /// <summary>
        /// 添加游戏事件监听，用于注册自定义事件的回调方法
        /// </summary>
        private void addListener()
        {
            // 监听离开选角场景事件，结果回调到默认参数
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_LeaveSelectCharStage, _onDefaultBloom);
            // 监听进入灵魂后效事件，结果回调到灵魂参数
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Enter_Soul_PostEffect, _onEnterSoulPostEffect);
            // 监听离开灵魂后效事件，结果回调到默认参数
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Exit_Soul_PostEffect, _onDefaultBloom);
            // 监听进入老照片后效事件，结果回调到老照片参数
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Enter_OldPhoto_PostEffect, _onEnterOldPhotoEffect);
            // 监听离开老照片后效事件，结果回调到默认参数
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Exit_OldPhoto_PostEffect, _onDefaultBloom);
        }

        /// <summary>
        /// 移除游戏事件监听
        /// </summary>
        private void removeListener()
        {
            // 移除离开选角界面的监听
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_LeaveSelectCharStage, _onDefaultBloom);
            // 移除进入灵魂后效的监听
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Enter_Soul_PostEffect, _onEnterSoulPostEffect);
            // 移除退出灵魂后效的监听
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Exit_Soul_PostEffect, _onDefaultBloom);
            // 移除进入老照片后效的监听
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Enter_OldPhoto_PostEffect, _onEnterOldPhotoEffect);
            // 移除退出老照片后效的监听
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Exit_OldPhoto_PostEffect, _onDefaultBloom);
        }

        /// <summary>
        /// 默认 Bloom 参数定义
        /// </summary>
        /// <param name="args"></param>
        private void onDefaultBloom(IEventArg args)
        {
            // 获取默认Bloom设置
            bloomSetting.CopyParams(MSingleton<MPostConfig>.singleton.Bloom.defaultSetting);
            // Leaving the select-character stage and leaving the soul or old-photo effect all
            // return to this default preset.
            updateBloomParams();
        }

        /// <summary>
        /// 进入登录场景的 Bloom 参数定义
        /// </summary>
        /// <param name="args"></param>
        private void onEnterLoginStage(IEventArg args)
        {
            // 获取登录Bloom设置
            bloomSetting.CopyParams(MSingleton<MPostConfig>.singleton.Bloom.loginSetting);
            updateBloomParams();
        }
        
        /// <summary>
        /// 进入灵魂后效的 Bloom 参数定义
        /// </summary>
        /// <param name="args"></param>
        private void onEnterSoulPostEffect(IEventArg args)
        {
            // 获取灵魂Bloom设置
            bloomSetting.CopyParams(MSingleton<MPostConfig>.singleton.Bloom.soulSetting);
            // The preset replaces the live values, so a SaveBloom copy is needed to restore
            // earlier values later.
            updateBloomParams();
        }
        /// <summary>
        /// 进入老照片后效的 Bloom 参数定义
        /// </summary>
        /// <param name="args"></param>
        private void onEnterOldPhotoEffect(IEventArg args)
        {
            // 获取老照片Bloom设置
            bloomSetting.CopyParams(MSingleton<MPostConfig>.singleton.Bloom.photoSetting);
            // Like the soul handler, this overwrites the live values; an exit event brings back
            // the default preset, not the earlier values.
            updateBloomParams();
        }
        #endregion
    }
}
