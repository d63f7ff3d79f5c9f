/*
 * Places the camera once, from a refine event, to frame a target. It sets target, distance, angles
 * and FOV, then positions the camera at that distance looking at the framed point. Events are
 * ignored if the target is not valid or the camera is missing.
 */
using DG.Tweening;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MCameraRefineComponent : MCameraModeBaseComponent
    {
        private int _rmLayer = MLayer.MASK_MONSTER | MLayer.MASK_NPC | MLayer.MASK_ROLE | MLayer.MASK_PLAYER | MLayer.MASK_TRANSPARENT_FX;

        private MEventHandler _onCameraRefine;

        public MCameraRefineComponent() 
        {
            _onCameraRefine = new MEventHandler(onCameraRefine);
        }
        
        public override uint ID
        {
            get { return MUUID<MCameraRefineComponent>.UUID; }
        }

        public override MCameraState CameraModeType
        {
            get { return MCameraState.Refine; }
        }

        public override bool IsOpenSky
        {
            get { return true; }
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Camera_Refine, _onCameraRefine);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Camera_Refine, _onCameraRefine);
        }

        private void onCameraRefine(IEventArg e)
        {
            var info = e as MCameraTargetChangeEventArgs;
            if (_hostCam == null || !_hostCam.UCam || !MSceneObject.Valide(info.target))
            {
                return;
            }
            _hostCam.Target = info.target;

            Vector3 targetOffset = info.targetOffset;
            _hostCam.Dis = info.desDis;
            _hostCam.RotX = info.desRotX;
            _hostCam.RotY = info.desRotY;

            var setFovEvent = MEventPool<MCameraSetFov>.GetEvent();
            setFovEvent.token = (int)CameraModeType;
            setFovEvent.fov = info.fov;
            // FOV is set immediately through an event that carries this mode as its token.
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, _hostCam, setFovEvent);

            // The offset is rotated by the model's rotation, so it is given in the model's local
            // frame. For example, an offset of (0,1,0.5) sits half a unit in front of the model
            // whichever way it faces.
            Vector3 npcPos = _hostCam.Target.Model.Position + _hostCam.Target.Model.Rotation * targetOffset;
            _hostCam.TransCam.position = MCameraHelper.CntPos(_hostCam.RotX, _hostCam.RotY, _hostCam.Dis, npcPos);
            _hostCam.TransCam.LookAt(npcPos);
        }

        public override void OnCameraStateExit(MCameraState nextState)
        {
        }
    }
}
