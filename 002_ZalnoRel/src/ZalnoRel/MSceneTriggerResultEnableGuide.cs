/*
 * Starts a guide toward a configured target position. It copies the X, Y and Z values into a new
 * Vec3 on a pooled guide event, which is fired with the player entity as sender. It returns false
 * only when the data or its guide section is null.
 */
using ZalnoRel.MLocalData;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    class MSceneTriggerResultEnableGuide : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            if (_data == null || _data.EnableGuideData == null)
            {
                return false;
            }
            var vec3 = _data.EnableGuideData.TargetPosition;
            MGuideEventArgs guideArgs = MEventPool<MGuideEventArgs>.GetEvent();
            // A fresh Vec3 is assigned on each call, so the pooled event never carries a position
            // left from its previous use.
            guideArgs.position = new TALNEVEX.Vec3();
            guideArgs.position.X = vec3.X;
            guideArgs.position.Y = vec3.Y;
            guideArgs.position.Z = vec3.Z;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Guide, MSingleton<MEntityMgr>.singleton.PlayerEntity, guideArgs);
            return true;
        }

        public override void Recycle()
        {

        }

        protected override void OnInit()
        {

        }

        protected override void OnStart()
        {

        }

        protected override void OnStop()
        {
        }

        protected override void OnUninit()
        {

        }
    }
}
