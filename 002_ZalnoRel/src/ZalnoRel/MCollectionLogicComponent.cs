/*
 * Runs one collectable object's interaction: it shows or hides a scene button as the player moves
 * into or out of range, walks the player to the object on selection, then runs a timed collecting
 * state and sends a collect request. Selection events lead to navigatToCollect, which fires a
 * navigation event whose after-action is MEvent_ToCollect, and that event lands in onToCollect.
 * End, cancel, destroy and player-move events all pass through cancelCollect, which returns _state
 * to None. The pooled _buttonInfo lives from Attached to OnDetachFromHost. Stage effects are
 * tracked by _fxStateType and their ids, where -1 means none, while a self-rearming timer adds or
 * removes the can-collect effect.
 */
using System;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MCollectionLogicComponent : MComponent
    {
        public override uint ID
        {
            get { return MUUID<MCollectionLogicComponent>.UUID; }
        }

        /// <summary>
        /// Used as the navigation stop distance when no custom collect destination is configured.
        /// </summary>
        public const float TOUCH_RANGE = 1f;
        /// <summary>
        /// Passed to SetTimer as the interval between can-collect checks.
        /// </summary>
        private const float CHECK_CAN_COLLECT_FX = 1f; //显示可采集特效的间隔

        /// <summary>
        /// Only changeState writes _state, and it also keeps the button's progress bar in step with
        /// the new state.
        /// </summary>
        private enum StateType
        {
            None = 0, //空闲状态
            NavigationTo = 1, //靠近采集物状态
            Collecting = 2, //采集中状态
        }

        /// <summary>
        /// Only one stage effect is tracked at a time, and stopPlayFx uses this value to pick which
        /// stored id to destroy.
        /// </summary>
        private enum FxStateType
        {
            None = 0, //空闲状态
            CanCollectfx = 1, //单次可以采集特效
            Collectfx = 2, //单词采集中特效
            EndCollectfx = 3, //单次采集结束特效
        }

        private MSceneObjInfo _buttonInfo;
        private StateType _state;
        /// <summary>
        /// While true, checkRange reports in range at any distance. navigatToCollect sets it and
        /// cancelCollect clears it.
        /// </summary>
        private bool _isInSelect = false; //锁定时    
        private bool _isPlayerInRange = false; //玩家是否在范围内
        private bool _isInDestroying = false; //是否在销毁阶段
        private uint _timeToken = 0; //计时器token
        /// <summary>
        /// Effect ids, where -1 means nothing is playing. playFx also returns -1 when it creates no
        /// effect.
        /// </summary>
        private int _canCollectFx = -1;
        private int _collectFx = -1;
        private int _endCollectFx = -1;
        private FxStateType _fxStateType = FxStateType.None;
        /// <summary>
        /// Created once the model loads and destroyed only in OnDetachFromHost.
        /// </summary>
        private int _lasrFx = -1; //长驻特效
        private MEventHandler _onPlayerMove;
        private MEventHandler _onCheckPlayerCollider;
        private MEventHandler _onSelect;
        private MEventHandler _onCancelSelect;
        private MEventHandler _onToCollect;
        private MEventHandler _onEndCollect;
        private MEventHandler _onCancelCollect;
        private MEventHandler _onDestroyCollection;
        private MTimerMgr.TimerEventHandler _onPlayCanCollectFx; 

        /// <summary>
        /// Each delegate is built once, so the same instance is passed to both registration and
        /// removal.
        /// </summary>
        public MCollectionLogicComponent()
        {
            _onSelect = new MEventHandler(onSelect);
            _onCancelSelect = new MEventHandler(onCancelSelect);
            _onToCollect = new MEventHandler(onToCollect);
            _onEndCollect = new MEventHandler(onEndCollect);
            _onCancelCollect = new MEventHandler(onCancelCollect);
            _onPlayerMove = new MEventHandler(onPlayerMove);
            _onCheckPlayerCollider = new MEventHandler(onCheckPlayerCollider);
            _onDestroyCollection = new MEventHandler(onDestroyCollection);
            _onPlayCanCollectFx = onPlayCanCollectFx;
        }

        /// <summary>
        /// cancelCollect must run before _buttonInfo is released, because changeState writes to
        /// _buttonInfo whenever the state actually changes.
        /// </summary>
        public override void OnDetachFromHost()
        {
            cancelCollect();

            if (_buttonInfo != null)
            {
                MSingleton<MSceneObjController>.singleton.HideButton(_buttonInfo);
                MActionObjectPool<MSceneObjInfo>.Release(_buttonInfo);
                _buttonInfo = null;
            }

            // In editor mode the button is hidden through a global event, so leaving is signalled
            // explicitly.
            if (MGameContext.singleton.IsGameEditorMode)
            {
                if (_isPlayerInRange)
                {
                    onPlayerLeave();
                }
            }

            stopPlayFx(_fxStateType);
            _fxStateType = FxStateType.None;

            if (_lasrFx != -1)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_lasrFx);
                _lasrFx = -1;
            }

            // Stops the can-collect check, which would otherwise re-arm itself on every tick.
            MSingleton<MTimerMgr>.singleton.KillTimer(_timeToken);
            _timeToken = 0;
            _isPlayerInRange = false;
            _isInDestroying = false;
            base.OnDetachFromHost();
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Effects wait for the model because playFx reads the model's collider height.
            _entity.AddUObjLoadedCallback(onUObjCallback);
        }

        private void onUObjCallback(GameObject go)
        {
            PlayLASRFx();
            // A direct call runs the first can-collect check at once and starts the timer chain.
            onPlayCanCollectFx(0,null);
        }

        /// <summary>
        /// 播放长驻特效
        /// </summary>
        private void PlayLASRFx()
        { 

            _lasrFx = playFx(Collection.Data.CollectionResidentFx, Collection.Data.CollectionResidentFxHightPercent, -1);
        }

        public override void Attached()
        {
            base.Attached();

            var attr = Collection.AttrCollection;

            // Pooled object, released in OnDetachFromHost.
            _buttonInfo = MActionObjectPool<MSceneObjInfo>.Get();
            _buttonInfo.icon = attr.CollectionData.CollectingIcon;
            _buttonInfo.sceneObjTableType = SceneObjTableType.Collection;
            _buttonInfo.sceneObj = Entity.Model.UObj;
            _buttonInfo.clickCallback = onButtonClick;
            _buttonInfo.getTitleTextCallback = getTitleTextCallback;
            _buttonInfo.getContextTextCallback = getContextTextCallback;
            _buttonInfo.objPosition = Entity.Position;
            _buttonInfo.needOutline = Collection.CanShowOutline();
            _buttonInfo.needAddItem = Collection.CanShowAddItem();
            // Reads the first element of VitalityLimit.
            _buttonInfo.addItemID = Collection.AttrCollection.CollectionData.VitalityLimit[0];
            // Lets the scene controller ask about range, and this includes the selection override
            // in checkRange.
            _buttonInfo.isInTriggerRange = checkRange;
            _buttonInfo.collectType = Collection.AttrCollection.CollectionData.Type;

            changeState(StateType.None);
        }

        /// <summary>
        /// Navigation starts only from the idle state, so clicks while navigating or collecting are
        /// ignored.
        /// </summary>
        public void onButtonClick()
        {
            if (StateType.None != _state)
            {
                return;
            }
            navigatToCollect();
        }

        /// <summary>
        /// Any real transition resets hasPlayedTime. Collecting starts the progress bar at
        /// CollectTime, and any other state clears it to zero. Update then adds frame time to
        /// hasPlayedTime only while isPlaying is set.
        /// </summary>
        private void changeState(StateType toState)
        {
            if (_state == toState)
            {
                return;
            }

            _buttonInfo.hasPlayedTime = 0;

            if (toState == StateType.Collecting)
            {
                _buttonInfo.isPlaying = true;
                MSingleton<MSceneObjController>.singleton.ProgressTime(_buttonInfo, Collection.AttrCollection.CollectionData.CollectTime);
            }
            else
            {
                _buttonInfo.isPlaying = false;
                MSingleton<MSceneObjController>.singleton.ProgressTime(_buttonInfo, 0);
                _buttonInfo.progressTime = 0;
            }

            _state = toState;
        }

        private string getContextTextCallback()
        {
            switch (_state)
            {
                case StateType.Collecting:
                    return Collection.AttrCollection.CollectionData.CollectingReminderTxt;
            }

            return string.Empty;
        }

        /// <summary>
        /// While navigating, the distance is truncated to whole metres, so 3.7 shows "3m" and 0.4
        /// shows "&lt;1m". Collecting shows no title, and idle shows CollectReminderTxt.
        /// </summary>
        private string getTitleTextCallback()
        {
            switch (_state)
            {
                case StateType.NavigationTo:
                    int distance = (int)(Vector3.Distance(Entity.Position, MSingleton<MEntityMgr>.singleton.SkillEditorPlayer.Position));
                    return string.Format("{0}m", distance < 1 ? "<1" : distance.ToString());
                case StateType.Collecting:
                    return string.Empty;
            }

            return Collection.AttrCollection.CollectionData.CollectReminderTxt;
        }

        /// <summary>
        /// Mirrors EventSubscribe: six entity events and two global events.
        /// </summary>
        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_ColletSelect, _onSelect);
            RemoveEventListener(MEventType.MEvent_CancelCollectSelect, _onCancelSelect);
            RemoveEventListener(MEventType.MEvent_ToCollect, _onToCollect);
            RemoveEventListener(MEventType.MEvent_EndCollect, _onEndCollect);
            RemoveEventListener(MEventType.MEvent_CancelCollect, _onCancelCollect);
            RemoveEventListener(MEventType.MEvent_DestroyCollection, _onDestroyCollection);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_CollectCheckPlayerMove, _onPlayerMove);
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_ColletSelect, _onSelect);
            RegisterEvent(MEventType.MEvent_CancelCollectSelect, _onCancelSelect);
            RegisterEvent(MEventType.MEvent_ToCollect, _onToCollect);
            RegisterEvent(MEventType.MEvent_EndCollect, _onEndCollect);
            RegisterEvent(MEventType.MEvent_CancelCollect, _onCancelCollect);
            RegisterEvent(MEventType.MEvent_DestroyCollection, _onDestroyCollection);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_CollectCheckPlayerMove, _onPlayerMove);
        }

        /// <summary>
        /// Acts only when the in-range result flips, so enter and leave each fire once per crossing
        /// instead of on every check. It is skipped when the trigger HUD is off or after detach has
        /// cleared _buttonInfo.
        /// </summary>
        private void onCheckPlayerCollider(IEventArg e)
        {
            if (!MSingleton<MSceneWallTriggerMgr>.singleton.TriggerHudEnabled || _buttonInfo == null)
                return;

            bool isInRange = checkRange() && Collection.CanView();

            if (isInRange && !_isPlayerInRange)
            {
                onPlayerEnter();
            }
            else if (!isInRange && _isPlayerInRange)
            {
                onPlayerLeave();
            }
        }

        /// <summary>
        /// The comparison is strict, so with CanCollectArea 3 a distance of exactly 3.0 counts as
        /// out of range. While selected, the result is true at any distance, so the button stays up
        /// during long navigation.
        /// </summary>
        private bool checkRange()
        {
            MEntity player = MSingleton<MEntityMgr>.singleton.SkillEditorPlayer;

            if (player == null || Entity == null)
                return false;

            if (_isInSelect)
            {
                return true;
            }

            if (Vector3.Distance(Entity.Position, player.Position) < Collection.AttrCollection.CollectionData.CanCollectArea)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Any reported player move interrupts collecting. Moves made while navigating or idle are
        /// ignored.
        /// </summary>
        private void onPlayerMove(IEventArg arg)
        {
            if (_state == StateType.Collecting)
            {
                cancelCollect();
            }
        }

        /// <summary>
        /// Editor mode signals through a global event keyed by the entity UID rather than the scene
        /// controller.
        /// </summary>
        private void onPlayerLeave()
        {
            if (MGameContext.singleton.IsGameEditorMode)
            {
                var msg = MEventPool<MEditorCollectButtonArgs>.GetEvent();
                msg.uuid = Entity.UID;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_EditorCollectHideButton, msg);
            }
            else
            {
                MSingleton<MSceneObjController>.singleton.HideButton(_buttonInfo);
            }
            _isPlayerInRange = false;
        }

        private void onPlayerEnter()
        {
            if (MGameContext.singleton.IsGameEditorMode)
            {
                var msg = MEventPool<MEditorCollectButtonArgs>.GetEvent();
                msg.uuid = Entity.UID;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_EditorCollectShowButton, msg);
            }
            else
            {
                // A collection being destroyed never re-shows its button, but it is still marked
                // as in range.
                if (!_isInDestroying)
                {
                    MSingleton<MSceneObjController>.singleton.ShowButton(_buttonInfo);
                }
            }
            _isPlayerInRange = true;
        }

        /// <summary>
        /// 取消采集
        /// </summary>
        private void cancelCollect()
        {
            if (FxStateType.CanCollectfx != _fxStateType)
            {
                stopPlayFx(_fxStateType);
                _fxStateType = FxStateType.None;
            }
            if (_isInSelect == true)
            {
                _isInSelect = false;
                MSingleton<MSceneObjController>.singleton.IsForceShow = false;
                // A destroying collection counts as out of range, so its button is hidden.
                bool isInRange = checkRange() && Collection.CanView() && !_isInDestroying;
                if (!isInRange)
                {
                    onPlayerLeave();
                }
            }
            // This is checked before changeState, since it depends on the state still being
            // Collecting.
            if (Collection.Data.CameraId > 0 && _state == StateType.Collecting)
            {
                MSingleton<MPlayerInfo>.singleton.FocusToMyPlayer();
            }
            changeState(StateType.None);
        }

        private void onCancelSelect(IEventArg e)
        {
            cancelCollect();
        }

        /// <summary>
        /// The second stopPlayFx only matters when the can-collect effect was active, which
        /// cancelCollect leaves alone. It destroys that effect and clears its id while _fxStateType
        /// stays CanCollectfx, so the next timer tick plays it again if the object is still
        /// collectable.
        /// </summary>
        private void onCancelCollect(IEventArg e)
        {
            cancelCollect();
            stopPlayFx(_fxStateType);
        }

        /// <summary>
        /// The -1 guard stops a second end event from starting another end effect until
        /// stopEndCollectFx clears the id.
        /// </summary>
        private void onEndCollect(IEventArg e)
        {
            cancelCollect();
            if (-1 == _endCollectFx)
            {
                _fxStateType = FxStateType.EndCollectfx;
                _endCollectFx = playFx(Collection.Data.EndCollectFx, Collection.Data.EndCollectFxHightPercent, -1, stopEndCollectFx);
            }
        }

        private void onDestroyCollection(IEventArg e)
        {
            // Set before cancelling so that cancelCollect treats the object as out of range and
            // hides its button.
            _isInDestroying = true;
            cancelCollect();
        }

        /// <summary>
        /// 停止采集结束特效
        /// </summary>
        private void stopEndCollectFx(bool isFxEnd, int fxId, object userData)
        {
            // Only a finished effect clears the stage, which lets the timer's can-collect check
            // run again.
            if (isFxEnd)
            {
                _fxStateType = FxStateType.None;
                _endCollectFx = -1;
            }
        }


        /// <summary>
        /// 开始采集
        /// </summary>
        private void onToCollect(IEventArg e)
        {
            if (!Collection.CanCollect())
            {
                changeState(StateType.None);
                return;
            }

            if (StateType.Collecting == _state)
            {
                return;
            }


            changeState(StateType.Collecting);

            MSingleton<MEntityMgr>.singleton.PlayerEntity.UpdateMove();

            var rpc = RpcC2G_CollectRequest.GetInstance();
            rpc.oArg.CollectionUid = Entity.UID;
            MSingleton<MNetClient>.singleton.Send(rpc);
            // Removes any other stage effect but keeps a collect effect that is already playing.
            if (_fxStateType != FxStateType.Collectfx)
                stopPlayFx(_fxStateType);
            if (-1 == _collectFx)
            {
                _fxStateType = FxStateType.Collectfx;
                // A CollectFx of 0 or less falls back to the CanCollectFx table id.
                _collectFx = playFx(Collection.Data.CollectFx > 0 ? Collection.Data.CollectFx : Collection.Data.CanCollectFx, Collection.Data.CollectFxHightPercent, -1);
            }
            if (Collection.Data.CameraId > 0)
            {
                MSingleton<MPlayerInfo>.singleton.Focus2Go(Collection.Data.CameraId, Collection.Model.UObj, false);
            }
        }

        /// <summary>
        /// 靠近采集
        /// </summary>
        private void navigatToCollect()
        {
            if (!Collection.CanCollect())
                return;

            if (StateType.Collecting == _state || StateType.NavigationTo == _state)
            {
                return;
            }

            if (_isInDestroying)
            {
                return;
            }

            _isInSelect = true;

            MSingleton<MSceneObjController>.singleton.ShowButton(_buttonInfo, true);

            changeState(StateType.NavigationTo);

            var evt = MEventPool<MNavigationEventArgs>.GetEvent();

            var action = evt.NavAction;
            evt.UseAfterAction = true;
            action.type = MEventType.MEvent_ToCollect;
            MSingleton<MWaitingDataMgr>.singleton.ClearSkillAndAutoAttack();
            action.entity = Entity;

            // 采集阵眼，不想每次寻路到停止距离还靠近一米
            evt.UpperRange = TOUCH_RANGE;
            evt.LowerRange = 0;
            evt.NeedTarget = false;

            // Four values are read as an x, y, z offset from the entity plus a facing angle. They
            // are used only when all three offsets are non-zero, and then the stop range becomes
            // 0. For example, (0, 0, 2, 90) has x equal to 0, so it falls back to the entity
            // position with TOUCH_RANGE.
            MSeq<float> pos = Collection.Data.CollectDestination;
            if (pos.Capacity == 4 && !MCommonFunctions.IsEqual(pos[0], 0) && !MCommonFunctions.IsEqual(pos[1], 0) &&
                !MCommonFunctions.IsEqual(pos[2], 0))
            {
                evt.UpperRange = 0;
                evt.Pos = Entity.Position + new Vector3(pos[0], pos[1], pos[2]);
                evt.Angle = pos[3];
            }
            else
            {
                evt.Pos = Entity.Position;
            }

            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, evt);
        }

        private void onSelect(IEventArg e)
        {
            // Uses the same HUD gate as the range check, so selections made while the HUD is off
            // do nothing.
            if (!MSingleton<MSceneWallTriggerMgr>.singleton.TriggerHudEnabled)
                return;

            navigatToCollect();
        }

        public override void Update(float fDeltaT)
        {
            if (_buttonInfo != null && _buttonInfo.isPlaying)
            {
                _buttonInfo.hasPlayedTime += fDeltaT;
            }
            base.Update(fDeltaT);
        }

        /// <summary>
        /// Does nothing while a collect or end effect owns the stage. Otherwise it plays or removes
        /// the can-collect effect to match CanCollect(false). It always re-arms itself and stores
        /// the token so OnDetachFromHost can kill the timer.
        /// </summary>
        private void onPlayCanCollectFx(uint token, object[] args)
        {
            _timeToken = 0;
            if (FxStateType.None == _fxStateType || FxStateType.CanCollectfx == _fxStateType)
            {
                bool bCanCollect = Collection.CanCollect(false);
                if (bCanCollect && -1 == _canCollectFx)
                {
                    _canCollectFx = playFx(Collection.Data.CanCollectFx, Collection.Data.CanCollectFxHightPercent, -1);
                    _fxStateType = FxStateType.CanCollectfx;
                }
                else if (!bCanCollect && -1 != _canCollectFx)
                {
                    MSingleton<MFxMgr>.singleton.DestroyFx(_canCollectFx);
                    _canCollectFx = -1;
                    _fxStateType = FxStateType.None;
                }
            }
            _timeToken = MSingleton<MTimerMgr>.singleton.SetTimer(CHECK_CAN_COLLECT_FX, _onPlayCanCollectFx);
        }

        /// <summary>
        /// 停止某个特效的播放
        /// </summary>
        private void stopPlayFx(FxStateType fxstate)
        {
            switch (fxstate)
            {
                case FxStateType.CanCollectfx:
                    MSingleton<MFxMgr>.singleton.DestroyFx(_canCollectFx);
                    _canCollectFx = -1;
                    break;
                case FxStateType.Collectfx:
                    MSingleton<MFxMgr>.singleton.DestroyFx(_collectFx);
                    _collectFx = -1;
                    break;
                case FxStateType.EndCollectfx:
                    MSingleton<MFxMgr>.singleton.DestroyFx(_endCollectFx);
                    _endCollectFx = -1;
                    break;

            }
        }

        /// <summary>
        /// 播放特效
        /// </summary>
        /// <param name="hightPercent"> 高度百分比</param>
        private int playFx(int fxTableId, float hightPercent, int timeType, FxDestroyHandler callback = null)
        {
            if (fxTableId <= 0)
                return -1;

            if (timeType != -1)
            {
                return -1;
            }

            // The pooled data object is handed back right after CreateFx returns.
            MFxMgr.OriginData data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            float height = _entity.Model.ColHeight * hightPercent;
            data.position = new Vector3(0, height, 0);
            data.playTime = timeType;
            data.destroyHandler = callback;
            var fxId = _entity.VehicleOrModel.CreateFx(fxTableId, EModelBone.Origin, data);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
            return fxId;
        }
    }
}
