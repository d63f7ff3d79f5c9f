/*
 * Drives the local player's fishing session: picking a cast point on a pond from a screen touch,
 * the wait for a bite, reeling in, and timed auto fishing. Game events registered in
 * EventSubscribe feed the handlers, and MTimerMgr timers link the phases: cast, a minimum wait
 * before reeling, the bite time from the server, a reaction window, and the rod animation's
 * length. The tokens for these timers, the current fishing state and the loaded model at
 * _fishingIures are shared by all handlers. Rod actions go to the server as RPCs, UI changes go to
 * Lua as messages, and AfterFinish tears everything down.
 */
using UnityEngine;
using MoonCommonLib;
using DG.Tweening;

namespace ZalnoRel
{
    /// <summary>
    /// Player-side fishing behaviour built on MFishingComponent, which supplies _state, isAutoFish,
    /// _seatItem, InitItem and prepareAnim.
    /// </summary>
    public class MPlayerFishingComponent : MFishingComponent
    {
        /// <summary>
        /// Model id loaded through InitItem and placed at _fishingIures. Both normal and auto
        /// fishing use the same model.
        /// </summary>
        const int FISHING_IURES_MODEL_ID = 3112001;
        /// <summary>
        /// Animator clips played on the model at _fishingIures. Each phase overrides one clip into
        /// an idle or transform slot.
        /// </summary>
        const string ANIM_PATH_FISHING_IURES_START_FISHING = "Anims/Item/Item_Fishing_YuPiao/DiaoYu_PaoGan";
        const string ANIM_PATH_FISHING_IURES_FISHING_IDLE = "Anims/Item/Item_Fishing_YuPiao/DiaoYu_PaoGan_Idle";
        const string ANIM_PATH_FISHING_IURES_UPPING_ROD = "Anims/Item/Item_Fishing_YuPiao/DiaoYu_LaGan_Idle";
        const string ANIM_PATH_FISHING_IURES_UP_ROD = "Anims/Item/Item_Fishing_YuPiao/DiaoYu_QiGan_01";
        const string ANIM_PATH_FISHING_IURES_BIG_UP_ROD = "Anims/Item/Item_Fishing_YuPiao/DiaoYu_QiGan_02";
        const string ANIM_PATH_FISHING_IURES_AUTO = "Anims/Item/Item_Fishing_YuPiao/DiaoYu_Auto";
        /// <summary>
        /// Effect ids spawned at _fishingIures by playFishingIuresFx. Each new effect replaces the
        /// previous one.
        /// </summary>
        const int FX_ID_START_FISHING = 200001;
        const int FX_ID_FISHING_IDLE = 200003;
        const int FX_ID_UPPING_ROD = 200004;
        const int FX_ID_UP_ROD_NONE = 200002;
        const int FX_ID_UP_ROD_FISH = 200005;
        const int FX_ID_AUTO = 200006;

        /// <summary>
        /// Pond data from onFishPond. A zero _waterCenter means no pond is known, and
        /// tryGetFishIurePos then refuses every touch.
        /// </summary>
        private Vector3 _waterCenter = Vector3.zero;
        private float _waterRadius = 0;
        /// <summary>
        /// Reaction window in seconds from the server's start event. It is the escape timer's delay
        /// and the full span of the pull tip countdown.
        /// </summary>
        private float _reflexTime = 0;
        /// <summary>
        /// Timer tokens are 0 when no timer is pending. Each is reset to 0 when its timer fires or
        /// is killed, and the touch and rod logic checks them for non-zero.
        /// </summary>
        private uint _waitFishTimerToken = 0;
        private uint _fishEscapeToken = 0;
        /// <summary>
        /// World position of the cast point. faceToWater and every model and effect placement use
        /// it.
        /// </summary>
        private Vector3 _fishingIures;
        /// <summary>
        /// Clip lengths read in prepareAnims. They size the auto fishing speed scale and the delay
        /// before onFishUpRodEnd.
        /// </summary>
        private float _fishAutoFishTime = 0;
        private float _fishUpRodTime = 0;
        private float _fishBigUpRodTime = 0;

        /// <summary>
        /// Non-zero while a rod animation is playing. Touches are ignored until onFishUpRodEnd
        /// clears it.
        /// </summary>
        private uint _fishUpRodEndToken = 0;

        /// <summary>
        /// Set by the server's result event and reset to None on a miss or escape. It picks the big
        /// or normal rod animation and the effect.
        /// </summary>
        private FishResultType _fishResult;
        /// <summary>
        /// While true, OnUpdate counts _pullTipShowTime down from _reflexTime and resends the tip
        /// each frame.
        /// </summary>
        private bool _isPullTipShowing = false;
        private float _pullTipShowTime = 0;

