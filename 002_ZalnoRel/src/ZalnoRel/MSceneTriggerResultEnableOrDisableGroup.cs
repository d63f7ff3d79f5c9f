/*
 * Starts or stops a scene trigger group in the module manager, according to the configured Enable
 * flag and group id. It always reports success.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerResultEnableOrDisableGroup : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            var data = _data.EnableOrDisableGroupData;
            // true calls Start(GroupId) and false calls Stop(GroupId), so one trigger result can
            // switch another group on or off.
            if (data.Enable)
            {
                MSingleton<MSceneTriggerModuleMgr>.singleton.Start(data.GroupId);
            }
            else
            {
                MSingleton<MSceneTriggerModuleMgr>.singleton.Stop(data.GroupId);
            }
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultEnableOrDisableGroup>.Release(this);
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
    }
}
