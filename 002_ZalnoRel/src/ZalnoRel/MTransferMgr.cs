/*
 * Runs the player's automatic travel to a scene, an NPC or a position, and fills the map markers
 * for transfer doors and NPCs. Same-scene goals are fired as local navigation events, while
 * cross-scene goals go to the server as an easy-navigate RPC. The server's path reply
 * (onEasyPathServerInfo) moves _nowState to Receive, the next Update fires the navigation and sets
 * Transing, and Arrive or Cancel returns it to None. Requests made while the player is busy are
 * parked in the _wait fields and resent by Update once the player can move. Requests started from
 * a scene listed in _sceneExitDict first walk to that scene's exit and are replayed from
 * _navigationCache by OnEnterScene, while per-system and per-UI reference counts can block all new
 * navigation.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using TALNEVEX;
using Protocol;
using ProtoBuf;
using LuaInterface;
using Object = UnityEngine.Object;
using ROGameLibs;
using Vector3 = UnityEngine.Vector3;
using static ZalnoRel.MNavigationComponent;

namespace ZalnoRel
{
    public class MTransferMgr : MSingleton<MTransferMgr>
    {
        /// <summary>
        /// Progress of a server-routed trip: Receive is set when the server's path reply arrives,
        /// Transing when Update has fired the navigation for it, and None after arrival in the
        /// destination scene or a cancel.
        /// </summary>
        public enum TransState
        {
            None,
            Receive,
            Transing,
        }

        /// <summary>
        /// Kind of request held in NavigationCache; None means nothing is cached, and
        /// validateNavigationCache dispatches on the other three.
        /// </summary>
        public enum NavigateType
        {
            None,
            NPC,
            Scene,
            Position
        }

        /// <summary>
        /// Maps each LabyrinthArea1 entry of the map table to the SceneId of the first row that
        /// lists it; built once by initBelongScene.
        /// </summary>
        public Dictionary<int, int> belongScene;
        /// <summary>
        /// Template after-action of type MEvent_EasyPath, created in Init and nulled in Uninit;
        /// Update copies it into each server-routed navigation event.
        /// </summary>
        AfterAction _ngAction;
        /// <summary>
        /// End point from the server's path reply; Init sets only its x to -1 before any reply
        /// arrives.
        /// </summary>
        Vector3 _nowDesPos = Vector3.zero;
        /// <summary>
        /// Facing and stop range set from outside through DesFace and Range; only the
        /// destination-scene branch of Update passes them on.
        /// </summary>
        float _desFace;
        /// <summary>
        /// Destination scene from the server reply; zero means no trip, and Arrive clears it once
        /// the player stands in that scene.
        /// </summary>
        uint _desSceneId;
        /// <summary>
        /// Kapula point id when the reply's teleport type is Kapula, else zero; Arrive reports it
        /// as the destination id whenever it is nonzero.
        /// </summary>
        uint _nowDesKplId;
        TransState _nowState;
        float _range;
        TALNEVEX.NavigationDestType _destType;
        TALNEVEX.TeleportType _currentTeleportType;
        /// <summary>
        /// Request counter stamped on every sent easy-navigate RPC and on the EasyPath action;
        /// addSequence keeps it below 1000000.
        /// </summary>
        int _sequence;

        /// <summary>
        /// A request held back because NeedReTry was true: either a server RPC with its two
        /// callbacks, or a local navigation event. Each new request clears the old wait data before
        /// storing, so at most one is held at a time.
        /// </summary>
        RpcC2G_EasyNavigate _waitEasyRpc;
        MNavigationEventArgs _waitLocalArgs;
        Action _waitArriveCallback = null;
        Action _waitCancelCallback = null;
        /// <summary>
        /// Easy-navigate argument set through NowEasyNavArg and attached to every EasyPath action
        /// that Update fires.
        /// </summary>
        TALNEVEX.EasyNavigateArg _nowEasyNavArg = null;


        public TALNEVEX.EasyNavigateArg NowEasyNavArg
        {
            set{
                _nowEasyNavArg = value;
            }
        }

        /// <summary>
        /// Request deferred until the player has left a scene with a configured exit;
        /// needCacheNavigation fills it and OnEnterScene replays it.
        /// </summary>
        NavigationCache _navigationCache = new NavigationCache();

        /// <summary>
        /// Holder of one deferred request's arguments; Position is updated in place field by field,
        /// and DesFace 360 and UpperRange -1 match the defaults GotoNpc and GotoPosition use.
        /// </summary>
        internal class NavigationCache
        {
            public NavigateType NavigateType = NavigateType.None;
            public uint SceneId = 0;
            public uint NpcId = 0;
            public Vector3 Position = new Vector3();
            public float UpperRange = -1;
            public float DesFace = 360;
            public float Range = 0;

            public Action OnArrive;
            public Action OnCancel;

            /// <summary>
            /// Invokes OnCancel only when a request is cached, then clears it, so calling Cancel on
            /// an empty cache does nothing.
            /// </summary>
            public void Cancel()
            {
                if (NavigateType == NavigateType.None)
                    return;

                OnCancel?.Invoke();
                Reset();
            }

            /// <summary>
            /// Position is set to (-1, -1, -1) rather than zero, and the callbacks are dropped
            /// without being invoked.
            /// </summary>
            public void Reset()
            {
                NavigateType = NavigateType.None;
                SceneId = 0;
                NpcId = 0;
                Position.x = -1;
                Position.y = -1;
                Position.z = -1;
                UpperRange = -1;
                DesFace = 360;
                Range = 0;
                OnArrive = null;
                OnCancel = null;
            }
        }
        /// <summary>
        /// Callbacks of the server-routed trip in progress; they are set when an RPC is sent and
        /// handed to the EasyPath action by Update.
        /// </summary>
        Action _currentArriveCallback = null;
        Action _currentCancelCallback = null;
        /// <summary>
        /// Scene id to the exit point used when leaving that scene; filled from the GuildMapId,
        /// GuildTransPosition and MystTransPosition config keys by initSceneExit.
        /// </summary>
        Dictionary<uint, Vector3> _sceneExitDict = new Dictionary<uint, Vector3>();

        /// <summary>
        /// The delegates are created once in the constructor so the same instances are passed to
        /// both RegisterGlobalEvent and RemoveGlobalEvent.
        /// </summary>
        MEventHandler _onStopNavigation;
        MEventHandler _onGoToNpcLocal;
        MEventHandler _onGoToPositionLocal;
        MEventHandler _onEasyPathServerInfo;

        uint _worldMapSelectId = 0;
        bool _isWorldMapActive = false;
        /// <summary>
        /// Reads as 0 whenever the world map is inactive; setting it always asks the Lua map module
        /// to show the map panel, whatever the active flag says.
        /// </summary>
        public uint WorldMapSelectId
        {
            get
            {
                if (IsActiveWorldMap)
                    return _worldMapSelectId;
                return 0;
            }

            set
            {
                _worldMapSelectId = value;

                MGame.singleton.LuaEngine.CallFunc<bool>("ModuleMgr.MapInfoMgr.ShowMapPanel", true);
            }
        }

        public bool IsActiveWorldMap
        {
            get { return _isWorldMapActive; }
            set
            {
                _isWorldMapActive = value;
            }
        }

        public MTransferMgr()
        {
            _onStopNavigation = new MEventHandler(onStopNavigation);
            _onGoToNpcLocal = new MEventHandler(onGoToNpcLocal);
            _onGoToPositionLocal = new MEventHandler(onGoToPositionLocal);
            _onEasyPathServerInfo = new MEventHandler(onEasyPathServerInfo);
        }

        /// <summary>
        /// Exposes the counter stamped on the latest RPC and EasyPath action.
        /// </summary>
        public int Sequence
        {
            get
            {
                return _sequence;
            }
        }

        public bool IsTransing
        {
            get { return _nowState == TransState.Transing; }
        }

        public uint DesSceneId
        {
            get { return _desSceneId; }
        }

        public float DesFace
        {
            set { _desFace = value; }
        }

        public float Range
        {
            set { _range = value; }
        }

        public TALNEVEX.NavigationDestType DestType
        {
            set { _destType = value; }
        }

        public TALNEVEX.TeleportType CurrentTeleportType
        {
            get { return _currentTeleportType; }
        }

        /// <summary>
        /// True only while the last server reply used a Kapula teleport point; Init and Cancel
        /// reset the type to None.
        /// </summary>
        public bool IsKapula => CurrentTeleportType == TALNEVEX.TeleportType.KTeleportPointTypeKapula;

        /// <summary>
        /// Wraps to zero after 999999, so 999999 is followed by 0 rather than 1000000.
        /// </summary>
        void addSequence()
        {
            _sequence = (_sequence + 1) % 1000000;
        }

        /// <summary>
        /// Builds the map only while belongScene is null, so later Init calls reuse the first one.
        /// For each row, every LabyrinthArea1 value is mapped to that row's SceneId unless an
        /// earlier row already claimed it.
        /// </summary>
        void initBelongScene()
        {
            if (belongScene == null)
            {
                belongScene = new Dictionary<int, int>();

                MapTable mapTable = MapTable.singleton;
                uint size = mapTable.Size;
                for (uint i = 0; i < size; ++i)
                {
                    MapTable.RowData row = mapTable[i];
                    for (int j = 0; j < row.LabyrinthArea1.Length; ++j)
                    {
                        if (!belongScene.ContainsKey(row.LabyrinthArea1[j]))
                        {
                            belongScene.Add(row.LabyrinthArea1[j], (int)row.SceneId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The _ngAction null check guards event registration, so the four handlers are registered
        /// once after construction or after an Uninit, which nulls the action. The destination
        /// fields are reset on every call.
        /// </summary>
        public override bool Init()
        {
            if (_ngAction == null)
            {
                _ngAction = new AfterAction();
                _ngAction.type = MEventType.MEvent_EasyPath;
                // The action's args come from the MEasyPathEventArgs pool; Update writes the
                // current sequence into them.
                _ngAction.args = MEventPool<MEasyPathEventArgs>.GetEvent();
                MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_NavgationStop, _onStopNavigation);

                MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_GoToNpc_Local, _onGoToNpcLocal);
                MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_GoToPosition_Local, _onGoToPositionLocal);
                MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_EasyPathServerInfo, _onEasyPathServerInfo);
                
            }

            // initSceneExit uses Dictionary.Add, which throws if the same scene id is added again,
            // so it clears _sceneExitDict before refilling it.
            // It runs on every Init, while Uninit does not clear _sceneExitDict.
            initBelongScene();
            initSceneExit();
            _desSceneId = 0;
            _nowDesKplId = 0;
            // Only x is set to -1; y and z keep whatever they held.
            _nowDesPos.x = -1f;
            _currentTeleportType = TALNEVEX.TeleportType.KTeleportPointTypeNone;

            return base.Init();
        }

        /// <summary>
        /// GuildTransPosition is read as x, y, z, while MystTransPosition packs the map id into
        /// element 0 and the point into elements 1 to 3; both arrays must be long enough or the
        /// indexing throws.
        /// </summary>
        void initSceneExit()
        {
            _sceneExitDict.Clear();
            uint guildMapID = MGlobalConfig.singleton.GetUInt("GuildMapId");
            float[] guildTransPosition = MGlobalConfig.singleton.GetSequenceOrVectorFloat("GuildTransPosition");
            Vector3 guildVec3 = new Vector3(guildTransPosition[0], guildTransPosition[1], guildTransPosition[2]);
            _sceneExitDict.Add(guildMapID, guildVec3);

            float[] mysticalTowerTransPosition = MGlobalConfig.singleton.GetSequenceOrVectorFloat("MystTransPosition");
            uint mysticalTowerMapId = (uint)mysticalTowerTransPosition[0];
            Vector3 mysticalTowerTransPositionVec3 = new Vector3(mysticalTowerTransPosition[1], mysticalTowerTransPosition[2], mysticalTowerTransPosition[3]);
            _sceneExitDict.Add(mysticalTowerMapId, mysticalTowerTransPositionVec3);
        }

        /// <summary>
        /// Replays any request deferred by needCacheNavigation, now that the player is in the new
        /// scene.
        /// </summary>
        public void OnEnterScene()
        {
            validateNavigationCache();
        }

        /// <summary>
        /// Undoes Init: drops the template action so the next Init registers the four handlers
        /// again; it leaves _sceneExitDict and belongScene filled.
        /// </summary>
        public override void Uninit()
        {
            if (_ngAction != null)
            {
                _ngAction.Clear();
                _ngAction = null;
            }
            _nowState = TransState.None;
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_NavgationStop, _onStopNavigation);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_GoToNpc_Local, _onGoToNpcLocal);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_GoToPosition_Local, _onGoToPositionLocal);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_EasyPathServerInfo, _onEasyPathServerInfo);
            base.Uninit();
        }

        /// <summary>
        /// Returns every disable entry to the pool and empties both count maps and _disableCache,
        /// so navigation is enabled again after logout, then cancels any trip in progress.
        /// </summary>
        public override void OnLogout(bool clearAccountData = true)
        {
            _disableCache.Clear();
            foreach (var kv in _uiNavigationDisabledCount)
            {
                MCommonObjectPool<NavigationDisabledInfo>.Release(kv.Value);
            }
            _uiNavigationDisabledCount.Clear();
            foreach (var kv in _systemNavigationDisabledCount)
            {
                MCommonObjectPool<NavigationDisabledInfo>.Release(kv.Value);
            }
            _systemNavigationDisabledCount.Clear();

            Cancel();
        }

        /// <summary>
        /// Handler for the local event that ends a same-scene NPC walk. It does nothing while
        /// navigation is disabled, so neither callback runs then; isArrive is checked before
        /// isCancel, so it wins if both are set.
        /// </summary>
        void onGoToNpcLocal(IEventArg info)
        {
            if (info == null)
                return;

            if (!_navigationEnabled())
                return;

            MGoToNpcLocalEventArgs goToNpcInfo = info as MGoToNpcLocalEventArgs;
            if(goToNpcInfo.isArrive)
            {
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (player != null)
                {
                    //到达需要刷新移动出 update周期的位置
                    player.UpdateMove();
                }
                goToNpcInfo.onArrive?.Invoke();
            }
            else if(goToNpcInfo.isCancel)
            {
                goToNpcInfo.onCancel?.Invoke();
            }
        }


        /// <summary>
        /// Handles the server's path reply: records the teleport type, the Kapula id (zero for any
        /// other type), the end point and the destination scene, and moves to Receive so the next
        /// Update fires the navigation. Unlike the local handlers it runs even while navigation is
        /// disabled.
        /// </summary>
        void onEasyPathServerInfo(IEventArg info)
        {
            if (info == null)
                return;
            EasyPathServerInfoEventArgs easyPathServerInfoEventArgs = info as EasyPathServerInfoEventArgs;
            TALNEVEX.EasyPath pathInfoData = easyPathServerInfoEventArgs.easyPathData;
            if(pathInfoData.TeleportType == TALNEVEX.TeleportType.KTeleportPointTypeKapula)
            {
                _nowDesKplId = pathInfoData.Value;
            }
            else
            {
                _nowDesKplId = 0;
            }
            _currentTeleportType = pathInfoData.TeleportType;

            _nowDesPos = new Vector3(pathInfoData.EndPos.X, pathInfoData.EndPos.Y, pathInfoData.EndPos.Z);
            _desSceneId = pathInfoData.DestSceneId;
            _nowState = TransState.Receive;
        }

        /// <summary>
        /// Same flow as onGoToNpcLocal, for the end of a same-scene position walk.
        /// </summary>
        void onGoToPositionLocal(IEventArg info)
        {
            if (info == null)
                return;

            if (!_navigationEnabled())
                return;

            MGoToPositionLocalEventArgs goToPosInfo = info as MGoToPositionLocalEventArgs;
            if (goToPosInfo.isArrive)
            {
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (player != null)
                {
                    //到达需要刷新移动出 update周期的位置
                    player.UpdateMove();
                }
                goToPosInfo.onArrive?.Invoke();
            }
            else if (goToPosInfo.isCancel)
            {
                goToPosInfo.onCancel?.Invoke();
            }
        }

        /// <summary>
        /// Only a stop of an EasyPath navigation cancels the trip; stops of local NPC or position
        /// walks are not handled here.
        /// </summary>
        void onStopNavigation(IEventArg info)
        {
            if (info == null)
                return;

            MNavgationStopEventArgs navStopArgs = info as MNavgationStopEventArgs;
            if (navStopArgs.evetType == MEventType.MEvent_EasyPath)
            {
                Cancel();
            }
        }

        /// <summary>
        /// Per-frame driver. It returns early during cutscenes, first-entry sequences, without a
        /// player, or while the player's state machine is away from its default state. A parked
        /// request is resent first and takes the whole frame; otherwise work is done only in
        /// Receive, which is consumed here by moving to Transing, so each Receive fires one
        /// navigation event.
        /// </summary>
        public void Update(float fDeltaT)
        {
            if (MCutSceneMgr.singleton.IsPlaying)
            {
                return;
            }

            if (MSceneFirstInMgr.singleton.NeedRun())
            {
                return;
            }

            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null)
            {
                return;
            }

            MStateMachine stateMachine = player.GetMComponent<MStateMachine>();
            if (stateMachine != null)
            {
                if (stateMachine.Current != stateMachine.Default)
                {
                    return;
                }
            }

            if (retryWaitEasyRpc())
            {
                return;
            }

            if (_nowState != TransState.Receive)
            {
                return;
            }

            // Stop distance: EasyPathRange for Kapula points and EasyPathPosRange for others; in
            // the destination scene an NPC destination overrides both with EasyPathNpcRange.
            float range;
            if (_currentTeleportType == TALNEVEX.TeleportType.KTeleportPointTypeKapula)
            {
                range = MGlobalConfig.singleton.GetFloat("EasyPathRange");
            }
            else
            {
                range = MGlobalConfig.singleton.GetFloat("EasyPathPosRange");
            }
           
            // The sequence is written on the template's args before the template is copied into
            // the event below.
            MEasyPathEventArgs args = _ngAction.args as MEasyPathEventArgs;
            args.sequence = _sequence;
            _nowState = TransState.Transing;
            // In the destination scene the walk also ends facing _desFace and uses _range as its
            // custom range; in any other scene the event only takes the player toward _nowDesPos
            // and sets no angle.
            if (MScene.singleton.SceneID == _desSceneId)
            {
                if(_destType == TALNEVEX.NavigationDestType.Npc)
                {
                    range = MGlobalConfig.singleton.GetFloat("EasyPathNpcRange");
                }                
                MNavigationEventArgs moveArgs = MEventPool<MNavigationEventArgs>.GetEvent();
                moveArgs.UpperRange = range;
                moveArgs.LowerRange = 0;
                moveArgs.NeedTarget = false;

                moveArgs.NavAction.Copy(_ngAction);
                MEasyPathEventArgs easyPathArgs = moveArgs.NavAction.args as MEasyPathEventArgs;
                easyPathArgs.easyNavArg = _nowEasyNavArg;
                easyPathArgs.arriveCallback = _currentArriveCallback;
                easyPathArgs.cancelCallback = _currentCancelCallback;

                moveArgs.UseAfterAction = true;
                moveArgs.Pos = _nowDesPos;
                moveArgs.EndWithAngle = true;
                moveArgs.Angle = _desFace;
                moveArgs.CustomRange = _range;
                moveArgs.NeedRide = true;
                moveArgs.NeedClear = true;
                moveArgs.IsAuto = true;

                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, moveArgs);
            }
            else
            {
                MNavigationEventArgs moveArgs = MEventPool<MNavigationEventArgs>.GetEvent();
                moveArgs.UpperRange = range;
                moveArgs.LowerRange = 0;
                moveArgs.NeedTarget = false;

                moveArgs.NavAction.Copy(_ngAction);
                MEasyPathEventArgs easyPathArgs = moveArgs.NavAction.args as MEasyPathEventArgs;
                easyPathArgs.easyNavArg = _nowEasyNavArg;
                easyPathArgs.arriveCallback = _currentArriveCallback;
                easyPathArgs.cancelCallback = _currentCancelCallback;

                moveArgs.UseAfterAction = true;
                moveArgs.Pos = _nowDesPos;
                moveArgs.NeedRide = true;
                moveArgs.NeedClear = true;
                moveArgs.IsAuto = true;

                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, moveArgs);
            }


        }

        /// <summary>
        /// Called when an EasyPath walk ends and does nothing unless Transing. It reports the
        /// reached point to the server, as the Kapula id when one is set and as the current scene
        /// id otherwise; for example, with _nowDesKplId 0 in scene 12 the DestId is 12. The trip
        /// ends only if the current scene is the destination; otherwise the state stays Transing.
        /// </summary>
        public void Arrive()
        {
            if (_nowState == TransState.Transing)
            {
                PtcC2G_EasyPathDestinationNtf ntf = PtcC2G_EasyPathDestinationNtf.GetInstance();
                if (_nowDesKplId != 0)
                {
                    ntf.Data.DestId = _nowDesKplId;
                }
                else
                {
                    ntf.Data.DestId = MScene.singleton.SceneID;
                }
                ntf.Data.Type = _currentTeleportType;
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (player != null)
                {
                    //到达需要刷新移动出 update周期的位置
                    player.UpdateMove();
                }
                MNetClient.singleton.Send(ntf);
                if (_desSceneId == MScene.singleton.SceneID)
                {
                    _desSceneId = 0;
                    _nowState = TransState.None;
                    MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_EasyPathArrive, null);
                    // The callback is taken out and both fields cleared before it runs, so a new
                    // trip started from inside the callback keeps its own callbacks.
                    Action callback = _currentArriveCallback;
                    _currentArriveCallback = null;
                    _currentCancelCallback = null;
                    callback?.Invoke();
                }
            }
        }

        /// <summary>
        /// Releases any parked request: the RPC goes back to the protocol pool and the local event
        /// is recycled. Both cancel callbacks are captured first and run only after every wait
        /// field is nulled and only when needCancel is true, so they see no parked request.
        /// </summary>
        void clearWaitData(bool needCancel)
        {
            Action canceOne = _waitCancelCallback;
            Action canceTwo = null;
            if (_waitEasyRpc != null)
            {
                MProtocolPool.ReturnToPoolThread(_waitEasyRpc);
            }
            if (_waitLocalArgs != null)
            {
                if (_waitLocalArgs.NavAction != null && _waitLocalArgs.NavAction.args != null)
                {
                    if (_waitLocalArgs.NavAction.args is MGoToNpcLocalEventArgs)
                    {
                        MGoToNpcLocalEventArgs npcArgs = (MGoToNpcLocalEventArgs)_waitLocalArgs.NavAction.args;
                        canceTwo = npcArgs.onCancel;
                    }
                    else if (_waitLocalArgs.NavAction.args is MGoToPositionLocalEventArgs)
                    {
                        MGoToPositionLocalEventArgs posArgs = (MGoToPositionLocalEventArgs)_waitLocalArgs.NavAction.args;
                        canceTwo = posArgs.onCancel;
                    }
                }
                _waitLocalArgs.Recycle();
            }

            _waitLocalArgs = null;
            _waitEasyRpc = null;
            _waitArriveCallback = null;
            _waitCancelCallback = null;

            if (needCancel)
            {
                canceOne?.Invoke();
                canceTwo?.Invoke();
            }
        }

        /// <summary>
        /// Sends the forgive notice only while a reply is pending or being walked, then resets the
        /// trip state, fires the cancel event, cancels a deferred exit request (running its
        /// OnCancel), and last runs the trip's cancel callback after clearing the field.
        /// </summary>
        public void Cancel()
        {
            if (_nowState == TransState.Receive || _nowState == TransState.Transing)
            {
                PtcC2G_EasyPathForgiveNtf ntf = PtcC2G_EasyPathForgiveNtf.GetInstance();
                ntf.Data.Type = 0;
                MNetClient.singleton.Send(ntf);
            }

            _currentTeleportType = TALNEVEX.TeleportType.KTeleportPointTypeNone;
            _nowState = TransState.None;
            MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_EasyPathCancel, null);

            _navigationCache.Cancel();

            _desSceneId = 0;
            _currentArriveCallback = null;
            Action callback = _currentCancelCallback;
            _currentCancelCallback = null;
            callback?.Invoke();
        }


        /// <summary>
        /// Rebuilds the map markers for one scene; a scene id of 0 skips everything, including NPC
        /// markers. All transfer-door markers are removed first, then doors of this scene are added
        /// except those whose server result is a position transfer.
        /// </summary>
        public void AddMapObj(uint sceneId)
        {
            if(sceneId == 0)
            {
                return;
            }

            var trsDatas = MSceneMgr.singleton.GetAllTrsDoorInfo;
            if (trsDatas != null)
            {

                MapObjMgr.singleton.RmObj(MapObjType.TrsDoor);
                foreach (PbLocal.MTrsDoorData data in trsDatas.Datas)
                {
                    if (data.SceneId != sceneId)
                        continue;

                    if (data.ServerTriggerResultType == PbLocal.ServerSceneTriggerResultType.SstresultTypeTransPosition)
                    {
                        continue;
                    }

                    // World x and z become the map's 2D coordinates; the height is dropped.
                    Vector2 pos = new Vector2(data.Pos.X, data.Pos.Z);

                    MapObjMgr.singleton.AddObj(MapObjType.TrsDoor, (ulong)data.SelfId, pos);

                    if (data.ShowMapName)
                    {
                        uint tselectId = (uint)data.ToSceneId;
                        SceneTable.RowData tsceneTable = SceneTable.singleton.GetByID(tselectId);

                        if (tsceneTable != null)
                        {
                            // The target scene's minimap name is placed 5 units below the door on
                            // the map's second axis.
                            MapObjMgr.singleton.MdObj(MapObjType.TrsDoor, (ulong)data.SelfId, tsceneTable.MiniMapName, pos + new Vector2(0, -5));
                        }
                    }

             }

            }
            ReAddNpcMapObj(sceneId);
        }

        /// <summary>
        /// Removes and re-adds static NPC markers keyed by NPC table id, then dynamic NPC markers
        /// keyed by the uid the Lua module returns; entries without a table row or icon are
        /// skipped.
        /// </summary>
        public void ReAddNpcMapObj(uint sceneId)
        {
            MAllNpcData npcDatas = MSceneMgr.singleton.GetAllNpcInfo;
            if (npcDatas != null)
            {

                MapObjMgr.singleton.RmObj(MapObjType.Npc);
                foreach (MSceneNpcData data in npcDatas.data)
                {
                    if (data.sceneId != sceneId)
                        continue;

                    int npcId = (int)data.selfId;
                    NpcTable.RowData npcRow = NpcTable.singleton.GetById(npcId);
                    if (!canAddNpcMapObj(npcId, npcRow)) continue;

                    ulong selfId = (ulong)npcId;
                    MapObjMgr.singleton.AddObj(MapObjType.Npc, selfId, new Vector2(data.pos.x, data.pos.z));
                    MapObjMgr.singleton.MdObj(MapObjType.Npc, selfId, npcRow.NpcMapIcon);

                    // The marker is drawn enlarged when the row's MapIconControl is 1 or the big
                    // map is in its enlarge state, and isIconControl is passed along as well.
                    bool isIconControl = npcRow.MapIconControl == 1;
                    bool isBigIconEnlarge = isIconControl || MapDataModel.singleton.IsBigMapEnlargeState;
                    MapObjMgr.singleton.MdObj(MapObjType.Npc, selfId, isBigIconEnlarge, isIconControl);
                }
            }

            // 显示将动态Npc
            var dynamicNpcs = MGame.singleton.LuaEngine.InvokeFunc<LuaTable, uint>("ModuleMgr.WorldMapInfoMgr.GetDynamicDisplayNpcs", sceneId).ToArray();

            MapObjMgr.singleton.RmObj(MapObjType.DynamicNpc);
            for (int i = 0; i < dynamicNpcs.Length; i++)
            {
                var dynamicNpc = (LuaTable)dynamicNpcs[i];
                int npcId = Convert.ToInt32(dynamicNpc["tableId"]);
                NpcTable.RowData npcRow = NpcTable.singleton.GetById(npcId);
                if (!canAddNpcMapObj(npcId, npcRow)) continue;

                // Each Lua entry is read for tableId, pos and uid, and pos is cast straight to
                // Vector3.
                var npcPos = (Vector3)dynamicNpc["pos"];
                string icon = npcRow.NpcMapIcon;
                ulong npcUID = Convert.ToUInt64(dynamicNpc["uid"]);

                MapObjMgr.singleton.AddObj(MapObjType.DynamicNpc, npcUID, new Vector2(npcPos.x, npcPos.z));//给获得大地图上添加对象点
                MapObjMgr.singleton.MdObj(MapObjType.DynamicNpc, npcUID, icon);
                bool isIconControl = npcRow.MapIconControl == 1;
                bool isBigIconEnlarge = isIconControl || MapDataModel.singleton.IsBigMapEnlargeState;
                MapObjMgr.singleton.MdObj(MapObjType.DynamicNpc, npcUID, isBigIconEnlarge, isIconControl);
            }
        }

        /// <summary>
        /// A missing table row is logged as an error and rejected.
        /// </summary>
        bool canAddNpcMapObj(int npcId, NpcTable.RowData npcRow)
        {
            if (npcRow == null)
            {
                MDebug.singleton.AddErrorLogF("cannot find npc, id={0}", npcId);
                return false;
            }

            string icon = npcRow.NpcMapIcon;
            if (string.IsNullOrEmpty(icon))
            {
                // 不显示无图标的NPC
                return false;
            }
            return true;
        }
      
        /// <summary>
        /// Takes an RPC instance and resets its argument to defaults before the caller fills in the
        /// target.
        /// </summary>
        RpcC2G_EasyNavigate getRpcEasyNavigate()
        {
            RpcC2G_EasyNavigate easyNavi = RpcC2G_EasyNavigate.GetInstance();
            initRpcEasyNavigate(easyNavi);
            return easyNavi;
        }

        /// <summary>
        /// Defaults are facing 360, range 0, no destination type, Pos big type and no method; of
        /// the position only X is reset, to 0, which keeps it clear of the negative-X check in
        /// sendEasyRpc.
        /// </summary>
        void initRpcEasyNavigate(RpcC2G_EasyNavigate rpc)
        {
            rpc.oArg.DestFace = 360f;
            rpc.oArg.Range = 0;
            rpc.oArg.DestType = TALNEVEX.NavigationDestType.None;
            rpc.oArg.BigType = TALNEVEX.NavBigType.Pos;
            rpc.oArg.NaviMethod = TALNEVEX.NavigationMethodType.None;
            if(rpc.oArg.Position == null)
            {
                rpc.oArg.Position = new TALNEVEX.Vec3();
            }
            rpc.oArg.Position.X = 0;
        }

        Boolean hasWaitData()
        {
            return _waitLocalArgs != null || _waitEasyRpc != null;
        }

        /// <summary>
        /// The defaults from getRpcEasyNavigate are replaced wholesale by easyArg.easyNavArg; a
        /// null argument makes sendEasyRpc run the cancel callback.
        /// </summary>
        public void SendEasyRpc(MEasyPathEventArgs easyArg)
        {
            RpcC2G_EasyNavigate easyRpc = getRpcEasyNavigate();
            easyRpc.oArg = easyArg.easyNavArg;

            sendEasyRpc(easyRpc, easyArg.arriveCallback, easyArg.cancelCallback);
        }

        /// <summary>
        /// Order of checks: a parked request is cancelled first; a null argument or negative
        /// Position.X cancels the new one; a busy player (NeedReTry) parks it; a player who cannot
        /// act (NeedIgnore) cancels it; otherwise it is sent.
        /// </summary>
        void sendEasyRpc(RpcC2G_EasyNavigate easyRpc, Action onArrive = null, Action onCancel = null)
        {


            if (easyRpc == null)
                return;

            if (hasWaitData())
            {
                clearWaitData(true);
            }
            if (easyRpc.oArg == null)
            {
                onCancel?.Invoke();
            }
            else if (easyRpc.oArg.Position.X < 0)
            {
                onCancel?.Invoke();
            }
            else if (NeedReTry())
            {
                _waitEasyRpc = easyRpc;
                _waitArriveCallback = onArrive;
                _waitCancelCallback = onCancel;
            }
            else if (NeedIgnore())
            {
                onCancel?.Invoke();
            }
            else
            {
                // A reply still waiting for Update is cancelled, which also sends the forgive
                // notice and runs the old trip's cancel callback; a walk in progress is
                // interrupted instead.
                if (_nowState == TransState.Receive)
                {
                    Cancel();
                }
                else if (_nowState == TransState.Transing)
                {
                    Interrupt(true);
                }

                MPlayer entry = MEntityMgr.singleton.PlayerEntity;
                if (entry == null)
                {
                    return;
                }

                entry.UpdateMove();  //刷新移动出队列瞬间的位置

                // Each send gets a fresh number; for example, if _sequence is 41 the RPC carries
                // 42.
                addSequence();
                easyRpc.oArg.Sequence = _sequence;
                _currentArriveCallback = onArrive;
                _currentCancelCallback = onCancel;
                MNetClient.singleton.Send(easyRpc);
                MEventMgr.singleton.FireEvent(MEventType.MEvent_EasyPathBegin, entry);
            }

        }

        /// <summary>
        /// Returns true when it resent a parked request, which makes Update skip the rest of the
        /// frame; false when nothing is parked or the player is still busy.
        /// </summary>
        bool retryWaitEasyRpc()
        {
           
            if (!hasWaitData())
                return false;

            if (NeedReTry())
                return false;


            if (_waitEasyRpc != null)
            {
                addSequence();
                _waitEasyRpc.oArg.Sequence = _sequence;
                _currentArriveCallback = _waitArriveCallback;
                _currentCancelCallback = _waitCancelCallback;
                MNetClient.singleton.Send(_waitEasyRpc);
                // The field is nulled before clearWaitData so the RPC just sent is not returned to
                // the pool, and false keeps its cancel callback from running.
                _waitEasyRpc = null;
                clearWaitData(false);
            }
            else if (_waitLocalArgs != null)
            {
                // The event is cloned before clearWaitData recycles the parked one, and fired
                // without asking NeedIgnore again.
                IEventArg eventArgs = _waitLocalArgs.Clone();
                clearWaitData(false);

                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, eventArgs);
            }
            return true;
        }

        /// <summary>
        /// Defers a request only when the current scene has an exit point and the target is another
        /// scene. The request is stored and the player is sent to the exit; that inner GotoPosition
        /// targets the current scene, so its own check here returns false and it walks locally with
        /// no callbacks. Returns true when deferred, and the caller then stops.
        /// </summary>
        bool needCacheNavigation(NavigateType type, uint sceneId, uint npcId, Vector3 vec, float upperRange, 
            float desFace, float range, Action onArrive, Action onCancel)
        {
            uint currentSceneId = MScene.singleton.SceneID;
            if (!_sceneExitDict.ContainsKey(currentSceneId))
                return false;
            if (sceneId == currentSceneId)
                return false;

            _navigationCache.Reset();
            _navigationCache.NavigateType = type;
            _navigationCache.SceneId = sceneId;
            _navigationCache.NpcId = npcId;
            _navigationCache.Position.x = vec.x;
            _navigationCache.Position.y = vec.y;
            _navigationCache.Position.z = vec.z;
            _navigationCache.UpperRange = upperRange;
            _navigationCache.DesFace = desFace;
            _navigationCache.Range = range;
            _navigationCache.OnArrive = onArrive;
            _navigationCache.OnCancel = onCancel;

            Vector3 vec3;
            _sceneExitDict.TryGetValue(currentSceneId, out vec3);
            GotoPosition(currentSceneId, vec3);

            return true;
        }

        /// <summary>
        /// Replays the deferred request through the matching Goto method and then resets the cache.
        /// A position in the current scene first gets its height from MNavigationMgr; if no height
        /// is found nothing is sent and the callbacks are dropped without running.
        /// </summary>
        void validateNavigationCache()
        {
            if (_navigationCache.NavigateType == NavigateType.None)
                return;

            switch (_navigationCache.NavigateType)
            {
                case NavigateType.NPC:
                    GotoNpc(_navigationCache.SceneId, _navigationCache.NpcId, _navigationCache.OnArrive, _navigationCache.OnCancel, _navigationCache.UpperRange);
                    break;
                case NavigateType.Scene:
                    GotoScene(_navigationCache.SceneId, _navigationCache.OnArrive, _navigationCache.OnCancel);
                    break;
                case NavigateType.Position:
                    if (_navigationCache.SceneId == MScene.singleton.SceneID)
                    {
                        float newHeight;
                        if (MNavigationMgr.singleton.TryGetHeight(_navigationCache.Position.x, _navigationCache.Position.z, out newHeight))
                        {
                            _navigationCache.Position.y = newHeight;
                            GotoPosition(_navigationCache.SceneId, _navigationCache.Position, _navigationCache.OnArrive, _navigationCache.OnCancel, _navigationCache.DesFace, _navigationCache.Range);
                        }
                    }
                    else
                    {
                        GotoPosition(_navigationCache.SceneId, _navigationCache.Position, _navigationCache.OnArrive, _navigationCache.OnCancel, _navigationCache.DesFace, _navigationCache.Range);
                    }
                    break;
            }

            _navigationCache.Reset();
        }

        /// <summary>
        /// A target equal to the current scene calls onArrive at once. With no player or navigation
        /// disabled it returns without running any callback.
        /// </summary>
        public void GotoScene(uint sceneId, Action onArrive = null, Action onCancel = null)
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null)
            {
                MDebug.singleton.AddErrorLogF("Player is null");
                return;
            }

            if (!_navigationEnabled())
                return;
            
            if (needCacheNavigation(NavigateType.Scene, sceneId, 0, Vector3.negativeInfinity, -1, 360f, 0, onArrive, onCancel))
                return;

            if (sceneId == MScene.singleton.SceneID)
            {
                onArrive?.Invoke();
                return;
            }

            MGame.singleton.LuaEngine.SendEventToLua("OnNavigationMove");

            RpcC2G_EasyNavigate easyNavi = getRpcEasyNavigate();
            easyNavi.oArg.SceneMapId = sceneId;
            easyNavi.oArg.BigType = TALNEVEX.NavBigType.Map;
            sendEasyRpc(easyNavi, onArrive, onCancel);
        }

        /// <summary>
        /// Returns true only when a same-scene walk was actually fired; cross-scene, deferred and
        /// rejected requests all return false. The NPC position is looked up before the branch, so
        /// the server is also given the NPC's coordinates.
        /// </summary>
        public bool GotoNpc(uint sceneId, uint npcId, Action onArrive = null, Action onCancel = null, float upperRange = -1f)
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null)
            {
                MDebug.singleton.AddErrorLogF("Player is null");
                return false;
            }

            if (!_navigationEnabled())
                return false;

            if (needCacheNavigation(NavigateType.NPC, sceneId, npcId, Vector3.negativeInfinity, upperRange, 360f, 0, onArrive, onCancel))
                return false;

            if (player.IsFishing)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_StopFish, MEntityMgr.singleton.PlayerEntity);
            }

            MGame.singleton.LuaEngine.SendEventToLua("OnNavigationMove");
                
            Vector3 npcPostion = MSceneMgr.singleton.GetNpcPos(npcId, sceneId);


            // onArrive is wrapped so a flying player who is not a passenger first descends
            // automatically and the original callback runs after that; the check reads the
            // player's state at arrival time.
            Action tempAc = onArrive;
            onArrive = () => {
                if (player != null && player.IsFly && !player.IsPassenger)
                {
                    player.VehicleCtrlComp.AutoDownStart(tempAc, onCancel);
                }
                else
                {
                    tempAc?.Invoke();
                }
            };

            if (sceneId == MScene.singleton.SceneID)
            {
                MNavigationEventArgs moveArgs = MEventPool<MNavigationEventArgs>.GetEvent();
                moveArgs.LowerRange = 0;
                // A negative upperRange, the default -1, means the EasyPathNpcRange config value
                // is used.
                if (upperRange >= 0)
                {
                    moveArgs.UpperRange = upperRange;
                }
                else
                {
                    moveArgs.UpperRange = MGlobalConfig.singleton.GetFloat("EasyPathNpcRange");
                }
                moveArgs.Pos = npcPostion;
                moveArgs.UseAfterAction = true;
                moveArgs.IsAuto = true;
                moveArgs.NeedClear = true;
                moveArgs.NeedRide = true;

                // This event type routes the end of the walk to onGoToNpcLocal, which runs
                // npcArgs' callbacks.
                moveArgs.NavAction.type = MEventType.MEvent_GoToNpc_Local;
                MGoToNpcLocalEventArgs npcArgs = MEventPool<MGoToNpcLocalEventArgs>.GetEvent();
                npcArgs.onArrive = onArrive;
                npcArgs.onCancel = onCancel;
                moveArgs.NavAction.args = npcArgs;

                return gotoLocal(moveArgs);
            }
            else
            {
                RpcC2G_EasyNavigate easyNavi = getRpcEasyNavigate();
                easyNavi.oArg.SceneMapId = sceneId;
                easyNavi.oArg.DestType = TALNEVEX.NavigationDestType.Npc;

                if (easyNavi.oArg.Position == null)
                {
                    easyNavi.oArg.Position = new TALNEVEX.Vec3();
                }
                easyNavi.oArg.Position.X = npcPostion.x;
                easyNavi.oArg.Position.Y = npcPostion.y;
                easyNavi.oArg.Position.Z = npcPostion.z;

                sendEasyRpc(easyNavi, onArrive, onCancel);
                MGame.singleton.LuaEngine.SendMessageToLua("ENUM_UI_REQ_NAVIGATE");

                return false;
            }
        }

        /// <summary>
        /// Same shape as GotoNpc without the flight wrapper: the current scene fires a local walk
        /// stopping within EasyPathPosRange and facing desFace, another scene sends the point,
        /// facing and range to the server.
        /// </summary>
        public void GotoPosition(uint sceneId, Vector3 position, Action onArrive = null, Action onCancel = null, float desFace = 360f, float range = 0)
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null)
            {
                MDebug.singleton.AddErrorLogF("Player is null");
                return;
            }

            if (!_navigationEnabled())
                return;

            if (needCacheNavigation(NavigateType.Position, sceneId, 0, position, -1f, desFace, range, onArrive, onCancel))
                return;

            
            if (player.IsFishing)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_StopFish, MEntityMgr.singleton.PlayerEntity);
            }

            MGame.singleton.LuaEngine.SendEventToLua("OnNavigationMove");
                

            if (sceneId == MScene.singleton.SceneID)
            {
                MNavigationEventArgs moveArgs = MEventPool<MNavigationEventArgs>.GetEvent();
                moveArgs.LowerRange = 0;
                moveArgs.UpperRange = MGlobalConfig.singleton.GetFloat("EasyPathPosRange");
                moveArgs.Pos = position;
                moveArgs.NeedRide = true;
                moveArgs.UseAfterAction = true;
                moveArgs.IsAuto = true;
                moveArgs.EndWithAngle = true;
                moveArgs.Angle = desFace;
                moveArgs.NeedClear = true;

                // This event type routes the end of the walk to onGoToPositionLocal, which runs
                // posArgs' callbacks.
                moveArgs.NavAction.type = MEventType.MEvent_GoToPosition_Local;
                moveArgs.CustomRange = range;
   
                MGoToPositionLocalEventArgs posArgs = MEventPool<MGoToPositionLocalEventArgs>.GetEvent();
                posArgs.onArrive = onArrive;
                posArgs.onCancel = onCancel;
                moveArgs.NavAction.args = posArgs;

                gotoLocal(moveArgs);
            }
            else
            {
                RpcC2G_EasyNavigate easyNavi = getRpcEasyNavigate();
                easyNavi.oArg.SceneMapId = sceneId;
                easyNavi.oArg.DestFace = desFace;
                easyNavi.oArg.Range = range;

                if (easyNavi.oArg.Position == null)
                {
                    easyNavi.oArg.Position = new TALNEVEX.Vec3();
                }
                easyNavi.oArg.Position.X = position.x;
                easyNavi.oArg.Position.Y = position.y;
                easyNavi.oArg.Position.Z = position.z;

                sendEasyRpc(easyNavi, onArrive, onCancel);
            }
        }

        /// <summary>
        /// Common entry for same-scene walks. Any parked request is cancelled first; a busy player
        /// parks this one, a player who cannot act gets its onCancel run, otherwise the event is
        /// fired and true returned.
        /// </summary>
        bool gotoLocal(MNavigationEventArgs navArgs)
        {
            if (!_navigationEnabled())
                return false;
            
            clearWaitData(true);

            if (NeedReTry())
            {
                _waitLocalArgs = navArgs;
                return false;
            }
            if (NeedIgnore())
            {
                if (navArgs.NavAction.args is MGoToNpcLocalEventArgs)
                {
                    MGoToNpcLocalEventArgs npcArgs = (MGoToNpcLocalEventArgs)navArgs.NavAction.args;
                    npcArgs.onCancel?.Invoke();
                }
                else if (navArgs.NavAction.args is MGoToPositionLocalEventArgs)
                {
                    MGoToPositionLocalEventArgs posArgs = (MGoToPositionLocalEventArgs)navArgs.NavAction.args;
                    posArgs.onCancel?.Invoke();
                }
                return false;
            }

            MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, navArgs);
            return true;
        }

        /// <summary>
        /// Stops the player's current navigation; does nothing when the entity manager, the player
        /// or its navigation component is missing.
        /// </summary>
        public void Interrupt(bool toIdle = true)
        {
            if (!(MEntityMgr.singleton != null &&
                 MEntityMgr.singleton.PlayerEntity != null &&
                 MEntityMgr.singleton.PlayerEntity.NavComp != null))
                return;

            MEntityMgr.singleton.PlayerEntity.NavComp.Interrupt(toIdle);
        }

        /// <summary>
        /// True means wait and try later: the player is neither movable nor flying, or is casting a
        /// skill or singing. No player gives false, so callers go on to NeedIgnore, which then
        /// rejects.
        /// </summary>
        public bool NeedReTry()
        {
            MPlayer entry = MEntityMgr.singleton.PlayerEntity;
            if (entry == null)
            {
                return false;
            } 

            if (!entry.IsMovable && entry.IsFly == false)
            {
                return true;
            }

            StateDefine curState = entry.CurrentState;
            if(curState == StateDefine.kStateDefault)
            {
                return false;
            }

            if (curState == StateDefine.kStateSkill || curState == StateDefine.kStateSinging)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True means drop the request: no player, or a state other than default unless the special
        /// component's active interrupt is on. Callers ask it only after NeedReTry returned false.
        /// </summary>
        public bool NeedIgnore()
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null)
            {
                return true;
            }

            StateDefine curState = player.CurrentState;
            if (curState == StateDefine.kStateDefault)
            {
                return false;
            }
            if (player.SpecialComp.IsActiveInterrupt)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the navigation component's current destination, or (-1, -1, -1) when there is no
        /// player, no navigation component or no navigation running; it does not read _nowDesPos.
        /// </summary>
        public Vector3 GetNowDesPos()
        {
            Vector3 notValidPos = new Vector3(-1, -1, -1);
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null)
            {
                return notValidPos;
            }

            if (player == null || player.NavComp == null)
            {
                return notValidPos;
            }

            if (!player.NavComp.IsNavigation)
            {
                return notValidPos;
            }

            notValidPos = player.NavComp.Destination;
            return notValidPos;
        }

        /// <summary>
        /// Every active disable entry from both sources, so _navigationEnabled needs only a count;
        /// the two maps give per-key reference counts over the same pooled objects.
        /// </summary>
        List<MTransferMgr.NavigationDisabledInfo> _disableCache = new List<MTransferMgr.NavigationDisabledInfo>();
        Dictionary<int, MTransferMgr.NavigationDisabledInfo> _systemNavigationDisabledCount = new Dictionary<int, MTransferMgr.NavigationDisabledInfo>();
        Dictionary<string, MTransferMgr.NavigationDisabledInfo> _uiNavigationDisabledCount = new Dictionary<string, MTransferMgr.NavigationDisabledInfo>();

        /// <summary>
        /// Enabled only when no disable entry exists. Otherwise each entry's callback runs on every
        /// refused request, so a blocker hears about each attempt.
        /// </summary>
        bool _navigationEnabled()
        {
            bool isEnabled = _disableCache.Count == 0;
            if (!isEnabled)
            {
                foreach (var data in _disableCache)
                {
                    data.Callback?.Invoke();
                }
            }

            return isEnabled;
        }

        /// <summary>
        /// Pooled entry: Count is the number of unmatched disable calls for its key, and Callback
        /// is the latest one passed.
        /// </summary>
        internal class NavigationDisabledInfo
        {
            public uint Count = 0;
            public Action Callback;
        }

        /// <summary>
        /// The first disable for an id creates an entry and interrupts any walk in progress; later
        /// ones only raise the count and replace the callback, so two disables need two enables.
        /// </summary>
        public void NavigationDisabledBySystem(int systemId, Action callback = null)
        {
            NavigationDisabledInfo info;
            if (_systemNavigationDisabledCount.TryGetValue(systemId, out info))
            {

                info.Count++;
                info.Callback = callback;
            }
            else
            {
                info = MCommonObjectPool<NavigationDisabledInfo>.Get();
                info.Count = 1;
                info.Callback = callback;
                _systemNavigationDisabledCount.Add(systemId, info);
                _disableCache.Add(info);
                Interrupt();
            }
        }

        /// <summary>
        /// Unknown ids are ignored. When the count drops below 1 the entry leaves both collections
        /// and returns to the pool; Count is at least 1 while stored, so the unsigned decrement
        /// does not wrap.
        /// </summary>
        public void NavigationEnabledBySystem(int systemId)
        {
            NavigationDisabledInfo info;
            if (_systemNavigationDisabledCount.TryGetValue(systemId, out info))
            {
                info.Count--;
                if (info.Count < 1)
                {
                    info.Callback = null;
                    _systemNavigationDisabledCount.Remove(systemId);
                    _disableCache.Remove(info);
                    MCommonObjectPool<NavigationDisabledInfo>.Release(info);
                }
            }
        }

        /// <summary>
        /// Same reference counting as NavigationDisabledBySystem, keyed by UI name instead of
        /// system id.
        /// </summary>
        public void NavigationDisabledByUI(string uiName, Action callback = null)
        {
            NavigationDisabledInfo info;
            if (_uiNavigationDisabledCount.TryGetValue(uiName, out info))
            {
                info.Count++;
                info.Callback = callback;
            }
            else
            {
                info = MCommonObjectPool<NavigationDisabledInfo>.Get();
                info.Count = 1;
                info.Callback = callback;
                _uiNavigationDisabledCount.Add(uiName, info);
                _disableCache.Add(info);
                Interrupt();
            }
        }

        /// <summary>
        /// Mirror of NavigationEnabledBySystem for UI names.
        /// </summary>
        public void NavigationEnabledByUI(string uiName)
        {
            NavigationDisabledInfo info;
            if (_uiNavigationDisabledCount.TryGetValue(uiName, out info))
            {
                info.Count--;
                if (info.Count < 1)
                {
                    info.Callback = null;
                    _uiNavigationDisabledCount.Remove(uiName);
                    _disableCache.Remove(info);
                    MCommonObjectPool<NavigationDisabledInfo>.Release(info);
                }
            }
        }
    }


}
