/*
 * Shows an effect rendered into a RawImage through MFxMgr. It is configured from inspector fields
 * and from a parameter dictionary whose keys the attributes list. _Init takes an OriginData from
 * MFxMgr's pool and fills it from the fields, and _InitParam overwrites entries given in the
 * dictionary. _Play then passes the data to CreateFx and returns it to the pool. The created
 * effect is tracked by id, so Stop or the next play destroys it.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

namespace ZalnoRel
{
    [MoonDescribe("RT 特效助手")]
    [MoonExtendField("loadedCallback", typeof(LuaFunction), "void FxLoadedHandler(GameObject go, int fxId, object userData) 资源加载回调！")]
    [MoonExtendField("destroyCallback", typeof(LuaFunction), "void FxDestroyHandler(bool isFxEnd, int fxId, object userData) 特效销毁回调！")]
    [MoonExtendField("parent", typeof(Transform), "加载的特效资源的父物体")]
    [MoonExtendField("effectPath", typeof(string), "特效路径")]
    [MoonExtendField("scale", typeof(Vector3), "模型比例")]
    [MoonExtendField("position", typeof(Vector3), "模型位置")]
    [MoonExtendField("rotation", typeof(Vector3), "模型旋转方向，欧拉角")]
    public class RtEffectAssistant : DynamicEffectHelperMoonBase
    {
        /// <summary>
        /// PlayTime and WarningTime are applied only when positive, and Layer and UiSortOrder only
        /// when non-negative; otherwise the pooled data keeps its own value.
        /// </summary>
        public float PlayTime = 0;
        public float WarningTime = 0;
        public int Layer = -1;
        public int UiSortOrder = -1;
        [HideInInspector] public string EffectPath;

        [HideInInspector] public Vector3 ScaleFactor;
        [HideInInspector] public Vector3 Position;
        [HideInInspector] public Vector3 Rotation;
        public bool UseVector3OneScale;

        [HideInInspector] public Transform CurrentShowEffect = null;

        public RawImage ShowRawImg;     //由于动态创建比较麻烦，暂时必须绑在同一个GameObject上

        /// <summary>
        /// Id returned by CreateFx; 0 means no effect is tracked.
        /// </summary>
        private int currentShowEffectID = 0;

        private MFxMgr.OriginData originData = null;
        private FxLoadedHandler loadedHandler = null;

        /// <summary>
        /// Logs the current position, scale, rotation and path as Lua-style lines under the
        /// parameter key names, through the error log.
        /// </summary>
        public void PrintConfigInfo()
        {
            MDebug.singleton.AddErrorLog("常用配置信息：\n"
                                       + string.Format("    position = Vector3.New({0},{1},{2}),\n", Position.x, Position.y, Position.z)
                                       + string.Format("    scale = Vector3.New({0},{1},{2}),\n", ScaleFactor.x, ScaleFactor.y, ScaleFactor.z)
                                       + string.Format("    rotation = Vector3.New({0},{1},{2}),\n", Rotation.x, Rotation.y, Rotation.z)
                                       + "    EffectPath = " + EffectPath + "\n"
            );
        }

        /// <summary>
        /// Fails with a log when the path is empty or no RawImage is assigned.
        /// </summary>
        protected override bool _CheckValid()
        {
            if (string.IsNullOrEmpty(EffectPath))
            {
                Debug.LogError("[RtEffectHelper]特效路径不合法!");
                return false;
            }
            if (ShowRawImg == null)
            {
                Debug.LogError("[RtEffectHelper]ShowRawImg==null!");
                return false;
            }

            return true;
        }

        public override void OnAddHelper()
        {
            ShowRawImg = _GetUniqueComponent<RawImage>();
        }

        public override void OnRemoveHelper()
        {
        }

        protected override void _Init()
        {
            if (originData == null)
            {
                originData = MFxMgr.singleton.GetDataFromPool();
            }

            if (PlayTime > 0)
            {
                originData.playTime = PlayTime;
            }

            if (WarningTime > 0)
            {
                originData.warningTime = WarningTime;
            }

            if (Layer > -1)
            {
                originData.layer = Layer;
            }

            if (UiSortOrder > -1)
            {
                originData.uiSortOrder = UiSortOrder;
            }

            originData.scaleFac = ScaleFactor;
            originData.position = Position;
            originData.rotation = Quaternion.Euler(Rotation);
            originData.useVector3OneScale = UseVector3OneScale;
            originData.rawImage = ShowRawImg;
            // Routes load completion through OnLoadEffectCallback, which forwards to the handler
            // from _InitParam and records the effect's transform.
            originData.loadedCallback = new FxLoadedHandler(OnLoadEffectCallback);
        }

        /// <summary>
        /// Writes straight into originData, so it has to follow _Init of the same cycle. Position,
        /// scale and rotation are also copied back to the fields, so PrintConfigInfo reports them.
        /// </summary>
        protected override void _InitParam(Dictionary<string, object> paramDic)
        {
            Transform parent;
            FxLoadedHandler loadedCallback = null;
            FxDestroyHandler destroyCb;
            // Cleared each time so a loaded callback from an earlier parameter set is not reused.
            loadedHandler = null;
            if (_TryGetValueFromParamDic<Transform>("parent", out parent, paramDic))
            {
                originData.parent = parent;
            }

            string effectPath;
            if (_TryGetValueFromParamDic<string>("effectPath", out effectPath, paramDic))
            {
                EffectPath = effectPath;
            }

            if (_TryGetDelegateFromParamDic<FxLoadedHandler>("loadedCallback", out loadedCallback, paramDic))
            {
                loadedHandler = loadedCallback;
            }

            if (_TryGetDelegateFromParamDic<FxDestroyHandler>("destroyCallback", out destroyCb, paramDic))
            {
                // The destroy callback goes into the pooled data directly instead of passing
                // through this class.
                originData.destroyHandler = destroyCb;
            }

            Vector3 pos, rotate, scale;
            if (_TryGetValueFromParamDic<Vector3>("position", out pos, paramDic))
            {
                originData.position = pos;
                Position = pos;
            }

            if (_TryGetValueFromParamDic<Vector3>("scale", out scale, paramDic))
            {
                originData.scaleFac = scale;
                ScaleFactor = scale;
            }

            if (_TryGetValueFromParamDic<Vector3>("rotation", out rotate, paramDic))
            {
                originData.rotation = Quaternion.Euler(rotate);
                Rotation = rotate;
            }
        }

        protected override void _Pause()
        {
            Debug.Log("<color=cyan>[RtEffectHelper] Pause</color>");
        }

        protected override void _Play()
        {
            Debug.Log("<color=cyan>[RtEffectHelper] Play</color>");
            // Any effect from an earlier play is destroyed first, so one assistant shows at most
            // one effect.
            clearCurrentPlayEffect();
            // Without a fresh _Init since the last play, the call only clears the old effect.
            if (originData == null)
                return;           
            currentShowEffectID = MFxMgr.singleton.CreateFx(EffectPath, originData);           
            // Returned right after CreateFx and dropped here, so this class does not touch the
            // pooled object again.
            MFxMgr.singleton.ReturnDataToPool(originData);
            originData = null;
        }

        protected override void _Stop()
        {
            Debug.Log("<color=cyan>[RtEffectHelper] Stop</color>");
            clearCurrentPlayEffect();
        }

        private void OnLoadEffectCallback(GameObject go, int fxId, object userData)
        {
            if (loadedHandler != null)
            {
                loadedHandler(go, fxId, userData);
            }

            // A null object still reaches the handler but leaves CurrentShowEffect as it was.
            if (go != null)
            {
                CurrentShowEffect = go.transform;
            }
        }

        private void clearCurrentPlayEffect()
        {
            // Id and transform are reset only when an effect was tracked.
            if (currentShowEffectID > 0)
            {
                MFxMgr.singleton.DestroyFx(currentShowEffectID);
                currentShowEffectID = 0;
                CurrentShowEffect = null;
            }
        }
    }
}
