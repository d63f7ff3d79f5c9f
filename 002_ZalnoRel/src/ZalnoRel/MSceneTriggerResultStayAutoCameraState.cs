/*
 * Keeps the trigger camera state in step with flying while this result runs. When the camera is
 * not Normal and the player is flying, the camera is sent back to Normal. When the camera is
 * Normal, the player is not flying and MCameraTrigger.CurrentTriggerData names this trigger object
 * as owner, the camera is switched to Trigger. Nothing happens while MCutSceneHelper.IsRes is
 * true.
 */
using ZalnoRel.MLocalData;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerResultStayAutoCameraState : MSceneTriggerResult
    {
        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultStayAutoCameraState>.Release(this);
        }

        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            OnTriggerStay();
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

        private void OnTriggerStay()
        {
            if (MCutSceneHelper.IsRes)
            {
                return;
            }
            // Suppose the player takes off inside the trigger: the camera leaves Trigger for
            // Normal. On landing in the same trigger, the owner id recorded by the enter result
            // still matches, so Trigger state returns.
            if(MSingleton<MScene>.singleton.GameCamera.CameraState != MCameraState.Normal && MSingleton<MEntityMgr>.singleton.PlayerEntity.IsFly)
            {
                MCameraStateEventArgs stateArg = MEventPool<MCameraStateEventArgs>.GetEvent();
                stateArg.cgState = MCameraState.Normal;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState, MSingleton<MScene>.singleton.GameCamera, stateArg);
            }
            else if(MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.Normal &&
                MSingleton<MScene>.singleton.GameCamera.CameraState != MCameraState.Trigger &&
                !MSingleton<MEntityMgr>.singleton.PlayerEntity.IsFly)
            {
                // The enter result records the owner even when it skips the state change for a
                // flying player, so this branch is what later puts the camera into Trigger state.
                if (MSingleton<MScene>.singleton.GameCamera.CameraState != MCameraState.Trigger &&
                    MCameraTrigger.CurrentTriggerData.instanceId == (ulong)_data.SceneTriggerObjId)
                {
                    MCameraStateEventArgs stateArg = MEventPool<MCameraStateEventArgs>.GetEvent();
                    stateArg.cgState = MCameraState.Trigger;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState, MSingleton<MScene>.singleton.GameCamera, stateArg);
                }
            }
        }
    }
}