        /// <summary>
        /// Non-zero during the minimum wait after a cast. onTouchScreen ignores touches until it
        /// fires.
        /// </summary>
        private uint _canUpRodToken = 0;



        private MGameObject _fishingIuresModel = null;
        private MObjectAnimator _fishingIuresAtor = null;
        /// <summary>
        /// Animator slot index, always 0 or 1. A fresh model resets it to 0, and each later
        /// override toggles it.
        /// </summary>
        private int _currentState = 0;

        private MEventHandler _onToFish;
        private MEventHandler _onFishPond;
        private MEventHandler _onTouchScreen;
        private MEventHandler _onStartFishing;
        private MEventHandler _onUpRod;
        private MEventHandler _onChangeFishResult;
        private MEventHandler _onStopFish;

        private MTimerMgr.TimerEventHandler _onCanUpRodToken;
        private MTimerMgr.TimerEventHandler _onPlayerLoopFx;
        private MTimerMgr.TimerEventHandler _onFishUpRodEnd;
        private MTimerMgr.TimerEventHandler _onFishBait;
        private MTimerMgr.TimerEventHandler _onFishEscape;

        /// <summary>
        /// Effect handle, with -1 meaning none. It holds only one effect at a time.
        /// </summary>
        private int _fxFishingIures = -1;

        /// <summary>
        /// Token of the zero-delay timer that starts the looping idle effect after the cast effect
        /// ends.
        /// </summary>
        private uint _fxLoopTimeToken = 0;


        /// <summary>
        /// Outcome of the current cast. Anything other than None plays the catch effect when the
        /// rod comes up.
        /// </summary>
        private enum FishResultType
        {
            None = 0,
            SmallFish,
            BigFish
        }

        /// <summary>
        /// Creates the delegates once, so the same instances are passed to RegisterEvent and
        /// RemoveEventListener and to the timers.
        /// </summary>
        public MPlayerFishingComponent() 
        {
            _onToFish = new MEventHandler(onToFish);
            _onFishPond = new MEventHandler(onFishPond);
            _onTouchScreen = new MEventHandler(onTouchScreen);
            _onStartFishing = new MEventHandler(onStartFishing);
            _onUpRod = new MEventHandler(onUpRod);
            _onChangeFishResult = new MEventHandler(onChangeFishResult);
            _onStopFish = new MEventHandler(onStopFish);

            _onCanUpRodToken = onCanUpRodToken;
 
            _onPlayerLoopFx = onPlayerLoopFx;
            _onFishUpRodEnd = onFishUpRodEnd;
            _onFishBait = onFishBait;
            _onFishEscape     = onFishEscape;
        }  

        /// <summary>
        /// Releases the loaded model and resets the result, slot, clip lengths and pond before the
        /// base detach.
        /// </summary>
        public override void OnDetachFromHost()
        {
            clearLoadRes();
            _fishResult = FishResultType.None;
            _currentState = 0;
            _fishUpRodTime = 0f;
            _fishBigUpRodTime = 0f;
            _waterCenter = Vector3.zero;
            _waterRadius = 0;
            base.OnDetachFromHost();
        }

        /// <summary>
        /// Subscribes to every fishing event. EventUnsubscribe removes the same seven with the same
        /// delegates.
        /// </summary>
        protected override void EventSubscribe()
        {
            base.EventSubscribe();
			RegisterEvent(MEventType.MEvent_ToFish, _onToFish);
			RegisterEvent(MEventType.MEvent_Fishpond, _onFishPond);
			RegisterEvent(MEventType.MEvent_FishingTouch, _onTouchScreen);
			RegisterEvent(MEventType.MEvent_StartFishing, _onStartFishing);
            RegisterEvent(MEventType.MEvent_FishingUpRod, _onUpRod);
            RegisterEvent(MEventType.MEvent_FishingFishResult, _onChangeFishResult);
            RegisterEvent(MEventType.MEvent_StopFish, _onStopFish);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_ToFish, _onToFish);
            RemoveEventListener(MEventType.MEvent_Fishpond, _onFishPond);
            RemoveEventListener(MEventType.MEvent_FishingTouch, _onTouchScreen);
            RemoveEventListener(MEventType.MEvent_StartFishing, _onStartFishing);
            RemoveEventListener(MEventType.MEvent_FishingUpRod, _onUpRod);
            RemoveEventListener(MEventType.MEvent_FishingFishResult, _onChangeFishResult);
            RemoveEventListener(MEventType.MEvent_StopFish, _onStopFish);
            base.EventUnsubscribe();
        }

