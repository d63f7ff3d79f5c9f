/*
 * A fishing trigger button. A click walks the player toward the trigger and, once navigation
 * finishes, fires the fishing event for the trigger's forward point.
 */
using MoonCommonLib;
using PbCrdt;
using ROGameLibs;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    /// <summary>
    /// 垂钓触发器组件
    /// </summary>
    public class MSceneTriggerFishButtonComponent : MSceneTriggerPlayerButtonComponent
    {
        const float TOUCH_RANGE = 3f;
        const float SERACH_RANGE = 10f;

        public override uint ID => MUUID<MSceneTriggerFishButtonComponent>.UUID;

        #region Override
        protected override void OnClick()
        {
            // Does nothing when the state exclusion rules forbid entering the fishing action.
            if (!MSingleton<StateExclusionManager>.singleton.GetIsCanChangeState(MExlusionStates.State_S_FishingAction, true, false)) return;

            Vector3 trgPos = CollisionBoxForward;
            Vector3 outPos = trgPos;
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // outPos starts as the forward point and may be moved by the query searching within 10
            // units of the player. The walk targets outPos with a 0 to 3 range, while the fishing
            // args keep the original point.
            MSingleton<MNavigationMgr>.singleton.GetBoundingBoxRadius(player.Position, SERACH_RANGE, ref outPos);
            //接近区域的寻路
            MNavigationEventArgs eventArgs = MEventPool<MNavigationEventArgs>.GetEvent();
            MNavigationComponent.AfterAction action = eventArgs.NavAction;
            eventArgs.UseAfterAction = true;
            eventArgs.UpperRange = TOUCH_RANGE;
            eventArgs.LowerRange = 0;
            eventArgs.NeedTarget = false;
            eventArgs.Pos = outPos;
            //钓鱼事件参数配置
            MToFishEventArgs toFishEventArgs = MEventPool<MToFishEventArgs>.GetEvent();
            toFishEventArgs.fishIuresPosition = trgPos;
            toFishEventArgs.triggerObjectUuid = Host.ToSceneTriggerObject.UID;
            //经过寻路后，回调事件。
            action.type = MEventType.MEvent_ToFish;
            action.entity = player;
            action.args = toFishEventArgs;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, eventArgs);
            MSingleton<MWaitingDataMgr>.singleton.ClearSkillAndAutoAttack();
        }

        protected override void OnPlayerEnter()
        {
            // Base enter handling runs only once the fishing task is finished; before that,
            // entering does nothing.
            if (MSingleton<MPlayerInfo>.singleton.CheckFishTaskFinished())
            {
                base.OnPlayerEnter();
            }
        }
        #endregion
    }
}
