/*
 * Loads a cutscene image root prefab on demand and drives its numbered child nodes from cutscene
 * image-shot events. While active, Update polls the cutscene manager's NeedLoadImageRoot flag and
 * issues one async load. A nonzero _taskId blocks duplicate requests while one is in flight, and
 * _loaded blocks a second load once the callback has run. The callback parents the root under this
 * UI's object with its children hidden and clears the manager's flag. Each notification then picks
 * a child by index, hands its track parameters to the virtual camera interface and restarts it,
 * while deactivation destroys the root, resets both guards and unregisters the event.
 */
using System;
using DG.Tweening;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 图片镜头轨道UI
    /// </summary>
    public class UICutSceneImageController : MBaseUI
    {
        /// <summary>
        /// Nonzero while an async load is pending; the load callback and deactivation both set it
        /// back to 0.
        /// </summary>
        private uint _taskId;
        private bool _loaded;
        private GameObject _loadGameObject;
        private MEventHandler _handler;
        private static readonly bool _usePool; //镜头相关只创建不缓存
        private CutSceneImageControllerPanel _panel = null;

        public UICutSceneImageController() : base("CutSceneImageController", UILayerType.Function)
        {
            _mobjLayer = MLayer.ID_CutSceneUI;
            _activeType = UIActiveType.Standalone;
            _handler = new MEventHandler(_onNotify);
        }

        protected override void InitUIComponents(GameObject go)
        {
            _panel = CutSceneImageControllerPanel.Bind(go);
        }

        internal override void OnActived()
        {
            base.OnActived();

            _taskId = 0;
            _loadGameObject = null;

            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_NotifyCutsceneImageShot, _handler);
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
            if (!IsActived)
                return;

            if (MSingleton<MCutSceneMgr>.singleton.NeedLoadImageRoot)
            {
                if (_loaded)
                    return;

                if (_taskId != 0)
                    return;

                // The path is the cutscene manager's FilePath plus "/Image"; the returned id marks
                // the request as in flight until _loadImageCallBack clears it.
                _taskId = MSingleton<MResLoader>.singleton.CreateObjAsync($"{MSingleton<MCutSceneMgr>.singleton.FilePath}/Image",
                    _loadImageCallBack, null, _usePool);
            }
        }

        internal override void OnDeActived()
        {
            base.OnDeActived();

            if (_loadGameObject != null)
            {
                MSingleton<MResLoader>.singleton.DestroyObj(_loadGameObject, _usePool);
            }

            // Resetting _taskId and _loaded lets the next activation load a fresh root; a callback
            // arriving afterwards destroys the object it brings.
            _taskId = 0;
            _loaded = false;

            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_NotifyCutsceneImageShot, _handler);
        }

        private void _loadImageCallBack(UnityEngine.Object obj, object cbOjb, uint taskId)
        {
            var go = (GameObject) obj;
            if (!IsActived)
            {
                if (go != null)
                {
                    MSingleton<MResLoader>.singleton.DestroyObj(go, _usePool);
                }
                return;
            }

            // Set even when the load yields null, so Update does not retry until the next
            // deactivation resets it, and every later notification logs the missing node.
            _loaded = true;
            if (go != null)
            {
                go.transform.SetParent(MObj.Trans);
                MLuaCommonHelper.SetLocalScaleOne(go.transform);
                go.transform.SetPositionAndRotation(Vector3.zero, Quaternion.identity);
                MLuaCommonHelper.SetActiveEx(go, true);
                // The children start hidden, so each ImageN node appears only once a notification
                // activates it.
                go.transform.DoToAllChildren((c) => { MLuaCommonHelper.SetActiveEx(c.gameObject, false); }, false);
            }

            // Clearing the manager's request stops Update from asking again after this root is in
            // place.
            MSingleton<MCutSceneMgr>.singleton.NeedLoadImageRoot = false;
            _loadGameObject = go;
            _taskId = 0;
        }

        private void _onNotify(IEventArg e)
        {
            // Events carrying any other argument type are ignored.
            if (!(e is MCommonEventArgs<int, MCutSceneImageTrackInitParam[]> arg))
            {
                return;
            }

            // A notification that arrives before the root has loaded is logged and dropped, not
            // queued for later.
            if (_loadGameObject == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("UICutSceneImageController找不到操作节点");
                return;
            }

            var cinemachine =
                MSingleton<MInterfaceMgr>.singleton.GetInterface<IMCinemachine>("MCinemachine");
            if (cinemachine == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("UICutSceneImageController找不到虚拟相机代理");
                return;
            }

            // arg1 picks the child by name, e.g. arg1 = 2 looks up "Image2" directly under the
            // root.
            var parent = _loadGameObject.transform.Find($"Image{arg.arg1}");
            if (parent == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog($"UICutSceneImageController找不到操作节点 Image{arg.arg1}");
                return;
            }

            var go = parent.gameObject;
            // A null parameter array is the signal to hide that node instead of playing it.
            if (arg.arg2 == null)
            {
                MLuaCommonHelper.SetActiveEx(go, false);
                return;
            }

            // Splits the parameter structs into three parallel arrays, so index i of types, floats
            // and vects all come from arg2[i].
            var l = arg.arg2.Length;
            var types = new int[l];
            var floats = new float[l];
            var vects = new Vector3[l];
            for (var i = 0; i < l; i++)
            {
                types[i] = arg.arg2[i].Type;
                floats[i] = arg.arg2[i].FloatValue;
                vects[i] = arg.arg2[i].VecValue;
            }

            cinemachine.InitImageTrackInitParams(go, types, floats, vects);

            // The node is activated only after its parameters are set, then sent DORestart with
            // false as the argument.
            MLuaCommonHelper.SetActiveEx(go, true);
            go.SendMessage("DORestart", false);
        }
    }
}