        /// <summary>
        /// The animator is released only inside the model check, so an animator without a model is
        /// left as it is.
        /// </summary>
        private void clearLoadRes()
        {
            if (_fishingIuresModel != null)
            {
                _fishingIuresModel.Recycle();
                _fishingIuresModel = null;
                if (_fishingIuresAtor != null)
                {
                    MActionObjectPool<MObjectAnimator>.Release(_fishingIuresAtor);
                    _fishingIuresAtor = null;
                }
            }
        }

        /// <summary>
        /// Switches to auto fishing until the server end time. It cancels any manual cast in
        /// progress, replaces the model and effect, and stretches the auto clip to fill the
        /// remaining time.
        /// </summary>
        protected override void StartAutoFish(long endTime)
        {
            // Seconds left, minus 0.5. For example, an end time 10500 ms away gives 10.5 − 0.5 =
            // 10 s, and anything at or below zero skips auto fishing entirely.
            float duration = (endTime - MSingleton<MServerTimeMgr>.singleton.UtcMillis) / 1000f-0.5f;
            if (duration <= 0) { return; }
            isAutoFish = true;

            // Outside WaitIdle a cast is in progress. Its timers and pull tip are dropped so they
            // cannot fire during auto fishing.
            if (_state!= ROGameLibs.FishingStateType.kFishingState_WaitIdle)
            {
                stopAllTimer();
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_CLOSE_PULL_ROD_TIP");
                _isPullTipShowing = false;
            }
            // The effect is destroyed only together with an existing model. The auto model loaded
            // below then gets its own effect.
            if (_fishingIuresModel!=null)
            {
                _fishingIuresModel.Recycle();
                _fishingIuresModel = null;
                if (_fxFishingIures >= 0)
                {
                    MSingleton<MFxMgr>.singleton.DestroyFx(_fxFishingIures);
                    _fxFishingIures = -1;
                }
            }
            faceToWater();
            // Clip length divided by duration makes one play of the auto clip span the whole
            // session. For example, a 5 s clip over 10 s gives speed 0.5.
            float speedScale = _fishAutoFishTime / duration;
            Entity.AtorSpeed = speedScale;
            Entity.Model.Ator.CrossFade("FishingAuto", 0.1f,0);
            InitItem(FISHING_IURES_MODEL_ID, ref _fishingIuresModel, onAutoFishingIuresModelLoaded);
        }

