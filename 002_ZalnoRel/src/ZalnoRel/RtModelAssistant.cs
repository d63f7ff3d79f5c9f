/*
 * Shows a model rendered into a RawImage through MUIModelManagerEx. _Init takes a pooled
 * OriginData and fills it from the hidden inspector fields, and _InitParam overrides it from a
 * dictionary keyed as the attributes list. _Play creates the model from that data and returns the
 * data to the pool. The current model is destroyed on Stop and before each new play. When loading
 * finishes, the optional callback runs, and unless the parameters gave a default animation, the
 * Idle slot is set to DefaultAnim and played.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    [MoonDescribe("RT 模型助手")]
    [MoonExtendField("attr", typeof(MAttrComponent), "模型 MAttrComponent组件信息")]
    [MoonExtendField("prefabPath", typeof(string), "模型路径可直接填，程序想动态变更模型路径，可用此参")]
    [MoonExtendField("scale", typeof(Vector3), "模型比例")]
    [MoonExtendField("position", typeof(Vector3), "模型位置")]
    [MoonExtendField("rotation", typeof(Vector3), "模型旋转方向，欧拉角")]
    [MoonExtendField("width", typeof(float), "RawImg的宽度")]
    [MoonExtendField("height", typeof(float), "RawImg的高度")]
    [MoonExtendField("useShadow", typeof(bool), "是否使用Shadow")]
    [MoonExtendField("useOutLine", typeof(bool), "是否使用OutLine")]
    [MoonExtendField("useCustomLight", typeof(bool), "是否使用CustomLight")]
    [MoonExtendField("isOneFrame", typeof(bool), "是否进渲染一帧")]
    [MoonExtendField("isCameraMatrixCustom", typeof(bool), "isCameraMatrixCustom")]
    [MoonExtendField("isMask", typeof(bool), "是否为Mask")]
    [MoonExtendField("customLightDirX", typeof(bool), "CustomLight方向x分向量")]
    [MoonExtendField("customLightDirY", typeof(bool), "CustomLight方向y分向量")]
    [MoonExtendField("customLightDirZ", typeof(bool), "CustomLight方向z分向量")]
    [MoonExtendField("enablePostEffect", typeof(bool), "是否开启后处理效果")]
    [MoonExtendField("defaultAnim", typeof(string), "默认播放的动画名")]
    [MoonExtendField("modelLoadCallback", typeof(LuaInterface.LuaFunction), "模型加载完成回调，Action<MModel>")]
    public class RtModelAssistant : DynamicEffectHelperMoonBase
    {
        /// <summary>
        /// Defaults used by _Init. Path, position, scale, rotation and default animation taken from
        /// parameters are written back here too.
        /// </summary>
        [HideInInspector] public string ModelPrefabPath = "Anim/";
        [HideInInspector] public Vector3 ModelRotation = Vector3.zero;
        [HideInInspector] public Vector3 ModelScale = Vector3.one;
        [HideInInspector] public Vector3 ModelPosition = Vector3.zero;
        [HideInInspector] public string DefaultAnim = "Idle";
        [HideInInspector] public bool EnablePostEffect = false;
        [HideInInspector] public bool IsMask = false;
        [HideInInspector] public bool UseCustomLight = false;
        [HideInInspector] public Vector3 CustomLightDir = Vector3.zero;
        [HideInInspector] public bool UseOutLine = false;
        [HideInInspector] public bool UseShadow = false;

        /// <summary>
        /// Render target for the model; OnAddHelper assigns it.
        /// </summary>
        public RawImage ShowRawImg;

        /// <summary>
        /// The model from the latest play; null before any play and after Stop.
        /// </summary>
        [NonSerialized]
        public MModel CurrentShowModel;

        /// <summary>
        /// Pooled settings held between _Init and _Play; _Play sets it back to null.
        /// </summary>
        private MUIModelManagerEx.OriginData modelOriginData = null;
        private Action<MModel> modelLoadCallback = null;
        private bool getAnimFromCode = false;    //模型创建的回调比添加帧序列动画回调先执行，所以需要在创建时加上判断

        /// <summary>
        /// Logs the current placement, path and default animation as Lua-style lines under the
        /// parameter key names, through the error log.
        /// </summary>
        public void PrintConfigInfo()
        {
            MDebug.singleton.AddErrorLog("常用配置信息：\n"
                                       + string.Format("    position = Vector3.New({0},{1},{2}),\n", ModelPosition.x, ModelPosition.y, ModelPosition.z)
                                       + string.Format("    scale = Vector3.New({0},{1},{2}),\n", ModelScale.x, ModelScale.y, ModelScale.z)
                                       + string.Format("    rotation = Vector3.New({0},{1},{2}),\n", ModelRotation.x, ModelRotation.y, ModelRotation.z)
                                       + "    prefabPath = " + ModelPrefabPath + "\n"
                                       + "    defaultAnim = " + DefaultAnim + "\n"
            );
        }

        /// <summary>
        /// Reuses data left over from an _Init that was never played, or else takes one from the
        /// pool. attr, isOneFrame, isCameraMatrixCustom, width and height are not set here, so in
        /// this class only _InitParam sets them. getAnimFromCode is reset so a default animation
        /// from an earlier parameter set does not block DefaultAnim.
        /// </summary>
        protected override void _Init()
        {
            if (modelOriginData == null)
            {
                modelOriginData = MUIModelManagerEx.singleton.GetDataFromPool();
            }
            modelOriginData.rawImage = ShowRawImg;
            modelOriginData.useShadow = UseShadow;
            modelOriginData.useOutLine = UseOutLine;
            modelOriginData.useCustomLight = UseCustomLight;
            modelOriginData.customLightDirX = CustomLightDir.x;
            modelOriginData.customLightDirY = CustomLightDir.y;
            modelOriginData.customLightDirZ = CustomLightDir.z;
            modelOriginData.position = ModelPosition;
            modelOriginData.scale = ModelScale;
            modelOriginData.rotation = Quaternion.Euler(ModelRotation);
            modelOriginData.enablePostEffect = EnablePostEffect;
            modelOriginData.defaultAnim = DefaultAnim;
            modelOriginData.isMask = IsMask;
            modelOriginData.prefabPath = ModelPrefabPath;
            getAnimFromCode = false;
        }

        /// <summary>
        /// Fails with a log when no RawImage is assigned; the model path is not checked.
        /// </summary>
        protected override bool _CheckValid()
        {
            if (ShowRawImg == null)
            {
                Debug.LogError("[RtModelAssistant]操作的RawImg组件为null!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes straight into modelOriginData, so it has to follow _Init of the same cycle; each
        /// key overrides only when it is found.
        /// </summary>
        protected override void _InitParam(Dictionary<string, object> paramDic)
        {
            MAttrComponent attr = null;
            if (_TryGetValueFromParamDic<MAttrComponent>("attr", out attr, paramDic))
            {
                modelOriginData.attr = attr;
            }

            bool useShadow;              
            if (_TryGetValueFromParamDic<bool>("useShadow", out useShadow, paramDic))
            {
                modelOriginData.useShadow = useShadow;
            }

            bool useOutLine;
            if (_TryGetValueFromParamDic<bool>("useOutLine", out useOutLine, paramDic))
            {
                modelOriginData.useOutLine = useOutLine;
            }

            bool useCustomLight;
            if (_TryGetValueFromParamDic<bool>("useCustomLight", out useCustomLight, paramDic))
            {
                modelOriginData.useCustomLight = useCustomLight;
            }

            bool isOneFrame;
            if (_TryGetValueFromParamDic<bool>("isOneFrame", out isOneFrame, paramDic))
            {
                modelOriginData.isOneFrame = isOneFrame;
            }

            bool isCameraMatrixCustom;
            if (_TryGetValueFromParamDic<bool>("isCameraMatrixCustom", out isCameraMatrixCustom, paramDic))
            {
                modelOriginData.isCameraMatrixCustom = isCameraMatrixCustom;
            }

            float customLightDirX, customLightDirY, customLightDirZ;
            if (_TryGetValueFromParamDic<float>("customLightDirX", out customLightDirX, paramDic))
            {
                modelOriginData.customLightDirX = customLightDirX;
            }

            if (_TryGetValueFromParamDic<float>("customLightDirY", out customLightDirY, paramDic))
            {
                modelOriginData.customLightDirY = customLightDirY;
            }

            if (_TryGetValueFromParamDic<float>("customLightDirZ", out customLightDirZ, paramDic))
            {
                modelOriginData.customLightDirZ = customLightDirZ;
            }

            Vector3 pos, rotate, scale;
            if (_TryGetValueFromParamDic<Vector3>("position", out pos, paramDic))
            {
                modelOriginData.position = pos;
                ModelPosition = pos;
            }

            if (_TryGetValueFromParamDic<Vector3>("scale", out scale, paramDic))
            {
                modelOriginData.scale = scale;
                ModelScale = scale;
            }

            // Rotation arrives as Euler angles and is kept in that form in ModelRotation.
            if (_TryGetValueFromParamDic<Vector3>("rotation", out rotate, paramDic))
            {
                modelOriginData.rotation = Quaternion.Euler(rotate);
                ModelRotation = rotate;
            }

            // Width and height are read as double and truncated to int, so 255.9 gives 255.
            double width, height;
            if (_TryGetValueFromParamDic<double>("width", out width, paramDic))
            {
                modelOriginData.width = (int)width;
            }

            if (_TryGetValueFromParamDic<double>("height", out height, paramDic))
            {
                modelOriginData.height = (int)height;
            }

            bool enablePostEffect;
            if (_TryGetValueFromParamDic<bool>("enablePostEffect", out enablePostEffect, paramDic))
            {
                modelOriginData.enablePostEffect = enablePostEffect;
            }

            string defaultAnim;
            if (_TryGetValueFromParamDic<string>("defaultAnim", out defaultAnim, paramDic))
            {
                modelOriginData.defaultAnim = defaultAnim;
                DefaultAnim = defaultAnim;
                // Marks the animation as chosen by code, so onModelLoadComplete skips its own Idle
                // override.
                getAnimFromCode = true;
            }

            bool isMask;
            if (_TryGetValueFromParamDic<bool>("isMask", out isMask, paramDic))
            {
                modelOriginData.isMask = isMask;
            }

            string prefabPath;
            if (_TryGetValueFromParamDic<string>("prefabPath", out prefabPath, paramDic))
            {
                modelOriginData.prefabPath = prefabPath;
                ModelPrefabPath = prefabPath;
            }

            // Kept in a field and called from onModelLoadComplete.
            _TryGetDelegateFromParamDic<Action<MModel>>("modelLoadCallback", out modelLoadCallback, paramDic);
        }

        /// <summary>
        /// Reuses a RawImage already on the object or adds one, so the render target is set when
        /// the helper is added.
        /// </summary>
        public override void OnAddHelper()
        {
            RawImage rawImage = GetComponent<RawImage>();
            if (rawImage == null)
            {
                rawImage = gameObject.AddComponent<RawImage>();
            }
            ShowRawImg = rawImage;
        }

        public override void OnRemoveHelper()
        {
        }

        protected override void _Play()
        {
            // Without a fresh _Init since the last play, nothing happens and the current model
            // stays.
            if (modelOriginData == null)
                return;

            // The previous model is destroyed first, so one assistant shows only one model.
            destroyOldModel();
            CurrentShowModel = MUIModelManagerEx.singleton.CreateModel(modelOriginData);
            CurrentShowModel.AddLoadModelCallback(onModelLoadComplete);
            // The data goes back to the pool and the field is cleared, so the next play needs a
            // new _Init.
            MUIModelManagerEx.singleton.ReturnDataToPool(modelOriginData);
            modelOriginData = null;
        }

        protected override void _Pause()
        {
        }

        protected override void _Stop()
        {
            destroyOldModel();
        }

        /// <summary>
        /// The Lua callback runs before the default animation is applied.
        /// </summary>
        private void onModelLoadComplete(MModel model)
        {
            if (modelLoadCallback != null)
            {
                modelLoadCallback(model);
            }

            if (!getAnimFromCode)   //如果代码设置了模型加载后播放某动画，RtModelAssistant是不播放动画的，交给代码去设置
            {
                //RtModelAssistant背景是Idle动画时会做挤出效果，此前通过下列方法，修正过，不过并不理想，挤出效果还是有，但是任何场景下均会播放该动画，并且动画是断开的
                model.Ator.OverrideAnim("Idle", DefaultAnim);
                model.Ator.Play("Idle");
            }
        }

        /// <summary>
        /// Does nothing without a current model; otherwise it asks the manager to destroy the model
        /// and clears the reference.
        /// </summary>
        private void destroyOldModel()
        {
            if (CurrentShowModel == null)
                return;
            MUIModelManagerEx.singleton.DestroyModel(CurrentShowModel);
            CurrentShowModel = null;
        }
    }
}
