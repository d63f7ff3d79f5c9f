/*
 * Leaves the trigger camera state. It returns the camera to Normal only when the camera is in
 * Trigger state and the owner recorded in MCameraTrigger.CurrentTriggerData is this result's
 * trigger object; in that case the record is also reset to a default value. Lua is told about the
 * exit whenever the camera was in Trigger state, even when another object is the owner.
 */
using ZalnoRel.MLocalData;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerResultExitAutoCameraState : MSceneTriggerResult
    {
        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultExitAutoCameraState>.Release(this);
        }

        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            OnTriggerExit();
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

        private void OnTriggerExit()
        {
            if (MCutSceneHelper.IsRes)
            {
                return;
            }
            if (!(MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.Trigger))
            {
                return;
            }
            var sceneTriggerData = _data;
            ulong instanceId = (ulong)sceneTriggerData.SceneTriggerObjId;
            // Matching the owner id keeps an exit from a different trigger object from resetting a
            // camera state that object did not record.
            if (instanceId == MCameraTrigger.CurrentTriggerData.instanceId)
            {
                MCameraStateEventArgs stateArg = MEventPool<MCameraStateEventArgs>.GetEvent();
                stateArg.cgState = MCameraState.Normal;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState, MSingleton<MScene>.singleton.GameCamera, stateArg);
                MCameraTrigger.CurrentTriggerData = new MCameraTrigger.MCameraTriggerData();
            }
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_GET_EXIT_AUTO_CAMERA_TRIGGER");
        }
    }
}