        /// <summary>
        /// Leaves auto fishing only if it is active. It restores normal animator speed, cancels
        /// timers, clears the model through onFishUpRodEnd and tells the UI.
        /// </summary>
        protected override void StartNormalFish()
        {
            if (isAutoFish == false) return;
            isAutoFish = false;
            Entity.AtorSpeed = 1f;
            stopAllTimer();
            // Called directly, with token 0, only for its cleanup: the model is recycled and the
            // fish event UI is shown.
            onFishUpRodEnd(0, null);
            if (_fxFishingIures > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxFishingIures);
                _fxFishingIures = -1;
            }
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_END_AUTO_FISHING");

        }

        /// <summary>
        /// A result event always marks a catch. None is set only locally, by a miss or an escape.
        /// </summary>
        void onChangeFishResult(IEventArg e)
        {
            MPlayerFishResultChangeEventArgs arg = (MPlayerFishResultChangeEventArgs)e;
            _fishResult = arg.isBigfish ? FishResultType.BigFish : FishResultType.SmallFish;
        }

        /// <summary>
        /// Ends the component without self transition and stops the player's state, but only if it
        /// has not already finished.
        /// </summary>
        void onStopFish(IEventArg e)
        {
            if (IsFinished == false)
            {
                Stop(true, false);
                Player.StopState();
            }
        }

        /// <summary>
        /// Screen touch handler. In WaitIdle it casts at the touched water point. In any other
        /// state it reels in, unless auto fishing is active.
        /// </summary>
        void onTouchScreen(IEventArg e)
        {
            // Any touch cancels the escape timer first, even a touch that is then ignored. After a
            // bite, the escape no longer fires once the player has touched.
            if(_fishEscapeToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_fishEscapeToken);
                _fishEscapeToken = 0;
            }
            // Touches are ignored while the rod animation plays, and during the minimum wait after
            // a cast.
            if (_fishUpRodEndToken!=0) return;
            if(_canUpRodToken!=0) return;
            MPlayerFishTouchEventArgs arg ;
            Vector3 iuresPos;
            switch (_state)
            {
                // Only a valid deep water point within casting range starts a cast. In auto
                // fishing the point is stored but a tip is shown instead.
                case ROGameLibs.FishingStateType.kFishingState_WaitIdle:
                    arg = (MPlayerFishTouchEventArgs)e;
                    if (tryGetFishIurePos(arg.sceneRay, out iuresPos) == false)
                    {
                        return;
                    }
                    _fishingIures = iuresPos;
                    if (isAutoFish)
                    {
                        MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("ERR_IN_AUTO_FISHING_STATE"));
                        return;
                    }
                    toStartFishing();
                    break;
                // FishingIdle reels in early and counts as a miss. UppingRod reels in during the
                // bite window. toUpRod tells these apart.
                default:
                    if(isAutoFish) return ;
                    toUpRod();
                    break;
            }
        }

        /// <summary>
        /// Approach to a fishpond trigger: stores the cast point from the event, turns the player
        /// to it and reports the trigger and the facing yaw to the server.
        /// </summary>
        void onToFish(IEventArg e)
        {
            MToFishEventArgs arg = (MToFishEventArgs)e;
            _fishingIures = arg.fishIuresPosition;
            Player.UpdateMove();
            faceToWater();
            RpcC2G_EnterTriggerFishpond rpc = RpcC2G_EnterTriggerFishpond.GetInstance();
            rpc.oArg.TriggerObjectUuid = arg.triggerObjectUuid;
            rpc.oArg.PlayerFace = Entity.Rotation.eulerAngles.y;
            MSingleton<MNetClient>.singleton.Send(rpc);
        }

        /// <summary>
        /// Stores the pond centre and radius used to test touches. Events of another type are
        /// ignored.
        /// </summary>
        void onFishPond(IEventArg e)
        {
            MSceneTriggerFishpondEventArgs arg = e as MSceneTriggerFishpondEventArgs;
            if (arg != null)
            {
                _waterCenter = arg.waterCenter;
                _waterRadius = arg.waterRadius;
            }
        }

        /// <summary>
        /// A fish has bitten. It switches to UppingRod, plays the bite animation and effect, starts
        /// the pull tip at a full ratio of 1, and marks the state machine triggered.
        /// </summary>
        void onUppingRod(IEventArg e)
        {
            _state = ROGameLibs.FishingStateType.kFishingState_UppingRod;
            if(_fishingIuresAtor!=null)
            {
                // Toggling the slot makes each override go into the slot that was not used last
                // time.
                _currentState ^= 1;
                _fishingIuresAtor.OverrideIdleAnim(_currentState, ANIM_PATH_FISHING_IURES_UPPING_ROD);
                _fishingIuresAtor.SetIdleTrigger(_currentState);
                playFishingIuresFx(FX_ID_UPPING_ROD, null);
            }
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_SHOW_PULL_ROD_TIP", MSingleton<MScene>.singleton.GameCamera.UCam.WorldToViewportPoint(_fishingIures), 1);
            _pullTipShowTime = _reflexTime;
            _isPullTipShowing = true;
            Entity.Machine.MarkTriggered();
        }

        /// <summary>
        /// While the pull tip shows, it sends the fraction of the reaction window left. For
        /// example, with a 2 s window, after 0.5 s it sends 1.5/2 = 0.75.
        /// </summary>
        protected override void OnUpdate(float deltaTime)
        {
            base.OnUpdate(deltaTime);
            if(_isPullTipShowing)
            {
                _pullTipShowTime -= deltaTime;
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_SHOW_PULL_ROD_TIP", MSingleton<MScene>.singleton.GameCamera.UCam.WorldToViewportPoint(_fishingIures), _pullTipShowTime / _reflexTime);
            }
        }

        /// <summary>
        /// Intersects the line through la and lb with the horizontal plane at center's height. It
        /// succeeds when the hit lies within r of center, so the circle is the pond's flat outline.
        /// </summary>
        bool tryLineCrossCircle(Vector3 la,Vector3 lb,Vector3 center,float r,out Vector3 resPos)
        {
            resPos = Vector3.zero;
            Vector3 planeNormal = Vector3.up;
            Vector3 lineDirVec = lb - la;
            float dotRes = Vector3.Dot(lineDirVec, planeNormal);
            // A nearly horizontal line (vertical change under 0.01) never meets the plane
            // usefully, so it is rejected.
            if (Mathf.Abs(dotRes) < 0.01)
            {
                return false;
            }
            // t is the fraction of la→lb at which the line reaches the plane's height. For
            // example, la.y = 10, lb.y = 0 and center.y = 2 give t = −8/−10 = 0.8.
            float t =Vector3.Dot( (center - la) , planeNormal) / dotRes;
            resPos = t * lineDirVec + la;
            // Distance is measured in 3D, but the hit lies on center's plane, so it is the
            // horizontal distance.
            if (Vector3.Distance(center, resPos) > r) return false;
            return true;
        }

        /// <summary>
        /// Turns a screen ray into a cast point. It returns false if no pond is known, if a scene
        /// trigger object was tapped, if the ray misses the pond circle, or if the final point is
        /// not deep water.
        /// </summary>
        bool tryGetFishIurePos(Ray ray,out Vector3 resPos)
        {
            resPos = Vector3.zero;
            if(_waterCenter == Vector3.zero)
            {
                return false;
            }
            // A tapped scene trigger object gets its click event instead of a cast.
            MObject obj = TouchObject.GetObjByLayer(ray,MLayer.MASK_ELF);
            if(obj!=null)
            {
                MSceneTriggerObject sto = obj as MSceneTriggerObject;
	            if(sto!=null)
	            {
                    MSceneTriggerArgs arg = MEventPool<MSceneTriggerArgs>.GetEvent();
                    arg.triggerObject = sto;
		            MSingleton<MSceneTriggerModuleMgr>.singleton.FireEvent(sto.Data.Id, MEventType.MEvent_ClickSceneObject, arg);
		            return false;
	            }
            }
            // The ray is extended 1000 units to give tryLineCrossCircle a second point.
            if (tryLineCrossCircle(ray.origin, ray.origin + ray.direction * 1000, _waterCenter, _waterRadius, out resPos)==false)
            {
                return false; 
            }
            // Clamps the cast horizontally to FishingMaxCastingDistance from the player and keeps
            // the hit height. For example, with a limit of 10 a hit 15 units away moves to 10
            // units in the same direction.
            Vector3 xoz = resPos - Entity.Position;
            xoz.y = 0;
            if (xoz.magnitude > MSingleton<MGlobalConfig>.singleton.FishingMaxCastingDistance)
            {
                Vector3 nrmXoz = xoz.normalized;
                Vector3 newPos = Entity.Position + nrmXoz * MSingleton<MGlobalConfig>.singleton.FishingMaxCastingDistance;
                newPos.y = resPos.y;
                resPos = newPos;
            }
            // The terrain check runs after clamping, so a clamped point that lands on shallow
            // water or land fails.
            TerrainType type = MSingleton<MTerrainTypeMgr>.singleton.GetType(resPos);
            if(type!= TerrainType.DeepWater)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the throw request and starts the minimum wait before touches can reel in. The
        /// visible cast begins only when onStartFishing arrives.
        /// </summary>
        void toStartFishing()
        {
            RpcC2G_LifeSkillFishing rpc = RpcC2G_LifeSkillFishing.GetInstance();
            rpc.oArg.Option = TALNEVEX.FishingType.Throw;
            MSingleton<MNetClient>.singleton.Send(rpc);
            if(_canUpRodToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_canUpRodToken);
            }
            _canUpRodToken = MSingleton<MTimerMgr>.singleton.SetTimer(MSingleton<MGlobalConfig>.singleton.FishingMinTimeAfterCasting, _onCanUpRodToken);
        }

        /// <summary>
        /// The cast was accepted. It stores the reaction window, schedules onFishBait at the server
        /// end time, plays the cast animation, enters FishingIdle and loads the model at
        /// _fishingIures.
        /// </summary>
        void onStartFishing(IEventArg e)
        {
            MStartFishEventArgs arg = (MStartFishEventArgs)e;

            _reflexTime = arg.reflexTime;

            if(_waitFishTimerToken!=0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_waitFishTimerToken);
            }
            // Seconds until the bite. For example, an end time 3000 ms ahead gives a 3 s timer.
            float dt = (arg.endTime - MSingleton<MServerTimeMgr>.singleton.UtcMillis) / 1000f;
            _waitFishTimerToken = MSingleton<MTimerMgr>.singleton.SetTimer(dt,_onFishBait);
            faceToWater();
            Entity.Model.Ator.Play("FishingStart");
            _state = ROGameLibs.FishingStateType.kFishingState_FishingIdle;
            InitItem(FISHING_IURES_MODEL_ID, ref _fishingIuresModel, onFishingIuresModelLoaded);
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_THROW_FISHING");
        }

        /// <summary>
        /// The minimum wait after casting is over, so touches may reel in again.
        /// </summary>
        void onCanUpRodToken(uint token, object[] args)
        {
            _canUpRodToken = 0;
        }

        /// <summary>
        /// Turns the player, and the seat when one exists, horizontally toward _fishingIures. If no
        /// point is set, it first makes one from the model's forward vector.
        /// </summary>
        void faceToWater()
        {
            if (_fishingIures == Vector3.zero)
            {
                _fishingIures = Entity.Model.Forward* 3;
                _fishingIures.y = Entity.Position.y - 1;
            }
            Vector3 xoz = _fishingIures - Entity.Position;
            xoz.y = 0;
            Quaternion newRotate = Quaternion.LookRotation(xoz);
            if (_seatItem!=null)
            {
                _seatItem.Rotation = newRotate;
                Entity.Model.Rotation = newRotate;
            }
            else
            {
                Entity.Model.Rotation = newRotate;
            }
        }

        /// <summary>
        /// Bite timer fired. It enters UppingRod, then gives the player _reflexTime seconds before
        /// onFishEscape.
        /// </summary>
        void onFishBait(uint token, object[] args)
        {
            MDebug.singleton.AddGreenLog("OnFishBait");
            onUppingRod(null);
            _waitFishTimerToken = 0;
            _fishEscapeToken = MSingleton<MTimerMgr>.singleton.SetTimer(_reflexTime, _onFishEscape);
        }

        /// <summary>
        /// No touch came within the reaction window. The result becomes None and the rod comes up
        /// empty.
        /// </summary>
        void onFishEscape(uint token, object[] args)
        {
            MDebug.singleton.AddGreenLog("OnFishBait");
            _fishEscapeToken = 0;
            _fishResult = FishResultType.None;
            onUpRod(null);
        }

        /// <summary>
        /// Places the auto model at the cast point with the player's facing. It binds a pooled
        /// animator and plays the auto clip at the same speed scale as the player.
        /// </summary>
        void onAutoFishingIuresModelLoaded(GameObject go)
        {
            go.transform.position = _fishingIures;
            go.transform.rotation = Entity.Rotation;
            Animator ator = go.GetComponent<Animator>();
            if(ator == null)
            {
                // The model may lack an Animator, so one is added for MObjectAnimator to drive.
                ator = go.AddComponent<Animator>();
            }
            if(_fishingIuresAtor!=null)
            {
                MActionObjectPool<MObjectAnimator>.Release(_fishingIuresAtor);
            }
            _fishingIuresAtor = MActionObjectPool<MObjectAnimator>.Get();
            _fishingIuresAtor.Init(_fishingIuresModel, ator);
            _currentState = 0;
            _fishingIuresAtor.Speed = Entity.AtorSpeed;
            _fishingIuresAtor.OverrideIdleAnim(_currentState, ANIM_PATH_FISHING_IURES_AUTO);
            _fishingIuresAtor.SetIdleTrigger(_currentState);
            playFishingIuresFx(FX_ID_AUTO, null);
        }

        /// <summary>
        /// Places the cast model, binds a fresh pooled animator and plays the throw transform into
        /// the idle clip. The throw effect's destroy callback then starts the looping idle effect.
        /// </summary>
        void onFishingIuresModelLoaded(GameObject go)
        {
            go.transform.position = _fishingIures;
            go.transform.rotation =Entity.Rotation;
            Animator ator = go.GetComponent<Animator>();
            if(ator == null)
            {
                ator = go.AddComponent<Animator>();
            }
            if(_fishingIuresAtor!=null)
            {
                MActionObjectPool<MObjectAnimator>.Release(_fishingIuresAtor);
            }
            _fishingIuresAtor = MActionObjectPool<MObjectAnimator>.Get();
            _fishingIuresAtor.Init(_fishingIuresModel, ator);
            _currentState = 0;
            _fishingIuresAtor.OverrideIdleAnim(_currentState, ANIM_PATH_FISHING_IURES_FISHING_IDLE);
            _fishingIuresAtor.OverrideTransformAnim(_currentState, ANIM_PATH_FISHING_IURES_START_FISHING);
            _fishingIuresAtor.SetTransforTrigger(_currentState);
            playFishingIuresFx(FX_ID_START_FISHING, startFishingFxDestroycallback);
        }

        /// <summary>
        /// Replaces the current effect with fxId at the cast point. It is scaled by the player's
        /// animator speed and spawned on the vehicle or model. The pooled data object is returned
        /// right after the effect is created.
        /// </summary>
        void playFishingIuresFx(int fxId,FxDestroyHandler destroyCallback)
        {
            if (_fxFishingIures >= 0)
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxFishingIures);
            var data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            data.position = _fishingIures;
            data.rotation = Entity.Rotation;
            data.destroyHandler += destroyCallback;
            data.speed = Entity.AtorSpeed;
            _fxFishingIures = Entity.VehicleOrModel.CreateFx(fxId, EModelBone.ENone, data);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
        }

        /// <summary>
        /// Acts only when the throw effect ends by itself, not when another effect destroys it.
        /// </summary>
        void startFishingFxDestroycallback(bool isFxEnd,int fxId, object userData)
        {
            if (isFxEnd)
            {
                _fxFishingIures = -1;
                // The idle effect is started from a near-zero timer rather than inside the destroy
                // callback.
                _fxLoopTimeToken = MSingleton<MTimerMgr>.singleton.SetTimer(0.0001f, _onPlayerLoopFx,new object[]{FX_ID_FISHING_IDLE});
            }
        }

        /// <summary>
        /// Timer callback that plays the effect id passed in args[0], with no follow-up callback.
        /// </summary>
        void onPlayerLoopFx(uint token, object[] args)
        {
            int fxid = (int)args[0];
            playFishingIuresFx(fxid, null);
            _fxLoopTimeToken = 0;
        }

        /// <summary>
        /// Reels in at a touch. During UppingRod it sends Upper and waits for the server's up rod
        /// event. Otherwise it sends Uppernone and reels in locally as a miss.
        /// </summary>
        void toUpRod()
        {
            RpcC2G_LifeSkillFishing rpc = RpcC2G_LifeSkillFishing.GetInstance();
            if(_state == ROGameLibs.FishingStateType.kFishingState_UppingRod)
            {
                rpc.oArg.Option = TALNEVEX.FishingType.Upper;
                MSingleton<MNetClient>.singleton.Send(rpc);
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_SUCCEED_UP_FISHING");
            }
            else
            {
                rpc.oArg.Option = TALNEVEX.FishingType.Uppernone;
                MSingleton<MNetClient>.singleton.Send(rpc);
                _fishResult = FishResultType.None;
                onUpRod(null);
            }
        }

        /// <summary>
        /// Shared reel-in step for a server event, an early touch or an escape. In auto fishing it
        /// only shows the fish event UI.
        /// </summary>
        void onUpRod(IEventArg e)
        {
            if (isAutoFish)
            {
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_SHOW_FISH_EVENT");
            }
            else
            {
                // With the rod in the water, it plays the big or normal rod clip and ends after
                // that clip's length. In other states it cleans up right away, unless a rod
                // animation is already running.
                if (_state == ROGameLibs.FishingStateType.kFishingState_UppingRod|| _state == ROGameLibs.FishingStateType.kFishingState_FishingIdle)
                {
                    if (_fishResult == FishResultType.BigFish)
                    {
                        Entity.Model.Ator.CrossFade("FishingBigUpRod", 0.1f);
                        if (_fishingIuresAtor != null)
                        {
                            _currentState ^= 1;
                            _fishingIuresAtor.OverrideIdleAnim(_currentState, ANIM_PATH_FISHING_IURES_BIG_UP_ROD);
                            _fishingIuresAtor.SetIdleTrigger(_currentState);
                        }
                        _fishUpRodEndToken = MSingleton<MTimerMgr>.singleton.SetTimer(_fishBigUpRodTime, _onFishUpRodEnd);
                    }
                    else
                    {
                        Entity.Model.Ator.CrossFade("FishingUpRod", 0.1f);
                        if (_fishingIuresAtor != null)
                        {
                            _currentState ^= 1;
                            var info = _fishingIuresAtor.OverrideIdleAnim(_currentState, ANIM_PATH_FISHING_IURES_UP_ROD);
                            _fishingIuresAtor.SetIdleTrigger(_currentState);
                        }
                        _fishUpRodEndToken = MSingleton<MTimerMgr>.singleton.SetTimer(_fishUpRodTime, _onFishUpRodEnd);
                    }
                }
                else
                {
                    if(_fishUpRodEndToken == 0)
                    {
                        onFishUpRodEnd(0, null);
                    }
                }
                // The effect depends only on whether a result is set, not on its size.
                if(_fishResult == FishResultType.None)
                {
                    playFishingIuresFx(FX_ID_UP_ROD_NONE, null);
                }
                else
                {
                    playFishingIuresFx(FX_ID_UP_ROD_FISH, null);
                }
                _state = ROGameLibs.FishingStateType.kFishingState_WaitIdle;
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_CLOSE_PULL_ROD_TIP");
                _isPullTipShowing = false;

                // Clears the bite and escape timers so neither fires after the rod is up.
                if (_waitFishTimerToken != 0)
                {
                    MSingleton<MTimerMgr>.singleton.KillTimer(_waitFishTimerToken);
                    _waitFishTimerToken = 0;
                }
                if (_fishEscapeToken != 0)
                {
                    MSingleton<MTimerMgr>.singleton.KillTimer(_fishEscapeToken);
                    _fishEscapeToken = 0;
                }
            }
        }

        /// <summary>
        /// End of the rod animation, also called directly for cleanup. It recycles the model and
        /// releases its animator, shows the fish event UI, clears the token and marks the state
        /// machine triggered.
        /// </summary>
        void onFishUpRodEnd(uint token, object[] args)
        {
            
            if (_fishingIuresModel!=null)
            {
                _fishingIuresModel.Recycle();
                _fishingIuresModel = null;
                if (_fishingIuresAtor!=null)
                {
                    MActionObjectPool<MObjectAnimator>.Release(_fishingIuresAtor);
                    _fishingIuresAtor = null;
                }
            }
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_SHOW_FISH_EVENT");
            _fishUpRodEndToken = 0;
            Entity.Machine.MarkTriggered();
        }

        /// <summary>
        /// Entering fishing: it starts in WaitIdle, turns off the FISH wall trigger mask, faces the
        /// water, stops auto battle, clears waiting data and opens the fishing UI.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            _state = ROGameLibs.FishingStateType.kFishingState_WaitIdle;
            MSingleton<MSceneWallTriggerMgr>.singleton.SetTriggerEnableMask(MSceneWallTriggerMgr.TriggerHudEnableEnum.FISH, false);
            faceToWater();
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_STOP_AUTOBATTLE");
            MSingleton<MWaitingDataMgr>.singleton.ClearAll();
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_ENTER_FISHING");
        }

        /// <summary>
        /// Kills every pending timer and zeroes its token. Late callbacks then cannot change state
        /// after a reset.
        /// </summary>
        void stopAllTimer()
        {
            if(_fxLoopTimeToken!=0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_fxLoopTimeToken);
                _fxLoopTimeToken = 0;
            }
            if (_waitFishTimerToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_waitFishTimerToken);
                _waitFishTimerToken = 0;
            }
            if (_fishEscapeToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_fishEscapeToken);
                _fishEscapeToken = 0;
            }
            if (_fishUpRodEndToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_fishUpRodEndToken);
                _fishUpRodEndToken = 0;
            }
            if (_canUpRodToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_canUpRodToken);
                _canUpRodToken = 0;
            }

        }

        /// <summary>
        /// Runs the teardown only while the entity is still fishing. Clearing IsFishing inside
        /// makes any repeat call do nothing.
        /// </summary>
        protected override void AfterFinish(bool selfTrans)
        {
            if (Entity.IsFishing)
            {
                stopAllTimer();

                if(_fxFishingIures >= 0)
                {
                    MSingleton<MFxMgr>.singleton.DestroyFx(_fxFishingIures);
                    _fxFishingIures = -1;
                }

                // Recycles the model and releases the animator. It also sends the fish event
                // message before the exit message.
                onFishUpRodEnd(0,null);

                _waterCenter = Vector3.zero;
                _reflexTime = 0f;

                Entity.IsFishing = false;
                MSingleton<MSceneWallTriggerMgr>.singleton.SetTriggerEnableMask(MSceneWallTriggerMgr.TriggerHudEnableEnum.FISH, true);
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_EXIT_FISHING");

                _isPullTipShowing = false;
                base.AfterFinish(false);
            }
        }

        /// <summary>
        /// Registers the clips once per component. The lengths of the auto, up rod and big up rod
        /// clips are kept for timing, and a clip that is not found gives 0, which makes its timer
        /// fire at once.
        /// </summary>
        protected override void prepareAnims()
        {
            if (isPrepareAnims) 
            {
                return;
            }
            prepareAnim("FishingWaitIdle", MFishingComponent.STATE_ANIM_ID_IDLE);
            prepareAnim("FishingStart",MFishingComponent.STATE_ANIM_ID_START_FISHING);
            prepareAnim("FishingIdle", MFishingComponent.STATE_ANIM_ID_FISHING_IDLE);
            prepareAnim("FishingUppingRod", MFishingComponent.STATE_ANIM_ID_UPPING_ROD);
            var info = prepareAnim("FishingAuto", MFishingComponent.STATE_ANIM_ID_AUTO_FISHING);
            _fishAutoFishTime = info != null ? info.Length : 0f;
            var info2 = prepareAnim("FishingUpRod", MFishingComponent.STATE_ANIM_ID_UP_ROD);
            _fishUpRodTime = info2 != null ? info2.Length : 0f;
            var info3 = prepareAnim("FishingBigUpRod", MFishingComponent.STATE_ANIM_ID_BIG_UP_ROD);
            _fishBigUpRodTime = info3 != null ? info3.Length : 0f;

            isPrepareAnims = true;
        }
    }
}
