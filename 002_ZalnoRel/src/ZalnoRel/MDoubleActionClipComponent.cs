/*
 * Runs one side of a paired animation between two entities as an action state. OnGetEvent reads
 * the pair from MDoubleActionClipArgs, places and turns the entities, and picks a clip and effects
 * from the show-action and animation tables. prepairAnim then overrides the state's animation and
 * stamps the start time, and playFx spawns the effects. OnUpdate finishes the state once real time
 * since that stamp reaches the play limit, and AfterFinish puts the entity back at its entry
 * position, destroys the effects and clears state through reset(). When the args mark the action
 * as client-only, the counterpart is handled as an NPC: a move, a teleport or the interrupt event
 * stops the action, and a player who finishes reports it to the server.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MDoubleActionClipComponent : MActionComponent
    {
        /// <summary>
        /// Receives true from OnFinished and false from OnStop; cleared by reset().
        /// </summary>
        System.Action<bool> _callback = null;
        int _actionEffectId;
        /// <summary>
        /// Token of the bone-attached effect created in playFx; 0 means none is alive.
        /// </summary>
        int _effectInstanceToken = 0;        
        /// <summary>
        /// Seconds the clip may run. -1 means not yet known, and a value still negative after
        /// prepairAnim means OnUpdate never ends the state by time.
        /// </summary>
        float _maxPlayTime = -1f;
        /// <summary>
        /// Time.realtimeSinceStartup when the clip started. It stays -1 when no clip was prepared,
        /// which also keeps OnUpdate from finishing by time.
        /// </summary>
        float _lastPlayTime = -1f;
        int _actionEffectParent;
        string _playClipName;
        bool _isDriving = false; // 判定是否为动作发起一侧
        /// <summary>
        /// Uid of the other entity in the pair, used for the NPC interrupt event and the server
        /// report.
        /// </summary>
        ulong _otherUuid;
        /// <summary>
        /// Pooled cancel-button data built once the model loads; it goes back to the pool on
        /// detach.
        /// </summary>
        MSceneObjInfo _buttonInfo;
        ShowActionTable.RowData _showActionData = null;
        /// <summary>
        /// Tokens of the table-listed effects spawned near the pair's midpoint; clearActionEffect
        /// destroys them together.
        /// </summary>
        System.Collections.Generic.List<int> _fxTokenList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Entry position captured in OnGetEvent and written back in AfterFinish.
        /// </summary>
        Vector3 _onEnterPos = Vector3.zero;
        Quaternion _onEnterRot = Quaternion.identity;
        bool _isNpcDoubleAction = false;  // 发起方有可能为Npc

        public MDoubleActionClipComponent()
        {
            _selfState = ROGameLibs.StateDefine.kStateDoubleActionClip;
            _onNPCInterrupt = new MEventHandler(this.onNPCInterrupt);
        }

        public override uint ID
        {
            get { return MUUID<MDoubleActionClipComponent>.UUID; }
        }

        private string COMMON_ANIM_PATH
        {
            get
            {
                string gender = Entity.AttrComp.IsMale ? string.Intern("M") : string.Intern("F");
                return "Common/Model_" + gender;
            }
        }

        public override string StateName
        {
            get { return "Special"; }
        }

        public override bool WithBattleVehicle => false;

        public bool IsNpcDoubleAction => _isNpcDoubleAction;

        MEventHandler _onNPCInterrupt;
        /// <summary>
        /// Acts only for NPC pairs. The counterpart is looked up before Stop() so the lookup uses
        /// the _otherUuid held when the interrupt arrived. The counterpart then receives
        /// MEvent_DoubleActionNPCInterrupt, the same event this handler listens for in NPC mode.
        /// </summary>
        void onNPCInterrupt(IEventArg e)
        {
            if (!_isNpcDoubleAction)
            {
                return;
            }
            //Interrupt double action
            MEntity other =MEntityMgr.singleton.GetEntity(_otherUuid);
            Stop();
            if (other != null) 
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_DoubleActionNPCInterrupt, other);
            }            
        }

        /// <summary>
        /// Clears per-action state. The effect id and parent bone are left untouched; the next
        /// InitAnimationInfoByTable overwrites them.
        /// </summary>
        private void reset()
        {            
            _effectInstanceToken = 0;            
            _maxPlayTime = -1f;
            _lastPlayTime = -1f;
            _playClipName = null;
            _showActionData = null;
            _isDriving = false;
            _onEnterPos = Vector3.zero;
            _onEnterRot = Quaternion.identity;
            _callback = null;
            _isNpcDoubleAction = false;
            _otherUuid = 0U;
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // The button info needs Entity.Model.Trans, so it is built only after the model object
            // has loaded.
            _entity.AddUObjLoadedCallback(initButtonInfo);
        }

        public override void OnDetachFromHost()
        {
            reset();
            base.OnDetachFromHost();
            // The null check covers entities whose model never loaded, so no button info was ever
            // taken from the pool.
            if(_buttonInfo != null)
            {
                MActionObjectPool<MSceneObjInfo>.Release(_buttonInfo);
                _buttonInfo = null;
            }
        }

        /// <summary>
        /// Fills the play limit, effect id, effect parent bone and clip name for actionId. The
        /// suffix picks the side or gender variant; for example, base clip "X" with suffix "_A"
        /// gives "X_A".
        /// </summary>
        void InitAnimationInfoByTable(int actionId, string suf)
        {
            var rowData = AnimationTable.singleton.GetByID(actionId);
            _maxPlayTime = rowData.MaxTime;                      
            _actionEffectId = rowData.SpecialEffect;
            _actionEffectParent = rowData.EffectParent;
            _playClipName = MAnimationMgr.singleton.GetClipName(actionId, Entity.AttrComp);

            _playClipName = SharedStringBuilder.Get().Append(_playClipName).Append(suf).ToString();
        }

        protected override void OnFinished()
        {
            _callback?.Invoke(true);
            // Only a player who completes an NPC pair reports it, sending the NPC uid and the
            // show-action id.
            if(_isNpcDoubleAction && Entity.IsPlayer)
            {
                PtcC2G_DoubleActionWithNpc ptc = PtcC2G_DoubleActionWithNpc.GetInstance();
                ptc.Data.NpcUuid = _otherUuid;
                ptc.Data.ActionId = _showActionData.ID;
                MNetClient.singleton.Send(ptc);
            }            
            base.OnFinished();            
        }

        protected override void OnStop(bool selfTrans = false)
        {
            // False tells the caller that the action was stopped rather than completed.
            _callback?.Invoke(false);
            base.OnStop(selfTrans);
        }

        /// <summary>
        /// In an NPC pair, any movement request cancels the action through the same path as an
        /// interrupt event.
        /// </summary>
        public override void Move()
        {
            base.Move();
            if (IsNpcDoubleAction)
            {
                onNPCInterrupt(null);
            }            
        }

        /// <summary>
        /// Sets up this entity's side of the pair. It returns false without moving anything when
        /// either entity is missing or the show-action row is absent, and a player then sees an
        /// error dialog.
        /// </summary>
        protected override bool OnGetEvent(IEventArg e, ROGameLibs.StateDefine last)
        {
            var args = e as MDoubleActionClipArgs;
            // Captured before any repositioning, so AfterFinish can restore where the entity
            // stood.
            _onEnterPos = _entity.Position;
            _onEnterRot = _entity.Rotation;
            _callback = args.callback;
            MEntity driving = MEntityMgr.singleton.GetEntity(args.drivinguuid);
            MEntity passive = MEntityMgr.singleton.GetEntity(args.passiveuuid);
            if(driving == null || passive == null)
            {
                if (_entity.IsPlayer)
                {
                    MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.MultipleActionMgr.ShowErrDialog", Localization.singleton.Get("MULTIPLE_ACTION_NO_TARGET"));
                }
                return false;
            }

            // Horizontal direction from the driving entity to the passive one. Vector3.left is the
            // fallback when both stand on the same spot, where there is no direction to normalize.
            Vector3 normalVec = Vector3.left;
            if (passive.Position != driving.Position)
            {
                normalVec = (passive.Position - driving.Position).normalized;
                normalVec.y = 0;
            }

            // 获取动作信息，播动作，开特效
            _showActionData = ShowActionTable.singleton.GetByID(args.index);
            if(_showActionData == null)
            {
                MDebug.singleton.AddErrorLogF("MDoubleActionClipComponent OnGetEvent failed, ShowActionTable cannot find ID:{0}",args.index);
                if (_entity.IsPlayer)
                {
                    MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.MultipleActionMgr.ShowErrDialog", Localization.singleton.Get("MULTIPLE_ACTION_NO_CONFIG"));
                }
                return false;
            }

            // The stand point lies ActiveDistance short of the passive entity along that line.
            // Example: driving at (0,0,0), passive at (4,0,0) and ActiveDistance 1 give normalVec
            // (1,0,0) and targetPos (3,0,0), and the effects centre on (3.5,0,0).
            Vector3 targetPos = passive.Position - normalVec * _showActionData.ActiveDistance;
            // Only the component on the driving entity moves anything. It snaps its own entity to
            // targetPos and faces the passive entity, turned horizontally by ActiveAngle.
            if(_entity.UID == args.drivinguuid)
            {
                driving.Position = targetPos;
                driving.Rotation = Quaternion.LookRotation(MCommonFunctions.HorizontalRotateVetor3(normalVec, _showActionData.ActiveAngle));
                _isDriving = true;
                InitAnimationInfoByTable(_showActionData.Action, _showActionData.ActiveName);
            }
            else
            {
                // The passive side stays where it is and only turns back toward the driving
                // entity, offset by PassiveAngle.
                normalVec = -normalVec;
                passive.Rotation = Quaternion.LookRotation(MCommonFunctions.HorizontalRotateVetor3(normalVec, _showActionData.PassiveAngle));
                _isDriving = false;
                // The passive clip suffix depends on the driving entity's gender; PassiveNameOne
                // is the fallback when the chosen name is empty.
                string suf = driving.AttrComp.IsMale ? _showActionData.PassiveNameOne : _showActionData.PassiveNameTwo;
                if(string.IsNullOrEmpty(suf))
                {
                    suf = _showActionData.PassiveNameOne;
                }
                InitAnimationInfoByTable(_showActionData.ActionPassive, suf);
            }

            // Must come after InitAnimationInfoByTable, because prepairAnim and playFx read the
            // clip name, effect id and _isDriving set above.
            prepairAnim();
            playFx((targetPos + passive.Position) / 2);
            _isNpcDoubleAction = args.usedInClientOnly;
            // Whichever uid is not this entity's is stored as the counterpart.
            _otherUuid = Entity.UID == args.drivinguuid ? args.passiveuuid : args.drivinguuid;
            if(_isNpcDoubleAction)
            {
                RegisterNPCEvent();
            }
            // The cancel button is shown only to a player paired with another player; AfterFinish
            // hides it again.
            if(_entity.IsPlayer && !IsNpcDoubleAction)
            {
                MSceneObjController.singleton.ShowButton(_buttonInfo);
            }
            if(Entity != null && Entity.MoveComp != null)
            {
                // Stays on for the action's duration and is switched off in AfterFinish.
                Entity.MoveComp.LocalSync = true;
            }
            return true;
        }

        void RegisterNPCEvent()
        {
            // A teleport ends an NPC pair in the same way as the interrupt event.
            RegisterEvent(MEventType.MEvent_DoubleActionNPCInterrupt, _onNPCInterrupt);
            RegisterEvent(MEventType.MEvent_Teleport, _onNPCInterrupt);            
        }

        void RemoveNPCEvent()
        {
            RemoveEventListener(MEventType.MEvent_DoubleActionNPCInterrupt, _onNPCInterrupt);
            RemoveEventListener(MEventType.MEvent_Teleport, _onNPCInterrupt);
        }

        /// <summary>
        /// Example: a start at 100.0 s with a 2.5 s limit finishes on the first update at or after
        /// 102.5 s. A negative limit or an unset start time leaves the state running until it is
        /// stopped.
        /// </summary>
        protected override void OnUpdate(float deltaTime)
        {
            if(_maxPlayTime >= 0 && _lastPlayTime >= 0 
                && Time.realtimeSinceStartup - _lastPlayTime >= _maxPlayTime)
            {
                Finish();
            }
        }

        public override string PlayAnim(string pre)
        {
            string name = base.PlayAnim(pre); 
            Entity.IsMixToDefaultAction = false; 
            return name;
        }

        public override bool IsPreperformance => IsNpcDoubleAction;

        /// <summary>
        /// Undoes OnGetEvent. RemoveNPCEvent must run before reset(), because reset() clears
        /// _isNpcDoubleAction and the removal would then be skipped.
        /// </summary>
        protected override void AfterFinish(bool selfTrans)
        {
            if (Entity != null && Entity.MoveComp != null)
            {
                Entity.MoveComp.LocalSync = false;
            }
            if (_isNpcDoubleAction)
            {
                RemoveNPCEvent();
            }
            // Only the position is restored here; the rotation keeps whatever the action left.
            Entity.Position = _onEnterPos;
            clearActionEffect();
            reset();
            if (_entity.IsPlayer)
            {
                MSceneObjController.singleton.HideButton(_buttonInfo);
            }
        }

        /// <summary>
        /// Destroys the bound effect and every listed effect, leaving token 0 and an empty list for
        /// the next action.
        /// </summary>
        private void clearActionEffect()//销毁特效
        {
            MFxMgr.singleton.DestroyFx(_effectInstanceToken);
            _effectInstanceToken = 0;
            foreach (var token in _fxTokenList)
            {
                MFxMgr.singleton.DestroyFx(token);                
            }
            _fxTokenList.Clear();
        }

        private void playFx(Vector3 midPos)//播放特效
        {
            if (_actionEffectId != 0)
            {                
                MFxMgr.OriginData originData = MFxMgr.singleton.GetDataFromPool();
                // The parent bone comes from the animation table. eMB_Vehicle attaches to
                // VehicleOrModel; any other bone attaches to the plain model.
                EModelBone bone = (EModelBone)_actionEffectParent;                
                var model = bone == EModelBone.eMB_Vehicle ? _entity.VehicleOrModel : this._entity.Model;

                _effectInstanceToken = model.CreateFx(_actionEffectId, bone, originData);
                MFxMgr.singleton.ReturnDataToPool(originData);
            }

            // 区分特效是双方同时播 还是只在驾驶方播
            if(_showActionData.FxFollow == _isDriving)
            {
                // Only one side spawns these effects: the driving side when FxFollow is true, and
                // the passive side when it is false. count is the shorter of the two arrays, so 3
                // effects with 2 heights spawn 2.
                var count = Mathf.Min(_showActionData.Fx.Length, _showActionData.FxHightPercent.Length);
                MFxMgr.OriginData originData = MFxMgr.singleton.GetDataFromPool();
                // This is the offset from this entity to the midpoint, so effects attached to it
                // appear between the pair. The y value is then replaced for each effect by a
                // fraction of the entity's height.
                originData.position = midPos - _entity.Position;
                for(int i = 0; i < count; ++i)
                {
                    var height = _entity.GetHeight(_showActionData.FxHightPercent[i]);
                    originData.position.y = height;
                    int token = Entity.VehicleOrModel.CreateFx(_showActionData.Fx[i], EModelBone.eMB_Vehicle, originData);
                    // Tokens of 0 or less are not kept and are never destroyed later.
                    if(token > 0)
                    {
                        _fxTokenList.Add(token);
                    }
                }
                MFxMgr.singleton.ReturnDataToPool(originData);
            }
        }

        /// <summary>
        /// Overrides the state's animation with the chosen clip and starts the play timer. It does
        /// nothing when no clip name was set, which leaves _lastPlayTime at -1.
        /// </summary>
        protected void prepairAnim()
        {
            if (!string.IsNullOrEmpty(_playClipName))
            {
                var info = _entity.OverrideAnim(StateName, _playClipName);
                if (info == null)
                {
                    _isOverrideSuccess = false;
                    MDebug.singleton.AddErrorLogF("Can't find playClipName Name={0}", _playClipName);
                }
                if (_maxPlayTime < 0)
                {
                    // Applies when the table gave no limit. A non-looping clip uses its length
                    // (for example 2.5 s), a looping clip keeps -1 and never times out, and a
                    // failed override gives 0, so the next update finishes at once.
                    _maxPlayTime = info != null ? !info.IsLooping ? info.Length : -1f : 0.0f;
                }
                if (!string.IsNullOrEmpty(_entity.AttrComp.PresentDataView.AudioPath))
                {
                    // The sound is looked up as AudioPath/clipName, so the audio shares the
                    // animation's name.
                    string audioName = string.Format("{0}/{1}", _entity.AttrComp.PresentDataView.AudioPath, this._playClipName);
                    _entity.Sound.OverrideEmitter(this.StateName, audioName);
                }
                _lastPlayTime = Time.realtimeSinceStartup;
            }

        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_doubleActionClip, _onActionEvent);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_doubleActionClip, _onActionEvent);
        }

        void initButtonInfo(GameObject go)
        {
            // Built only once; for an invalid entity nothing is built and _buttonInfo stays null.
            if (null != _buttonInfo) return;
            if (!MEntity.ValideEntity(Entity)) return;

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
        /// Hides the button, shows a tip and asks the Lua manager to stop. The component itself is
        /// not stopped directly here.
        /// </summary>
        void onButtonClick()
        {            
            MSceneObjController.singleton.HideButton(_buttonInfo);
            string cancel = Localization.singleton.Get("CANCEL_DOUBLE_ACTION"); // 取消双人动作
            MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", cancel);

            MGame.singleton.LuaEngine.CallFunc("ModuleMgr.MultipleActionMgr.StopMultipleAction");
        }

        string getContextTextCallback()
        {
            return string.Empty;
        }
    }
}
