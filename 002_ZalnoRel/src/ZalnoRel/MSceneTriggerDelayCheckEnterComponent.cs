/*
 * Shows a timed progress button for a scene trigger, driven by the trigger's synced parameters. On
 * attach it builds one pooled MSceneObjInfo from the trigger's box data. Each sync event then
 * reads the show flag and the elapsed entry time, and shows or hides that button through
 * MSceneObjController. On detach the button is hidden and its info returned to the pool.
 */
using MoonCommonLib;
using PbLocal;
using ROGameLibs;
using UnityEngine;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    class MSceneTriggerDelayCheckEnterComponent : MComponent
    {
        private MEventHandler _onSyncData;
        public override uint ID => MUUID<MSceneTriggerDelayCheckEnterComponent>.UUID;

        private MSceneObjInfo _checkStateButtonInfo = null;

        public MSceneTriggerDelayCheckEnterComponent()
        {
            // Created once so the same delegate instance is passed to both AddEventListener and
            // RemoveEventListener.
            _onSyncData = new MEventHandler(OnSyncData);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            InitCheckTimeButtonInfo();
        }

        public override void OnDetachFromHost()
        {
            // Null when the trigger had no box data, in which case there is nothing to hide or
            // release.
            if (_checkStateButtonInfo != null)
            {
                MSingleton<MSceneObjController>.singleton.HideButton(_checkStateButtonInfo);
                MActionObjectPool<MSceneObjInfo>.Release(_checkStateButtonInfo);
                _checkStateButtonInfo = null;
            }
            base.OnDetachFromHost();
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            // Listens by the trigger object's Id, so sync data for that trigger reaches this
            // component.
            MSingleton<MSceneTriggerModuleMgr>.singleton.AddEventListener(Host.ToSceneTriggerObject.Id, MEventType.MEvent_SceneTriggerObjectSyncData, _onSyncData);
        }

        private void InitCheckTimeButtonInfo()
        {
            MSceneTriggerObject sceneTriggerObject = Host.ToSceneTriggerObject;
            // Without box data no button info is created, and the show and hide methods then do
            // nothing.
            if (sceneTriggerObject == null || sceneTriggerObject.Data.Box == null)
            {
                return;
            }
           
            MSceneTriggerObjectRangeData boxData = sceneTriggerObject.Data.Box;
            _checkStateButtonInfo = MActionObjectPool<MSceneObjInfo>.Get();
            _checkStateButtonInfo.triggerId = sceneTriggerObject.Data.Id;
            _checkStateButtonInfo.icon = boxData.Icon;
            // The title comes through a callback, so it is localized each time it is requested
            // rather than once here.
            _checkStateButtonInfo.getTitleTextCallback = GetTitle;
            _checkStateButtonInfo.sceneObjTableType = SceneObjTableType.NormalSceneObj;
            _checkStateButtonInfo.sceneObj = sceneTriggerObject.ModelGo;
            _checkStateButtonInfo.needOutline = false;
            _checkStateButtonInfo.objPosition = sceneTriggerObject.Position;
            _checkStateButtonInfo.isPlaying = false;
            _checkStateButtonInfo.hasPlayedTime = 0f;
            // progressTime takes the configured check time. hasPlayedTime starts at 0 and is
            // overwritten on each sync.
            _checkStateButtonInfo.progressTime = boxData.CheckTime;
            _checkStateButtonInfo.isStandAlone = true;
            // Position and scale are assigned only when the matching Modify flag is set; otherwise
            // whatever the pooled object holds stays.
            if (boxData.ModifyButtonPosition)
                _checkStateButtonInfo.anchoredPosition = new Vector2(boxData.ButtonPosition.X, boxData.ButtonPosition.Y);
            if (boxData.ModifyButtonScale)
                _checkStateButtonInfo.scale = boxData.ButtonScale;
        }

        private string GetTitle()
        {
            string unfinishedTitle = Host.ToSceneTriggerObject.Data.Box.Title;
            string str = MSingleton<Localization>.singleton.Get(unfinishedTitle);
            return str;
        }

        private void ShowCheckTimeButton(float hasPlayedTime)
        {
            if (_checkStateButtonInfo != null)
            {
                // Marks the button as playing and records the elapsed time before ShowButton and
                // SetProgress read this info.
                _checkStateButtonInfo.hasPlayedTime = hasPlayedTime;
                _checkStateButtonInfo.isPlaying = true;
                MSingleton<MSceneObjController>.singleton.ShowButton(_checkStateButtonInfo,true);
                MSingleton<MSceneObjController>.singleton.SetProgress(_checkStateButtonInfo);
            }
        }

        private void HideCheckTimeButton()
        {
            if (_checkStateButtonInfo != null)
            {
                _checkStateButtonInfo.isPlaying = false;
                MSingleton<MSceneObjController>.singleton.HideButton(_checkStateButtonInfo);
            }
        }

        protected override void EventUnsubscribe()
        {
            MSingleton<MSceneTriggerModuleMgr>.singleton.RemoveEventListener(Host.ToSceneTriggerObject.Id, MEventType.MEvent_SceneTriggerObjectSyncData, _onSyncData);
            base.EventUnsubscribe();
        }

        void OnSyncData(IEventArg e)
        {
            MSceneTriggerObject sceneTrigger = Host.ToSceneTriggerObject;
            if (sceneTrigger == null)
            {
                return;
            }

            int showCheckButton = sceneTrigger.GetParam(ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_ShowCheckButton);
            if (showCheckButton == 0)
            {
                HideCheckTimeButton();
            }
            else
            {
                // EnterCheckTime is in milliseconds; for example, 2500 becomes 2.5 s and is passed
                // as the time already played.
                float playedTime = sceneTrigger.GetParam(ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_EnterCheckTime) / 1000f;
                ShowCheckTimeButton(playedTime);
            }
        }
    }
}
