/*
 * Keeps track of which scene the client is in and which one it is heading to, and runs the steps
 * for leaving, loading and entering a scene. SwitchScene resolves the target's Unity scene files
 * and hands them to the MSceneLoader component. TransferScene reuses the files already loaded and
 * hands off to MSceneTransfer. Both first record ToSceneID and apply the target's SceneData and
 * graphics limits. OnLeaveScene, OnSceneLoaded and OnEnterScene reset or prepare many other
 * singletons, and their transfer flag decides which per-file data is kept. Init must run first,
 * because it creates the loader components and the pooled line list that later calls use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using MoonCommonLib;
using MoonSerializable;
using TALNEVEX;
using ROGameLibs;
using SceneType = ROGameLibs.SceneType;
using ZalnoRel.MSceneEnvoriment;
using ZalnoRel.Theater;

namespace ZalnoRel
{
    public class MScene : MSingleton<MScene>
    {
        /// <summary>
        /// Created in Init and nulled once released. Every helper below checks for null, so calls
        /// made after the release do nothing.
        /// </summary>
        private MFrameRateCount _frameRateCount = null;
        /// <summary>
        /// Set by MarkChangingLine and cleared in OnSceneLoaded. While it is set and the scene is
        /// not entered, Update keeps ticking the gameplay managers.
        /// </summary>
        bool _bIsChangingLine = false;

        public SwitchSceneType SwitchSceneType { get; set; } = SwitchSceneType.SwitchSceneNull;

        /// <summary>
        /// OnSceneLoaded overwrites this only with a nonzero uid, so 0 there means the previous
        /// value is kept.
        /// </summary>
        public uint SceneUID { get; private set; } = 0;

        /// <summary>
        /// Updated only in OnSceneLoaded, so during a load it still holds the scene being left.
        /// </summary>
        public uint SceneID { get; private set; } = 0;       
        //服务器真实下发的 SceneID
        public uint ServerSceneId { get; private set; } = 0;

        private uint _sceneLine = 0;
        /// <summary>
        /// The setter notifies Lua only when the value changes. OnSceneLoaded writes the field
        /// directly and sends the same event every time.
        /// </summary>
        public uint SceneLine
        {
            get { return _sceneLine; }
            set
            {
                if (_sceneLine != value)
                {
                    _sceneLine = value;
                    MSingleton<MGame>.singleton.LuaEngine.SendEventToLua("SceneLineChange", _sceneLine);
                }
            }
        }

        // transfer to scene id
        public uint ToSceneID { get; private set; } = 0;

        /// <summary>
        /// Position in _sceneNames of the Unity scene whose root objects are active. It is set by
        /// SwitchScene, TransferScene and SetActivedScene.
        /// </summary>
        private int _activedSceneNameIdx = 0;
        /// <summary>
        /// Filled by SwitchScene from MSceneMgr and kept across transfers. IsTransfer treats null
        /// as nothing loaded yet.
        /// </summary>
        private string[] _sceneNames = null;

        public string ActivedSceneName
        {
            get
            {
                // An index past the end gives an empty string, e.g. with two names and index 2.
                return _sceneNames.Length > _activedSceneNameIdx ? _sceneNames[_activedSceneNameIdx] : string.Empty;
            }
        }

        public MCamera GameCamera { get; } = new MCamera();

        public bool SceneEntered { get; private set; } = false;

        /// <summary>
        /// SwitchScene resets this to false before starting a load. Other code sets it back to
        /// true.
        /// </summary>
        public bool SceneServerReady { get; set; } = false;

        /// <summary>
        /// False before any SwitchScene or TransferScene has set SceneData.
        /// </summary>
        public bool IsPvp { get { return SceneData != null ? CommonSceneTypeTool.IsScenePVP((SceneType)SceneData.SceneType) : false; } }
        public bool IsPvpPre { get { return SceneData != null ? SceneData.SceneType == (uint)SceneType.kSceneTypeAreaPrepare : false; } }

        // 是否是野外大世界场景
        public bool IsWild { get { return SceneData != null ? SceneData.SceneType == (uint)SceneType.kSceneTypeWild : false; } }

        private bool _openShakeFunc = false;
        public bool OpenShakeFunc
        {
            get
            {
                return _openShakeFunc;
            }
            // Turning the feature off first resets MTouch's acceleration and then clears the flag.
            set
            {
                if (!value)
                    MSingleton<MTouch>.singleton.ResetAcceleration();
                _openShakeFunc = value;
            }
        }
        /// <summary>
        /// Set by modifySceneData when a switch or transfer starts. While loading it therefore
        /// already describes the destination, not the current scene.
        /// </summary>
        public SceneTable.RowData SceneData { get; private set; } = null;
        /// <summary>
        /// A pooled list taken in Init and given back in Uninit, so it is null outside that window.
        /// </summary>
        public List<SceneLineData> SceneLineDatas { get; private set; }
        public int SceneLineCount { get => SceneLineDatas.Count; }
        /// <summary>
        /// True while either the full loader or the transfer component waits for the server.
        /// </summary>
        public bool IsWaitForServer { get => SceneLoader.IsWaitForServer || SceneTransfer.IsWaitForServer; }
        public MSceneLoader SceneLoader { get; private set; } = null;
        public MLoadingLoader LoadingLoader { get; private set; } = null;
        public MSceneTransfer SceneTransfer { get; private set; } = null;
        public MEnvironMgr EnvironmentMgr { get; } = new MEnvironMgr();
        /// <summary>
        /// -1 means unset. OnSceneLoaded applies a client-side period/weather override only when
        /// both this and _weatherType are set.
        /// </summary>
        private int _periodType = -1;
        public int PeriodType { set => _periodType = value; }
        private int _weatherType = -1;
        public int WeatherType { set => _weatherType = value; }
        public MSceneTimeMgr TimeMgr { get; } = new MSceneTimeMgr();

        public bool IsPlayOtherBGM { get; set; } = false;

        public void UpdateSceneLineData(Google.Protobuf.Collections.RepeatedField<SceneLineData> listSceneLineData)
        {
            // Clearing first makes each call replace the list rather than append to it.
            ClearListSceneLine();
            SceneLineDatas.AddRange(listSceneLineData);
        }

        public void MarkChangingLine()
        {
            _bIsChangingLine = true;
        }

        public void ClearListSceneLine()
        {
            SceneLineDatas.Clear();
        }

        void initFrameRateCount()
        {
            _frameRateCount = new MFrameRateCount();
            _frameRateCount.Init();
        }

        void beginFrameRateCount()
        {
            if (_frameRateCount != null)
                _frameRateCount.BeginCount();
        }

        void updateFrameRateCount()
        {
            if (_frameRateCount != null)
                _frameRateCount.Update();
        }

        /// <summary>
        /// Stops counting while the scene is changed. Once the counter reports it has finished, it
        /// is released, so later begin and update calls do nothing.
        /// </summary>
        void pauseFrameRateCount()
        {
            if (_frameRateCount != null)
            {
                _frameRateCount.PauseCount();

                if (_frameRateCount.IsEnd())
                    releaseFrameRateCount();
            }
        }

        void releaseFrameRateCount()
        {
            if (_frameRateCount != null)
            {
                // Ends the count with false, then drops the reference so the release cannot run
                // twice.
                _frameRateCount.EndCount(false);
                _frameRateCount = null;
            }
        }

        /// <summary>
        /// Order matters: the frame counter, then the three loader MonoBehaviours added to the game
        /// root object, then the pooled line list. Update, OnLeaveScene and the switch methods rely
        /// on all of them.
        /// </summary>
        public override bool Init()
        {
            initFrameRateCount();

            SceneLoader = MSingleton<MShell>.singleton.MGameRoot.AddComponent<MSceneLoader>();
            LoadingLoader = MSingleton<MShell>.singleton.MGameRoot.AddComponent<MLoadingLoader>();
            SceneTransfer = MSingleton<MShell>.singleton.MGameRoot.AddComponent<MSceneTransfer>();

            _sceneLine = 0;
            SceneLineDatas = MListPool<SceneLineData>.Get();

            return base.Init();
        }

        public override void Uninit()
        {
            releaseFrameRateCount();

            // The Unity object's bool conversion is false when the component is missing or
            // destroyed.
            if (SceneLoader)
                SceneLoader.StopLoading();

            if (LoadingLoader)
                LoadingLoader.StopLoading();

            // Returned to the pool and nulled, so a second Uninit does not release the same list
            // again.
            if (SceneLineDatas != null)
            {
                MListPool<SceneLineData>.Release(SceneLineDatas);
                SceneLineDatas = null;
            }

            base.Uninit();
        }

        /// <summary>
        /// The camera, first-entry manager and model loading tick every frame. The gameplay
        /// managers tick only inside a scene, or during a line change.
        /// </summary>
        public void Update(float fDeltaT)
        {
            GameCamera.Update(fDeltaT);
            MSingleton<MSceneFirstInMgr>.singleton.Update(fDeltaT);
            MSingleton<MModelLoadMgr>.singleton.Update();

            if (SceneEntered)
            {
                MSingleton<MEntityMgr>.singleton.Update(fDeltaT);
                MSingleton<MUIManager>.singleton.Update(fDeltaT);
                MSingleton<MSceneWallTriggerMgr>.singleton.Update(fDeltaT);
                MSingleton<MSpecialBoxMgr>.singleton.Update(fDeltaT);
                MSingleton<MTransferMgr>.singleton.Update(fDeltaT);
                MSingleton<MSceneObjController>.singleton.Update(fDeltaT);
            }
            else // 切换场景
            {
                // During a line change SceneEntered is false, yet the same managers still run. The
                // entity manager gets an extra true argument here.
                if (_bIsChangingLine)
                {
                    MSingleton<MEntityMgr>.singleton.Update(fDeltaT, true);
                    MSingleton<MUIManager>.singleton.Update(fDeltaT);
                    MSingleton<MSceneWallTriggerMgr>.singleton.Update(fDeltaT);
                    MSingleton<MSpecialBoxMgr>.singleton.Update(fDeltaT);
                    MSingleton<MTransferMgr>.singleton.Update(fDeltaT);
                    MSingleton<MSceneObjController>.singleton.Update(fDeltaT);
                }
            }

            // Called every frame. The counter itself decides whether it is counting between
            // BeginCount and PauseCount.
            updateFrameRateCount();
        }

        public void LateUpdate(float fDeltaT)
        {

            GameCamera.LateUpdate(fDeltaT);

            // Entity late update and theater playback need an entered scene. UI late update runs
            // regardless.
            if (SceneEntered)
            {
                MSingleton<MEntityMgr>.singleton.LateUpdate(fDeltaT);
                MSingleton<MTheaterMgr>.singleton.Update();
            }
            MSingleton<MUIManager>.singleton.LateUpdate();
        }

        /// <summary>
        /// transfer true is the path that keeps the loaded Unity files. Environment setting,
        /// terrain type and maze dungeon state are then kept, and wall triggers are cleared with
        /// false. Setting SceneEntered to false at the end switches Update to its changing-scene
        /// branch.
        /// </summary>
        public void OnLeaveScene(bool transfer)
        {
            pauseFrameRateCount();
            if (!transfer)
            {
                if (MEnvorimentSetting.Available)
                {
                    MEnvorimentSetting.Instance.OnLeaveScene();
                }
                MSingleton<MTerrainTypeMgr>.singleton.OnLeaveScene();
                MSingleton<MMazeDungeonMgr>.singleton.OnLeaveScene();
            }
            MSingleton<MNpcMgr>.singleton.OnLeaveScene();
            TimeMgr.OnLeaveScene();
            EnvironmentMgr.OnLeaveScene();
            MSingleton<MapObjMgr>.singleton.RmObj();
            MSingleton<MAirWallMgr>.singleton.ClearWalls();
            MSingleton<MSceneWallTriggerMgr>.singleton.ClearWallTriggers(!transfer);
            MSingleton<MSceneObjController>.singleton.HideButton(null);
            MSingleton<MSpecialBoxMgr>.singleton.ReleaseAll();
            MSingleton<MSceneSpaceMgr>.singleton.ReleaseSpaceInfo();
            // 摄影模式进退场景相关
            MSingleton<MPlayerInfo>.singleton.IsPhotoMode = false;
            // The line list is emptied here and again in OnSceneLoaded.
            ClearListSceneLine();
            MCheckInCameraManager.OnLeaveScene();
            if (MSingleton<MGame>.singleton.LuaEngine != null)
            {
                // Lua gets the id of the scene being left, since SceneID changes only in
                // OnSceneLoaded.
                MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("game", "OnLeaveScene", SceneID);
            }
            SceneEntered = false;
            IsPlayOtherBGM = false;
            ZalnoRel.CommandSystem.CommandBlockManager.ClearWorkingBlock();
        }

        /// <summary>
        /// Uses the scene-name index stored by SwitchScene or TransferScene. activedSceneIdx goes
        /// only to the terrain manager. Clearing ToSceneID ends the in-transit state that
        /// IsTransfer checks.
        /// </summary>
        public void OnSceneLoaded(uint sceneId, uint sceneLine, bool transfer, int activedSceneIdx = 0, uint sceneUid = 0)
        {
            _bIsChangingLine = false;

            SceneEntered = true;
            ToSceneID = 0;
            SceneUID = sceneUid != 0 ? sceneUid : SceneUID;
            SceneID = sceneId;
            // Writing the field directly skips the property's change check, so the event below
            // fires even when the line is unchanged.
            _sceneLine = sceneLine;

            SetActivedScene(_activedSceneNameIdx);
            MSingleton<MGame>.singleton.LuaEngine.SendEventToLua("SceneLineChange", _sceneLine);

            ClearListSceneLine();

            MSingleton<MSceneTriggerModuleMgr>.singleton.OnSceneDataLoaded();

            MSingleton<MSceneWallTriggerMgr>.singleton.ShowStaticWallTriggers();

            // Camera setup, space info, frame counting and per-file data load only for a concrete
            // stage. The camera is also skipped in solo mode.
            if (MSingleton<MStageMgr>.singleton.IsConcrete)
            {
                if (!MSingleton<MGameContext>.singleton.IsSoloMode)
                {
                    InitSceneCamera(sceneId);
                }

                MSingleton<MSceneSpaceMgr>.singleton.InitSpaceInfo();

                beginFrameRateCount();

                // A transfer keeps the height map, grid, navigation and terrain data of the files
                // already loaded, matching what OnLeaveScene kept.
                if (!transfer)
                {
                    MSingleton<MHeightMapMgr>.singleton.OnSceneLoaded();
                    MSingleton<MSceneGridMgr>.singleton.OnSceneLoaded(sceneId);
                    MSingleton<MNavigationMgr>.singleton.OnSceneLoaded(sceneId);
                    MSingleton<MTerrainTypeMgr>.singleton.OnSceneLoaded(sceneId, activedSceneIdx);
                }
            }

            if (!transfer)
            {
                if (MEnvorimentSetting.Available)
                {
                    MEnvorimentSetting.Instance.OnSceneLoaded(sceneId);
                }

                MSingleton<MMazeDungeonMgr>.singleton.OnSceneLoaded(sceneId);
            }
            else
            {
                // Wall triggers were cleared with false on leaving during a transfer, so they are
                // refreshed here instead of rebuilt.
                MSingleton<MSceneWallTriggerMgr>.singleton.RefreshWallTriggers();
            }

            EnvironmentMgr.OnSceneLoaded(sceneId);

            TimeMgr.OnSceneLoaded();

            // Forbid3D equal to 0 means the 3D view is allowed.
            GameCamera.CanUse3DView = SceneTable.singleton.GetByID(sceneId).Forbid3D == 0;

            if (_periodType != -1 && _weatherType != -1)
            {
                // Both set to Original removes the default client override. Any other pair sets it
                // to that period and weather.
                if (_periodType == (int)MSceneEnvoriment.MPeriodType.MOriginal && _weatherType == (int)MSceneEnvoriment.MWeatherType.MOriginal)
                {
                    MEnvironWeatherGM.ClearClientDataByID((int)MSceneEnvoriment.MEnvironmentType.MSceneDefault);
                }
                else
                {
                    MEnvironWeatherGM.SetClientDataByType((int)MSceneEnvoriment.MEnvironmentType.MSceneDefault, (MSceneEnvoriment.MPeriodType)_periodType, (MSceneEnvoriment.MWeatherType)_weatherType);
                }
            }

            MSingleton<MNpcMgr>.singleton.OnSceneLoaded(sceneId);

            MCheckInCameraManager.OnSceneLoaded();

            // Lua first activates the main panels, then gets the scene-loaded callback with the
            // id.
            MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("game", "ActiveMainPanels");
            MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("game", "OnSceneLoaded", sceneId);
        }

        public void OnEnterScene(uint sceneId, uint toSceneLine, bool transfer)
        {
            // Records the id as sent by the server, separately from SceneID, which OnSceneLoaded
            // sets.
            ServerSceneId = sceneId;

            if (!MSingleton<MGameContext>.singleton.IsSoloMode)
            {
                // When the first-entry manager needs to run, it drives the camera. Otherwise a
                // rotation event with isImmediately set snaps the camera to the player's stored X
                // rotation and the current Y rotation.
                bool bFirstIn = MSingleton<MSceneFirstInMgr>.singleton.NeedRun();
                if (bFirstIn)
                {
                    MSingleton<MSceneFirstInMgr>.singleton.OnSceneLoaded(MSingleton<MPlayerInfo>.singleton.CamRotX, GameCamera.RotY);
                }
                else
                {
                    MCameraRotChangeEventArgs e = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
                    e.rotX = MSingleton<MPlayerInfo>.singleton.CamRotX;
                    e.rotY = GameCamera.RotY;
                    e.isImmediately = true;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTargetRot, GameCamera, e);
                }
            }

            // A configured name plays from "BGM/"+name. An empty name stops the music.
            string bgm = SceneTable.singleton.GetByID(sceneId).BGM;
            if (!string.IsNullOrEmpty(bgm))
                MSingleton<MAudioMgr>.singleton.PlayBGM("BGM/" + bgm);
            else
                MSingleton<MAudioMgr>.singleton.StopBGM();

            // Ambience is always stopped and restarted only when configured, so a scene without
            // one stays silent.
            MSingleton<MAudioMgr>.singleton.StopEnvironment();
            MSingleton<MPlayerInfo>.singleton.UpdateTeamMapInfo();

            string environmentSound = SceneTable.singleton.GetByID(sceneId).EnvironmentSound;
            int environmentType = (int)EnvironmentMgr.CurPeriodType;

            if (!string.IsNullOrEmpty(environmentSound))
            {
                MSingleton<MAudioMgr>.singleton.PlayEnvironment("Ambience/Map/" + environmentSound, environmentType);
            }

            //首次进入特殊场景处理 比如“主题副本”
            if (MSingleton<MPlayerInfo>.singleton.UID != 0)
            {

                //首次进入的场景改为保存在客户端本地
                string key = MSingleton<MPlayerInfo>.singleton.UID.ToString() + '|' + sceneId.ToString();
                // Stored on the client, keyed per player and scene. For player 1001 in scene 20
                // the key is "1001|20". It is false until set below.
                var firstIn = UserDataManager.GetData<bool>("FIRST_IN_SCENE", key);
                // The flag is set whether or not the scene is a theme dungeon, so this check runs
                // once per player per scene.
                if (!firstIn)
                {
                    //首次进入描边飘字
                    if (IsThemeDungeon(sceneId) > 0)
                    {
                        // 进入镜头展示状态
                        var cam = GameCamera;
                        MCameraStateEventArgs e = MEventPool<MCameraStateEventArgs>.GetEvent();
                        e.cgState = MCameraState.ThemeDungeon;
                        MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState, cam, e);

                        MSceneChangeEventArgs e1 = MEventPool<MSceneChangeEventArgs>.GetEvent();
                        e1.toSceneId = sceneId;
                        MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ThemeDungeon, cam, e1);
                    }
                    UserDataManager.SetData<bool>("FIRST_IN_SCENE", key, true);
                }
                // The transfer manager is told about the entry only when a player UID is known.
                MSingleton<MTransferMgr>.singleton.OnEnterScene();
            }
            MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("game", "OnEnterScene", sceneId);
        }

        /// <summary>
        /// Paired with AfterLoadScene: timers are paused, network processing is stopped and Unity's
        /// background loading priority is raised for the load.
        /// </summary>
        public void BeforeLoadScene()
        {
            MSingleton<MTimerMgr>.singleton.IsPause = true;
            MSingleton<MGameContext>.singleton.IsNetworkRun = false;
            Application.backgroundLoadingPriority = ThreadPriority.High;
        }

        public void AfterLoadScene()
        {
            MSingleton<MTimerMgr>.singleton.IsPause = false;
            MSingleton<MGameContext>.singleton.IsNetworkRun = true;
            Application.backgroundLoadingPriority = ThreadPriority.Normal;
        }

        /// <summary>
        /// Only one request is resent. A pending transfer wins over a pending full load.
        /// </summary>
        public void ResendDoEnterScene()
        {
            if (SceneTransfer.IsWaitForServer)
                SceneTransfer.SendDoEnterScene();
            else if (SceneLoader.IsWaitForServer)
                SceneLoader.SendDoEnterScene();
        }

        /// <summary>
        /// Unlike the resend, both components are checked separately, so each one that is waiting
        /// gets the reply.
        /// </summary>
        public void OnReceivedDoEnterScene()
        {
            if (SceneTransfer.IsWaitForServer)
                SceneTransfer.OnDoEnterScene();

            if (SceneLoader.IsWaitForServer)
                SceneLoader.OnDoEnterScene();
        }

        /// <summary>
        /// Resets special-scene overrides, then clamps each graphics setting into the range the row
        /// gives at index 0 (low) and index 1 (high). It then recomputes the quality level and
        /// broadcasts it. Scenes without a row only get the level recomputed.
        /// </summary>
        private void modifySceneData(uint sceneID)
        {
            SceneData = SceneTable.singleton.GetByID(sceneID);

            // 通过特殊场景表格重新设置甘特等级
            MQualityGradeSetting.ResetSpeciaSceneGradeData();
            SpecialSceneEffectTable.RowData data = SpecialSceneEffectTable.singleton.GetBySceneID(sceneID);
            if (data != null)
            {
                MQualityGradeSetting.SetDisplayRoleSimpleModel(data.IsDisplayRoleSimpleModel);
                int oldMaxModelCompeleteNum = MQualityGradeSetting.GetModelDisplayCompeleteNum();
                // E.g. a range of [100, 200]: a current 50 is raised to 100, 300 is lowered to
                // 200, and 150 is kept.
                if (oldMaxModelCompeleteNum < data.MaxModelCompeleteNum[0])
                {
                    MQualityGradeSetting.SetModelDisplayCompeleteNum((int)GrapicSetting.GrapicsType.QUALITY, data.MaxModelCompeleteNum[0]);
                }
                else if (oldMaxModelCompeleteNum > data.MaxModelCompeleteNum[1])
                {
                    MQualityGradeSetting.SetModelDisplayCompeleteNum((int)GrapicSetting.GrapicsType.QUALITY, data.MaxModelCompeleteNum[1]);
                }

                int oldMaxParticleCount = MQualityGradeSetting.GetFxParticleCount();
                if (oldMaxParticleCount < data.MaxParticleCount[0])
                {
                    MQualityGradeSetting.SetFxParticleCount((int)GrapicSetting.GrapicsType.QUALITY, data.MaxParticleCount[0]);
                }
                else if (oldMaxParticleCount > data.MaxParticleCount[1])
                {
                    MQualityGradeSetting.SetFxParticleCount((int)GrapicSetting.GrapicsType.QUALITY, data.MaxParticleCount[1]);
                }

                MCommandPostType oldPostType = MQualityGradeSetting.GetPostType();
                // Enum settings are compared through their int values against the same two-element
                // range.
                if ((int)oldPostType < data.MaxPostType[0])
                {
                    MQualityGradeSetting.SetPostType((int)GrapicSetting.GrapicsType.QUALITY, (MCommandPostType)data.MaxPostType[0]);
                }
                else if ((int)oldPostType > data.MaxPostType[1])
                {
                    MQualityGradeSetting.SetPostType((int)GrapicSetting.GrapicsType.QUALITY, (MCommandPostType)data.MaxPostType[1]);
                }

                ShadowGradeType oldPlayerShadow = MQualityGradeSetting.GetPlayerShadow();
                if ((int)oldPlayerShadow < data.MaxPlayerShadow[0])
                {
                    MQualityGradeSetting.SetPlayerShadow((int)GrapicSetting.GrapicsType.QUALITY, (ShadowGradeType)data.MaxPlayerShadow[0]);
                }
                else if ((int)oldPlayerShadow > data.MaxPlayerShadow[1])
                {
                    MQualityGradeSetting.SetPlayerShadow((int)GrapicSetting.GrapicsType.QUALITY, (ShadowGradeType)data.MaxPlayerShadow[1]);
                }

                ShadowGradeType oldRoleShadow = MQualityGradeSetting.GetRoleShadow();
                if ((int)oldRoleShadow < data.MaxRoleShadow[0])
                {
                    MQualityGradeSetting.SetRoleShadow((int)GrapicSetting.GrapicsType.QUALITY, (ShadowGradeType)data.MaxRoleShadow[0]);
                }
                else if ((int)oldRoleShadow > data.MaxRoleShadow[1])
                {
                    MQualityGradeSetting.SetRoleShadow((int)GrapicSetting.GrapicsType.QUALITY, (ShadowGradeType)data.MaxRoleShadow[1]);
                }

                ShadowGradeType oldNpcShadow = MQualityGradeSetting.GetNpcShadow();
                if ((int)oldNpcShadow < data.MaxNpcShadow[0])
                {
                    MQualityGradeSetting.SetNpcShadow((int)GrapicSetting.GrapicsType.QUALITY, (ShadowGradeType)data.MaxNpcShadow[0]);
                }
                else if ((int)oldNpcShadow > data.MaxNpcShadow[1])
                {
                    MQualityGradeSetting.SetNpcShadow((int)GrapicSetting.GrapicsType.QUALITY, (ShadowGradeType)data.MaxNpcShadow[1]);
                }

                ShadowGradeType oldMonsterShadow = MQualityGradeSetting.GetMonsterShadow();
                if ((int)oldMonsterShadow < data.MaxMonsterShadow[0])
                {
                    MQualityGradeSetting.SetMonsterShadow((int)GrapicSetting.GrapicsType.QUALITY, (ShadowGradeType)data.MaxMonsterShadow[0]);
                }
                else if ((int)oldMonsterShadow > data.MaxMonsterShadow[1])
                {
                    MQualityGradeSetting.SetMonsterShadow((int)GrapicSetting.GrapicsType.QUALITY, (ShadowGradeType)data.MaxMonsterShadow[1]);
                }

                int oldMaxEffectLevel = MQualityGradeSetting.GetFxLevel();
                if (oldMaxEffectLevel < data.MaxEffectLevel[0])
                {
                    MQualityGradeSetting.SetFxLevel((int)GrapicSetting.GrapicsType.QUALITY, data.MaxEffectLevel[0]);
                }
                else if (oldMaxEffectLevel > data.MaxEffectLevel[1])
                {
                    MQualityGradeSetting.SetFxLevel((int)GrapicSetting.GrapicsType.QUALITY, data.MaxEffectLevel[1]);
                }
            }

            // The hardware level passes through the player setting, which the comment above says
            // takes the smaller of the two.
            int nLevel = MQualityGradeSetting.GetHardwareLevel();

            //需要根据硬件等级和玩家的设置取最小值
            nLevel = MSingleton<MPlayerSetting>.singleton.GetQualityGrade(nLevel);
            MQualityGradeSetting.SetCurLevel(nLevel);
            // C# listeners get a global event before Lua gets its own.
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change);
            MSingleton<MGame>.singleton.LuaEngine.SendEventToLua("QualityLevelChange");
        }

        /// <summary>
        /// Leaves _sceneNames untouched, because a transfer moves within the Unity files already
        /// loaded.
        /// </summary>
        public void TransferScene(uint toSceneID, int activedIdx, uint toSceneLine, EnterSceneCameraFadeType cameraFadeType = EnterSceneCameraFadeType.CameraFadeTypeFade)
        {
            MSingleton<MDebug>.singleton.AddLog(string.Format("TransferScene, sceneID={0}, Line={1}", toSceneID, toSceneLine));
            ToSceneID = toSceneID;
            modifySceneData(ToSceneID);
            _activedSceneNameIdx = activedIdx;
            SceneTransfer.TransferScene(toSceneID, toSceneLine, cameraFadeType);
        }

        public void SwitchScene(uint sceneID, int activedIdx, uint toSceneLine, uint sceneUId)
        {
            MSingleton<MDebug>.singleton.AddLog(string.Format("SwitchScene, sceneID={0}, Line={1}", sceneID, toSceneLine));            
            ToSceneID = sceneID;
            modifySceneData(ToSceneID);
            // The target's files replace the current list even if they are empty. In that case
            // nothing is loaded and an error is logged.
            _sceneNames = MSingleton<MSceneMgr>.singleton.GetSceneUnityFile(ToSceneID);
            if (_sceneNames.Length > 0)
            {
                SceneServerReady = false;
                _activedSceneNameIdx = activedIdx;
                // Any load in progress is stopped before the new one starts.
                SceneLoader.StopLoading();

                SceneLoader.LoadScene(sceneID, toSceneLine, _sceneNames, _activedSceneNameIdx, sceneUId);
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLog("No scene file found with id ", sceneID.ToString());
            }
        }

        /// <summary>
        /// Out-of-range indices are logged and ignored. For each loaded Unity scene, only the one
        /// whose name matches the chosen file becomes Unity's active scene, and it alone keeps its
        /// root objects enabled. All the others have theirs disabled.
        /// </summary>
        public void SetActivedScene(int sceneNameIdx)
        {
            if (sceneNameIdx < 0 || sceneNameIdx >= _sceneNames.Length)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("invalid sceneNameIdx, idx={0}", sceneNameIdx);
                return;
            }

            for (int i = 0; i < UnityEngine.SceneManagement.SceneManager.sceneCount; i ++)
            {
                UnityEngine.SceneManagement.Scene scene = UnityEngine.SceneManagement.SceneManager.GetSceneAt(i);

                string rawSceneName = _sceneNames[sceneNameIdx];
                // Only the part after the last '/' is compared, e.g. "Maps/town01" gives "town01".
                // A '/' at position 0 is not stripped, because the check is unityIdx > 0.
                int unityIdx = rawSceneName.LastIndexOf('/');
                if (unityIdx > 0) // Applicable for game scenes following the Unity format "../scenes/name.unity"
                {
                    rawSceneName = rawSceneName.Substring(unityIdx + 1);
                }

                bool isToSceneActived = scene.name == rawSceneName;
                
                // SetActiveScene is called only when the match is not already active.
                if (isToSceneActived && UnityEngine.SceneManagement.SceneManager.GetActiveScene() != scene)
                {
                    // SceneManager.SetActiveScene has limitations in shader fallback and lighting
                    UnityEngine.SceneManagement.SceneManager.SetActiveScene(scene);
                }

                UnityEngine.GameObject[] objects = scene.GetRootGameObjects();
                for (int j = 0; j < objects.Length; j ++)
                {
                    // SetActive is called only for objects whose state must change.
                    if (objects[j].activeSelf != isToSceneActived)
                    {
                        objects[j].SetActive(isToSceneActived);
                    }
                }                
            }

            _activedSceneNameIdx = sceneNameIdx;
        }

        public int GetReviveIndex()//返回值是包含在sceneData.ReviveSceneFace、sceneData.ReviveSceneCamera里面的索引
        {
            // Stays -1 when there is no SceneData, no player entity or no matching revive point.
            int ret = -1;
            if (SceneData != null)
            {
                if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
                {
                    Vector2 pos = new Vector2(MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.x, MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.z);
                    for (int i = 0; i < SceneData.ReviveScenePosition.Count; i++)
                    {
                        // Compares only X and Z, table columns 0 and 2. E.g. a player at (10, 5)
                        // and a point at (10.05, 5.05) are about 0.07 apart, within 0.1, so that
                        // index is returned. The first match wins.
                        if (Vector2.Distance(new Vector2(SceneData.ReviveScenePosition[i, 0], SceneData.ReviveScenePosition[i, 2]), pos) <= 0.1f)
                        {
                            ret = i;
                            break;
                        }
                    }
                }
            }

            return ret;
        }

        //复活后立刻设置相机和玩家的朝向（如果策划在表格中设置了每个出生点的朝向）
        public void SetCameraRotAtRevive()
        {
            // No revive point at the player's position means the camera and facing are left as
            // they are.
            int idx = GetReviveIndex();
            if (SceneData != null && idx >= 0)
            {
                //摄像机朝向
                MCameraRotChangeEventArgs e = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
                e.rotX = SceneData.ReviveSceneCamera[idx];
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTargetRotX, GameCamera, e);
                //玩家朝向
                var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                if (player != null && player.VehicleOrModel != null)
                {
                    // The camera event has already fired, so a short ReviveSceneFace only skips
                    // the player's facing.
                    if (idx >= SceneData.ReviveSceneFace.Length)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog(string.Format("sceneId = {0} ReviveSceneFace 配置有误！", SceneData.ID));
                        return;
                    }
                    player.VehicleOrModel.Forward = MCommonFunctions.FloatToAngle(SceneData.ReviveSceneFace[idx]);
                }
            }
        }

        private void InitSceneCamera(uint toSceneId)
        {
            MCameraConfig cameraConfig = MCameraConfig.GetBySceneId(toSceneId);
            if (cameraConfig != null)
            {
                //摄像机基础参数设置
                GameCamera.CameraConfig = cameraConfig;
                // The clip component is optional, so the cull reset runs only when it exists.
                GameCamera.GetMComponent<MCameraClipComponent>()?.ForceResetCull();

                MCameraTargetChangeEventArgs eArgs = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
                eArgs.target = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                eArgs.isNotOnlyTargetChange = true;
                eArgs.targetOffset = GameCamera.OriginOffset;
                eArgs.desDis = GameCamera.CameraConfig.OrgCameraDis;
                //相机初始朝向
                eArgs.desRotX = SceneData.StartCamFace;
                eArgs.desRotY = GameCamera.StableRotY;
                eArgs.fov = CameraActionData.ORIGIN_FOV;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTarget, GameCamera, eArgs);
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("读取摄像机场景配置失败 sceneId = {0}", toSceneId));
            }
        }

        //返回值> 0, 该场景属于主题副本
        public int IsThemeDungeon(uint toSceneId)
        {
            // Only copy-type scenes are checked. The result is the DungeonsID of the first theme
            // dungeon row with this SceneID, found by a linear scan of the table, or 0.
            SceneTable.RowData sceneRowData = SceneTable.singleton.GetByID(toSceneId);
            if (sceneRowData != null && sceneRowData.SceneType == (uint)SceneType.kSceneTypeCopy)
            {
                DungeonsTable dungeonTable = DungeonsTable.singleton;
                uint numTable = dungeonTable.Size;
                for (uint i = 0; i < numTable; ++i)
                {
                    var item = dungeonTable[i];
                    if (item.SceneID == toSceneId && item.DungeonsType == (int)DungeonsType.kDungeonsTypeTheme)
                        return item.DungeonsID;
                }
                return 0;
            }
            else
            {
                return 0;
            }
        }

        public bool IsLineCrowd(int id)
        {
            // id is a position in SceneLineDatas as filled by UpdateSceneLineData, not a line
            // number.
            SceneLineData LineInfo = SceneLineDatas[id];

            return LineInfo.Status == SceneLineStatus.Crowded;
        }

        /// <summary>
        /// False while a previous move is still pending, i.e. ToSceneID is nonzero. True for the
        /// current scene id. Otherwise true only if every Unity file of the target is already in
        /// _sceneNames: with {A, B} loaded, target {B} is true and {B, C} is false. A target with
        /// no files passes the loop and returns true.
        /// </summary>
        public bool IsTransfer(uint toSceneID)
        {
            if (ToSceneID != 0)
            {
                return false;
            }

            if (SceneID == toSceneID)
            {
                return true;
            }

            if (_sceneNames == null)
            {
                return false;
            }

            string[] toSceneNames = MSingleton<MSceneMgr>.singleton.GetSceneUnityFile(toSceneID);
            for (int i = 0; i < toSceneNames.Length; i ++)
            {
                if (!_sceneNames.Contains(toSceneNames[i]))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
