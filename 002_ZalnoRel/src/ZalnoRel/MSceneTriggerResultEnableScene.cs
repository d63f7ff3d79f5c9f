/*
 * Activates a scene object given by a path such as "Root/child/path". The first segment is found
 * by name with GameObject.Find, and the rest is looked up under it with Transform.Find.
 */
using MoonActionFramework.Action;
using MoonCommonLib;
using System;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerResultEnableScene : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            if (_data.AssetPath == null) return false;
            // Transform.Find also reaches inactive children, which GameObject.Find would miss. A
            // path with no slash, or one that starts with a slash, gives an index of 0 or less and
            // fails. "Town/Props/Door", for example, finds "Town" and then "Props/Door" under it.
            var index = _data.AssetPath.IndexOf("/");
            var panrentGameObject = index > 0 ? GameObject.Find(_data.AssetPath.Substring(0, index)) : null;
            var chileTransform = panrentGameObject != null ? panrentGameObject.transform.Find(_data.AssetPath.Substring(index + 1)) : null;
            if (chileTransform == null)
            {
                MSingleton<MDebug>.singleton.AddWarningLog("资源路径错误！找不到对应对象:" + _data.AssetPath);
                return false;
            }
            chileTransform.gameObject.SetActiveEx(true);
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultEnableScene>.Release(this);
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
