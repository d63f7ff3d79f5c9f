/*
 * Plays the asset at the configured path as background music and sets the scene's IsPlayOtherBGM
 * flag. It returns false and does neither when the path is null.
 */
using MoonActionFramework.Action;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerResultPlayAudio : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            if (_data.AssetPath == null) return false;

            MSingleton<MAudioMgr>.singleton.PlayBGM(_data.AssetPath);
            // The flag is set only after PlayBGM is called, and this result never clears it.
            MSingleton<MScene>.singleton.IsPlayOtherBGM = true;
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultPlayAudio>.Release(this);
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
