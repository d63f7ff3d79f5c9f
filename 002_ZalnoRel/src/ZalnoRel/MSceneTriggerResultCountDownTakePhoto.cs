/*
 * Hands a countdown photo request to Lua with settings from the trigger data, the trigger object's
 * Face value and the running task, if any. Both entry points funnel into the private OnTrigger
 * overload: the plain trigger passes a null task, and OnTriggerEnter passes its own task.
 * Cancellation sends Lua a cancel message carrying that task. In editor mode Lua is skipped and
 * any task finishes at once.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerResultCountDownTakePhoto : MSceneTriggerResult
    {
        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultCountDownTakePhoto>.Release(this);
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

        private bool OnTrigger(MSceneTriggerArgs args, MSceneTriggerRunResultTask task)
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                // The null-conditional call covers the plain OnTrigger path, where no task exists.
                // Outside editor mode this code does not finish the task.
                task?.OnTriggerFinished();
                return true;
            }
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<bool, MSceneTriggerObject, bool, float, MSceneTriggerRunResultTask, float>("COUNT_DOWN_TAKE_PHOTO", _data.CountDownTakePhoto.OpenUI, args.triggerObject, _data.CountDownTakePhoto.AutoSave, args.triggerObject.Data.Face, task, _data.CountDownTakePhoto.RunTime);
            // Tips holds a localization key resolved through Localization before it is shown as a
            // normal tip; a null or empty key shows nothing.
            if (!string.IsNullOrEmpty(_data.CountDownTakePhoto.Tips))
            {
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<string>("ENUM_UI_SHOW_NORMAL_TIPS", MSingleton<Localization>.singleton.Get(_data.CountDownTakePhoto.Tips));
            }
            return true;
        }

        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            return this.OnTrigger(args, null);
        }

        protected override bool OnTriggerEnter(MSceneTriggerRunResultTask task)
        {
            return this.OnTrigger(task.Args, task);
        }

        protected override void OnTriggerExit(MSceneTriggerRunResultTask task)
        {
            
        }

        protected override void OnTriggerCancel(MSceneTriggerRunResultTask task)
        {

        }

        protected override void OnTriggerCancelCallOtherSystem(MSceneTriggerRunResultTask task)
        {
            // The task sent here is the same object OnTriggerEnter passed in
            // COUNT_DOWN_TAKE_PHOTO.
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<MSceneTriggerRunResultTask>("CANCEL_COUNT_DOWN_TAKE_PHOTO", task);
        }
    }
}
