/*
 * Puts the game camera into the trigger-driven camera state using the trigger object's AutoCamera
 * settings, then sends Lua the trigger object's id. OnTriggerEnter records those settings in
 * MCameraTrigger.CurrentTriggerData. The exit and stay results read that shared state to tell
 * which trigger object owns the camera. The state change, target and speed events fire only when
 * the camera is in Normal state and the player is not flying.
 */
using ZalnoRel.MLocalData;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerResultEnterAutoCameraState : MSceneTriggerResult
    {
        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultEnterAutoCameraState>.Release(this);
        }

        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            // With no trigger object, neither the camera work nor the Lua message happens, yet
            // true is still returned.
            if (args.triggerObject != null)
            {
                OnTriggerEnter(args.triggerObject.Data.AutoCamera);
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<int>("ENUM_UI_GET_ENTER_AUTO_CAMERA_TRIGGER", args.triggerObject.Id);
            }
            return true;
        }

        protected override void OnInit()
        {

        }

        protected override void OnUninit()
        {

        }

        protected override void OnStart()
        {

        }

        protected override void OnStop()
        {

        }

        public void OnTriggerEnter(PbLocal.MSceneTriggerObjectAutoCamera cameraData)
        {
            if (MCutSceneHelper.IsRes)
            {
                return;
            }
            // The data is recorded before the state check, so even with a flying player or a
            // non-Normal camera this trigger object becomes the recorded owner. The stay result
            // can later switch to Trigger state when that owner matches. The last argument is a
            // fixed 5f.
            MCameraTrigger.CurrentTriggerData = new MCameraTrigger.MCameraTriggerData((uint)_data.SceneTriggerObjId, cameraData.RotX, cameraData.RotY, cameraData.Dis, 
                cameraData.RotXSpeed, cameraData.RotYSpeed, cameraData.DisSpeed, cameraData.CanRotate,5f);
            if (MSingleton<MScene>.singleton.GameCamera.CameraState != MCameraState.Normal ||
                MSingleton<MEntityMgr>.singleton.PlayerEntity.IsFly)
            {
                return;
            }
            MCameraStateEventArgs stateArg = MEventPool<MCameraStateEventArgs>.GetEvent();
            stateArg.cgState = MCameraState.Trigger;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState, MSingleton<MScene>.singleton.GameCamera, stateArg);
            MCameraTargetChangeEventArgs chageArg = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
            chageArg.target = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // The camera aims one unit above the player's position.
            chageArg.targetOffset = new UnityEngine.Vector3(0,1, 0);
            chageArg.desDis = cameraData.Dis;
            chageArg.desRotX = cameraData.RotX;
            chageArg.desRotY = cameraData.RotY;
            chageArg.fov = CameraActionData.ORIGIN_FOV;
            chageArg.canRotate = cameraData.CanRotate;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTrgTarget, MSingleton<MScene>.singleton.GameCamera, chageArg);
            MCameraTrgSlowSpeedEventArgs speedArg = MEventPool<MCameraTrgSlowSpeedEventArgs>.GetEvent();
            // A speed whose magnitude is under 0.01 counts as unset and falls back to its default.
            // A DisSpeed of 0.005 uses CameraTrgData.ORG_DIS_SPEED, while -0.5 is kept as is.
            speedArg.disSlowSpped = Mathf.Abs(cameraData.DisSpeed) < 0.01 ? CameraTrgData.ORG_DIS_SPEED : cameraData.DisSpeed;
            speedArg.rotXSlowSpeed = Mathf.Abs(cameraData.RotXSpeed) < 0.01 ? CameraTrgData.ORG_ROTX_SPEED : cameraData.RotXSpeed;
            speedArg.rotYSlowSpeed = Mathf.Abs(cameraData.RotYSpeed) < 0.01 ? CameraTrgData.ORG_ROTY_SPEED : cameraData.RotYSpeed;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTrgSlowSpeed, MSingleton<MScene>.singleton.GameCamera, speedArg);
        }
    }
}
