/*
 * Handles the approach phase before a paired action. On a start event, both sides store the pair
 * and action index and show a cancel button. The driving side also navigates to within
 * ActiveDistance of the passive entity and, on arrival, asks the server to enter the action
 * through RpcC2G_DoubleActiveEnter. A stop event, an interrupted navigation or the cancel button
 * ends the approach, either through reset() or through the Lua stop call.
 */
using UnityEngine;
using MoonCommonLib;
namespace ZalnoRel{
    public class MDoubleActionControlComponent : MComponent
    {
        public static uint UUID { get { return MUUID<MDoubleActionControlComponent>.UUID; } }
        public override uint ID {
            get { return UUID;}
        }
        /// <summary>
        /// These fields hold the pair between start and reset; all zero means idle.
        /// </summary>
        ulong _drivingUuid = 0;
        ulong _passiveUuid = 0;
        int _index = 0;
        ShowActionTable.RowData _showActionData;
        MSceneObjInfo _buttonInfo;

        MEventHandler _onControlStart;
        MEventHandler _onControlStop;
        MEventHandler _onNavInterrupt;
        MEventHandler _onQuerySeverCheckCondition;

        /// <summary>
        /// A table index of 0 cannot be told apart from having no pending action.
        /// </summary>
        public bool IsActive => _index != 0;

        public MDoubleActionControlComponent()
        {
            _onControlStart = new MEventHandler(this.onControlStart);
            _onControlStop = new MEventHandler(this.onControlStop);
            _onNavInterrupt = new MEventHandler(this.onNavInterrupt);
            _onQuerySeverCheckCondition = new MEventHandler(this.onQuerySeverCheckCondition);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _entity.AddUObjLoadedCallback(initButtonInfo);
        }

        public override void OnDetachFromHost()
        {
            reset();
            base.OnDetachFromHost();
            if (_buttonInfo != null)
            {
                MActionObjectPool<MSceneObjInfo>.Release(_buttonInfo);
                _buttonInfo = null;
            }
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_DoubleActionClipControlStart, _onControlStart);
            RegisterEvent(MEventType.MEvent_DoubleActionClipControlStop, _onControlStop);
        }

        /// <summary>
        /// Ignored when idle. Otherwise it clears state and stops any navigation still running.
        /// </summary>
        void onControlStop(IEventArg e)
        {
            if(IsActive)
            {
                reset();
                _entity.NavComp?.Interrupt();
            }
        }

        /// <summary>
        /// Returns silently when the row or the passive entity is missing, leaving any earlier
        /// state untouched.
        /// </summary>
        void onControlStart(IEventArg e)
        {
            var arg = e as MDoubleActionClipArgs;
            _showActionData = ShowActionTable.singleton.GetByID(arg.index);
            MEntity passive = MEntityMgr.singleton.GetEntity(arg.passiveuuid);
            if (_showActionData == null || passive == null)
            {
                return;
            }

            if (arg.drivinguuid == _entity.UID)
            {
                // An entity that cannot navigate cancels at once through the same path as the
                // button.
                if (!_entity.NavComp.CanNavigation())
                {
                    onButtonClick();
                    return;
                }
                // Arrival raises this event on the entity, and onQuerySeverCheckCondition then
                // sends the enter RPC.
                RegisterEvent(MEventType.MEvent_DoubleActionClipControlNavSuccess, _onQuerySeverCheckCondition);

                var args = MEventPool<MNavigationEventArgs>.GetEvent();
                var navAction = args.NavAction;

                args.UseAfterAction = true;
                navAction.type = MEventType.MEvent_DoubleActionClipControlNavSuccess;
                MWaitingDataMgr.singleton.ClearSkillAndAutoAttack();
                navAction.entity = Entity;
                // Navigation may stop anywhere from 0 up to ActiveDistance from the passive
                // entity's position, without locking onto a target entity.
                args.UpperRange = _showActionData.ActiveDistance;
                args.LowerRange = 0;
                args.NeedTarget = false;
                args.Pos = passive.Position;
                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, args);
                // Any navigation stop while active counts as a cancel; see onNavInterrupt.
                MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_NavgationStop, _onNavInterrupt);
            }
            // Both the driving and the passive side show the button and record the pair.
            MSceneObjController.singleton.ShowButton(_buttonInfo);
            _drivingUuid = arg.drivinguuid;
            _passiveUuid = arg.passiveuuid;
            _index = arg.index;
        }

        /// <summary>
        /// Sends only while active, so an arrival after a stop or cancel sends nothing.
        /// </summary>
        void onQuerySeverCheckCondition(IEventArg e)
        {
            if (IsActive)
            {
                RpcC2G_DoubleActiveEnter rpc = RpcC2G_DoubleActiveEnter.GetInstance();
                rpc.oArg.PassiveUuid = _passiveUuid;                
                rpc.oArg.Index = _index;
                MNetClient.singleton.Send(rpc);
            }            
        }

        /// <summary>
        /// Removes its own global listener before cancelling, so the listener does not stay
        /// registered after the approach ends.
        /// </summary>
        private void onNavInterrupt(IEventArg e)
        {
            if (IsActive)
            {
                //冲突双人动作进行中 直接按钮点击结束
                MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_NavgationStop, _onNavInterrupt);
                onButtonClick();
            }
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_DoubleActionClipControlStart, _onControlStart);
            RemoveEventListener(MEventType.MEvent_DoubleActionClipControlStop, _onControlStop);                       
        }               

        void initButtonInfo(GameObject go)
        {
            if (null != _buttonInfo) return;

            _buttonInfo = MActionObjectPool<MSceneObjInfo>.Get();
            _buttonInfo.sceneObj = Entity.Model.Trans.gameObject;
            _buttonInfo.clickCallback = onButtonClick;
            _buttonInfo.objPosition = Entity.Position;
            _buttonInfo.needOutline = false;
            _buttonInfo.needCircleFx = false;
            _buttonInfo.getContextTextCallback = getContextTextCallback;
            _buttonInfo.sceneObjTableType = SceneObjTableType.DoubleActionClip;
            _buttonInfo.icon = "UI_main_Interactive_Release.png";
        }

        /// <summary>
        /// The driving check must run before the uids are zeroed; otherwise the listeners added in
        /// onControlStart would stay registered.
        /// </summary>
        void reset()
        {
            if(_drivingUuid == _entity.UID)
            {
                MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_NavgationStop, _onNavInterrupt);
                RemoveEventListener(MEventType.MEvent_DoubleActionClipControlNavSuccess, _onQuerySeverCheckCondition);
            }
            
            _drivingUuid = 0;
            _passiveUuid = 0;
            _index = 0;
            _showActionData = null;

            MSceneObjController.singleton.HideButton(_buttonInfo);
        }

        /// <summary>
        /// Used both as the button callback and as the cancel path. The driving side drops its
        /// navigation listener and stops navigating before Lua StopMultipleAction is called.
        /// </summary>
        void onButtonClick()
        {
            MSceneObjController.singleton.HideButton(_buttonInfo);
            string cancel = Localization.singleton.Get("CANCEL_DOUBLE_ACTION"); // 取消双人动作
            MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", cancel);
            if (_drivingUuid == _entity.UID)
            {
                MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_NavgationStop, _onNavInterrupt);
                _entity.NavComp?.Interrupt();
            }
            MGame.singleton.LuaEngine.CallFunc("ModuleMgr.MultipleActionMgr.StopMultipleAction");
        }

        string getContextTextCallback()
        {
            return string.Empty;
        }
    }
}
