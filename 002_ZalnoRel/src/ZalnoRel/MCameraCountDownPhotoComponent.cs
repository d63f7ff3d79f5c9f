/*
 * Drives the camera for the countdown photo state by tying it to a scene trigger object. An
 * MEvent_SetCountDownCameraObj event that carries MCameraSetCountDownCameraArgs makes the event's
 * trigger object the host camera's target. After that, each LateUpdate places the camera at the
 * target's position raised by half of the trigger box height. It also turns the camera to the
 * trigger's Face angle about the vertical axis.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MCameraCountDownPhotoComponent : MCameraModeBaseComponent
    {
        public override uint ID => MUUID<MCameraCountDownPhotoComponent>.UUID;
        public override MCameraState CameraModeType => MCameraState.CountDownPhoto;
        public override bool IsOpenSky { get { return true; } }
        private readonly MEventHandler _onsetCountDownCameraObjEventHandler;

        public MCameraCountDownPhotoComponent()
        {
            // The delegate is built once and kept, so that EventSubscribe and EventUnsubscribe
            // pass the same instance.
            _onsetCountDownCameraObjEventHandler = new MEventHandler(OnSetCountDownCameraObj);
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_SetCountDownCameraObj, _onsetCountDownCameraObjEventHandler);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            RemoveEventListener(MEventType.MEvent_SetCountDownCameraObj, _onsetCountDownCameraObjEventHandler);
        }

        void OnSetCountDownCameraObj(IEventArg e)
        {
            MCameraSetCountDownCameraArgs args = e as MCameraSetCountDownCameraArgs;
            // An argument of any other type is ignored, and the current target stays as it is.
            if (args == null)
                return;
            _hostCam.Target = args.triggerObject;
        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            if (_hostCam.Target == null)
                return;
            
            // Only yaw comes from the trigger data; pitch and roll are forced to zero.
            _hostCam.TransCam.eulerAngles = new Vector3(0, _hostCam.Target.ToSceneTriggerObject.Data.Face, 0);
            // For example, a box Scale.Y of 2 puts the camera 1 unit above Target.Position.
            _hostCam.TransCam.position =
                _hostCam.Target.Position + _hostCam.Target.ToSceneTriggerObject.Data.Box.Scale.Y / 2 * Vector3.up;
        }
    }
}
