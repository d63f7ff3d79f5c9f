/*
 * Deactivates a scene object found by its path with GameObject.Find. It logs a warning and returns
 * false when the path is null or matches no object.
 */
using MoonActionFramework.Action;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerResultDisableScene : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            if (_data.AssetPath == null) return false;

            // GameObject.Find returns only active objects, so a path to an object that is already
            // inactive also ends in the warning branch.
            var targetGO = GameObject.Find(_data.AssetPath);
            if (targetGO == null)
            {
                MSingleton<MDebug>.singleton.AddWarningLog("资源路径错误！找不到对应对象:" + _data.AssetPath);
                return false;
            }
            targetGO.SetActiveEx(false);
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultDisableScene>.Release(this);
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
