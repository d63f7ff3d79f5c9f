/*
 * Camera mode for the SelectChar state, with IsOpenSky false. On MEvent_CamSelectChar it moves the
 * camera to the target, distance and rotation carried in the event. When the host or its Unity
 * camera is missing, the event is ignored.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCameraSelectCharComponent : MCameraModeBaseComponent
    {
        public override uint ID
        {
            get
            {
                return MUUID<MCameraSelectCharComponent>.UUID;
            }
        }

        public override MCameraState CameraModeType
        {
            get
            {
                return MCameraState.SelectChar;
            }
        }

        public override bool IsOpenSky
        {
            get
            {
                return false;
            }
        }

        private MEventHandler _onCamEvent;
        public MCameraSelectCharComponent()
        {
            _onCamEvent = new MEventHandler(onCamEvent);
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_CamSelectChar, _onCamEvent);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            RemoveEventListener(MEventType.MEvent_CamSelectChar, _onCamEvent);
        }

        void onCamEvent(IEventArg e)
        {
            CamSelectCharArgs args = e as CamSelectCharArgs;

            if (_hostCam == null || _hostCam.UCam == null) return;

            // These values go straight into the current fields, not the Des* ones, so the camera
            // takes them as given instead of easing toward them.
            _hostCam.Target = args.target;
            _hostCam.Dis = args.distance;
            _hostCam.RotX = args.rotX;
            _hostCam.RotY = args.rotY;
        }
    }
}
