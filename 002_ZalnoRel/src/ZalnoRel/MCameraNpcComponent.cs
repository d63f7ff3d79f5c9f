/*
 * Frames an NPC close up when a camera-NPC event arrives. It sets target, offset, distance, angles
 * and FOV, culls the usual character and effect layers, moves the target onto a separate depth
 * layer and places the camera looking at it. Once the target's model has loaded, a depth-of-field
 * focus is applied. Leaving the state undoes these steps: the focus is removed, the same layers
 * are added back, the target's layers are reset and the earlier target offset is restored.
 */
using DG.Tweening;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MCameraNpcComponent : MCameraModeBaseComponent
    {
        public override uint ID
        {
            get { return MUUID<MCameraNpcComponent>.UUID; }
        }

        public override MCameraState CameraModeType
        {
            get { return MCameraState.Npc; }
        }

        public override bool IsOpenSky
        {
            get { return true; }
        }

        private float _closeSpeedRot = 1.0f;
        private float _closeSpeedDis = 1.0f;
        private float _dis = 0.0f;
        private float _rotX = 0.0f;
        private float _rotY = 0.0f;
        private float _fov = 0;
        private Vector3 _offset = Vector3.zero;
        private Vector3 _preOffset = Vector3.zero;
        /// <summary>
        /// Layers hidden from the camera in this mode. The same mask is removed when a target is
        /// framed and added back on exit, so both uses must stay identical.
        /// </summary>
        private static readonly int _RmLayer = MLayer.MASK_MONSTER|MLayer.MASK_NPC|MLayer.MASK_ROLE|MLayer.MASK_PLAYER|MLayer.MASK_TRANSPARENT_FX|MLayer.MASK_DUMMY;

        private MEventHandler _onCamNpc;

        public MCameraNpcComponent()
        {
            _onCamNpc = new MEventHandler(onCamNpc);
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_CamNpc, _onCamNpc);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_CamNpc, _onCamNpc);
            base.EventUnsubscribe();
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _closeSpeedRot = _hostCam.CameraConfig.CameraSpeedRot;
            _closeSpeedDis = _hostCam.CameraConfig.CameraSpeedDis;
        }

        private void onCamNpc(IEventArg e)
        {
            if(_hostCam == null)
                return;
            MCameraTargetChangeEventArgs info = e as MCameraTargetChangeEventArgs;
            if (info == null)
                return;
            _hostCam.Target = info.target;

            if (_hostCam != null && _hostCam.Target != null && !_hostCam.Target.Deprecated)
            {
                if (_hostCam.UCam)
                {
                    // The offset in use before this mode is kept so that OnCameraStateExit can put
                    // it back.
                    _preOffset = _hostCam.TargetOffset;
                    _offset = _hostCam.TargetOffset = info.targetOffset;
                    _hostCam.Dis = _dis = info.desDis;
                    _hostCam.RotX = _rotX = info.desRotX;
                    _hostCam.RotY = _rotY = info.desRotY;
                    _fov = info.fov;

                    MCameraSetFov setFovEvent = MEventPool<MCameraSetFov>.GetEvent();
                    setFovEvent.token = (int)CameraModeType;
                    setFovEvent.fov = info.fov;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, _hostCam, setFovEvent);

                    MCameraLayerMaskChangeEventArgs rmLayerEvent = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
                    rmLayerEvent.mask = _RmLayer;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, _hostCam, rmLayerEvent);

                    // The target moves to ID_NPC_DEPTH while the NPC and character layers are
                    // culled. On exit, the model returns to ID_NPC and its effects to
                    // ID_TRANSPARENT_FX.
                    _hostCam.Target.Model.Layer = MLayer.ID_NPC_DEPTH;
                    _hostCam.Target.Model.SetModelFxLayer(MLayer.ID_NPC_DEPTH);

                    _hostCam.Target.AddModelLoadedCallback(focusNpcCallback);
                    // TargetOffset is added in world space. CntPos then places the camera at Dis
                    // from that point using RotX and RotY.
                    var npcPos = _hostCam.Target.Position + _hostCam.TargetOffset;
                    _hostCam.TransCam.position = MCameraHelper.CntPos(_hostCam.RotX, _hostCam.RotY, _hostCam.Dis, npcPos);
                    _hostCam.TransCam.LookAt(npcPos);
                }
            }
        }

        private void focusNpcCallback(MModel model)
        {
            // The model may finish loading after the mode has changed, so the focus is applied
            // only if the photo camera mode is still Npc.
            if (MSingleton<MPlayerInfo>.singleton.CurrentPhotoCameraMode != MCameraState.Npc)
                return;
            // Renderers are gathered into a pooled list, passed to DOFIn, then returned to the
            // pool.
            var datas = MListPool<Renderer>.Get();
            _entity.Model.UObj.GetComponentsInChildren(datas);
            MPostEffectMgr.UberInstance.DOFIn(datas);
            MListPool<Renderer>.Release(datas);
        }

        public override void OnCameraStateEnter(MCameraState lastState)
        {
            
        }
        
        public override void OnCameraStateExit(MCameraState nextState)
        {
            MPostEffectMgr.UberInstance.DOFOut();
            MCameraLayerMaskChangeEventArgs rmLayerEvent = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            rmLayerEvent.mask = _RmLayer;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add, _hostCam, rmLayerEvent);

            if (_hostCam.Target != null && !_hostCam.Target.Deprecated)
            {
                _hostCam.Target.Model.Layer = MLayer.ID_NPC;
                _hostCam.Target.Model.SetModelFxLayer(MLayer.ID_TRANSPARENT_FX);
            }
            _hostCam.TargetOffset = _preOffset;
        }
    }
}
