/*
 * Owns one instance per stage and runs each stage switch as an enumerator that Update advances one
 * step per frame. SwitchTo rejects a request for the current stage and scene. doSwitch then leaves
 * the old scene and stage and swaps the current stage. Unless the target is a transfer, it waits
 * for the loading screen and an empty-scene load. Finally it resets the player, enters the new
 * stage and hands off to MScene to load or transfer. OnSceneLoaded and OnEnterScene later close
 * the loading UI and clear IsSwitchingScene, which doSwitch set at its start.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using MoonCommonLib;
using Protocol;
using ROGameLibs;
using Scenario;
using Object = UnityEngine.Object;
using TALNEVEX;

namespace ZalnoRel
{
    public class MStageMgr : MSingleton<MStageMgr>
    {
        /// <summary>
        /// Indexes _stages by the enum's integer value, so each entry must sit at the index of the
        /// EMStage it was built with, e.g. MSelectCharStage at (int)EMStage.SelectChar.
        /// </summary>
        public MStage CurrentStage { get { return _stages[(int)_curStage]; } }
        public bool IsConcrete { get { return CurrentStage.IsConcrete; }}
        public bool IsSelectChar { get { return CurrentStage.IsSelectChar; }}
        public bool IsLogin { get { return CurrentStage.IsLogin; }}
        public bool IsSwitchingScene {  get; private set; } = false;
        public bool IsDungeon { get { return CurrentStage.IsDungeon; } }
        public bool IsSwitchingLine { get; set; } = false;

        /// <summary>
        /// Order matters: CurrentStage looks stages up by (int)EMStage, so a new stage must be
        /// placed at its enum value's position.
        /// </summary>
        MStage[] _stages = new MStage[]
        {
            new MNullStage(),
            new MLoginStage(),
            new MSelectCharStage(),
            new MHallStage(),
            new MWildStage(),
            new MDungeonStage(),
            new MArenaPreStage(),
            new MArenaStage(),
            new MCookingStage(),
            new MFreshSelectcharStage(),
            new MBattlePreStage(),
            new MBattleStage(),
            new MRingPreStage(),
            new MRingStage(),
            new MMatchPreStage(),
            new MMatchStage(),
        };
        EMStage _curStage = EMStage.Null;

        /// <summary>
        /// The running switch, or null; a new SwitchTo overwrites it, so an unfinished earlier
        /// switch is no longer advanced.
        /// </summary>
        IEnumerator _doSwithEnum = null;

        #region Update
        internal void Update( float fDeltaT )
        {
            // One MoveNext per frame drives doSwitch; each yield return null inside it waits one
            // frame, and a finished enumerator is dropped.
            if (_doSwithEnum != null)
            {
                if(!_doSwithEnum.MoveNext())
                {
                    _doSwithEnum = null;
                }
            }
            CurrentStage.Update(fDeltaT);
            // Gameplay input only runs on concrete stages, while keyboard input is polled every
            // frame regardless.
            if(CurrentStage.IsConcrete)
                MInput.singleton.Update();
            // for debug
            MInput.singleton.UpdateKeyboard();
        }

        internal void LateUpdate( float fDeltaT)
        {
            CurrentStage.LateUpdate(fDeltaT);
        }
        #endregion

        #region Stage
        public void SwitchTo(EMStage toStage, uint toSceneID, uint toSceneLine = 0, int activedIdx = 0, EnterSceneCameraFadeType cameraFadeType = EnterSceneCameraFadeType.CameraFadeTypeFade, bool isWatchWar = false, uint sceneUid = 0)
        {
            // A request matching both the current stage and the scene being loaded is logged and
            // ignored; the same stage with another scene, or another stage with the same scene,
            // proceeds.
            if (toStage == _curStage && toSceneID == MScene.singleton.ToSceneID)
            {
                MDebug.singleton.AddErrorLog(string.Format("Duplicate SwitchTo {0}", toSceneID));
                return;
            }
            MScene.singleton.BeforeLoadScene();
            // Only creates the enumerator; no step of the switch runs until the next Update.
            _doSwithEnum = doSwitch(toStage, toSceneID, toSceneLine, activedIdx, cameraFadeType, isWatchWar, sceneUid);
        }

        IEnumerator doSwitch(EMStage toStage, uint toSceneID, uint toSceneLine = 0, int activedIdx = 0, EnterSceneCameraFadeType cameraFadeType = EnterSceneCameraFadeType.CameraFadeTypeFade, bool isWatchWar = false, uint toSceneUID = 0)
        {
            // Stays true until OnEnterScene clears it.
            IsSwitchingScene = true;
            // A transfer skips the loading screen and the empty-scene step, and later uses
            // TransferScene instead of SwitchScene.
            bool isTransfer = MScene.singleton.IsTransfer(toSceneID);
            MDebug.singleton.AddGreenLogF("SwitchTo, stage={0}, sceneId={1}, SceneLine={2}, activedIdx={3}, isTransfer={4}",
                toStage, toSceneID, toSceneLine, activedIdx, isTransfer);

            if (toSceneID != 0)
            {
                MGame.singleton.LuaEngine.Require("ModuleMgr/MapInfoMgr");
                MGame.singleton.LuaEngine.CallFunc<int>("ModuleMgr.MapInfoMgr.SwitchToScene", (int)toSceneID);
            }

            // Both leave steps run while _curStage still names the old stage, so
            // CurrentStage.OnLeaveStage reaches the stage being left.
            OnLeaveScene(toStage, toSceneID, isTransfer);
            OnLeaveStage(isTransfer);

            MPlayerInfo.singleton.IsPhotoMode = false;
            MPlayerInfo.singleton.IsWatchWar = isWatchWar;
            MWaitingDataMgr.singleton.ClearAll();
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            // The null-conditional also covers a missing player: a null player yields a null
            // state, which is not dead, and ?. then skips ForceToDefault.
            if (player?.CurrentState != StateDefine.kStateDead)
            {
                player?.Machine?.ForceToDefault();
            }

            EMStage oldStage = _curStage;
            // From here CurrentStage is the new stage, even though its OnEnterStage runs only
            // after loading.
            _curStage = toStage;
            if (!isTransfer)
            {
                // The loading screen must finish before Lua is told loading started; bgIdx, the
                // loader's return value, is sent to Lua with the scene id.
                int bgIdx = MScene.singleton.LoadingLoader.StartLoading(toSceneID, oldStage, toStage);

                while (!MScene.singleton.LoadingLoader.LoadFinished)
                {
                    yield return null;
                }

                // The first switch out of Null, or a switch with no scene, sends no LOADING_START.
                if (oldStage != EMStage.Null && toSceneID != 0)
                {
                    MGame.singleton.LuaEngine.SendMessageToLua("LOADING_START", toSceneID, bgIdx);
                }

                MScene.singleton.SceneLoader.StopLoading();

                // Loading Empty in the default single mode unloads the previous scene before
                // MScene loads the target.
                AsyncOperation sceneLoad = SceneManager.LoadSceneAsync("Empty");
                while (!sceneLoad.isDone)
                {
                    yield return null;
                }
            }

            if (!MCutSceneMgr.singleton.AllowStop)
            {
                MCutSceneMgr.singleton.UnLimitClearState();
            }

            IsSwitchingLine = isTransfer && MScene.singleton.SceneLine != toSceneLine;
            if (IsSwitchingLine)
            {
                MScene.singleton.MarkChangingLine();
            }

            // On a concrete stage the player is created if missing, or else has revives, skills,
            // the name bar, navigation and guidance reset; a line change leaves the player as is.
            if (CurrentStage.IsConcrete && !IsSwitchingLine)
            {
                if (player == null)
                {
                    MPlayerInfo.singleton.InitPlayerEntity();
                }
                else
                {
                    player.ReviveNumber = 0;
                    player.Skill.StopAllSkill(false);
                    MSKillPlayNamePlayBarEventArgs _barArgs = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
                    _barArgs.nameTotalTime = 0;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_Skill_InterruptName_StopBar, player, _barArgs);
                    MEntityMgr.singleton.PlayerEntity.NavComp.LeaveScene();
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_StopGuide, player);
                }
            }

            if (null != MEntityMgr.singleton.PlayerEntity)
                MEventMgr.singleton.FireEvent(MEventType.MEvent_RefreshHideState, MEntityMgr.singleton.PlayerEntity);

            // The new stage receives oldStage, captured before _curStage was swapped.
            OnEnterStage(oldStage, toSceneID);

            // With scene id 0 no scene load or transfer is started; only the stage changes.
            if (toSceneID != 0)
            {
                if (isTransfer)
                {
                    MScene.singleton.TransferScene(toSceneID, activedIdx, toSceneLine, cameraFadeType);
                }
                else
                {
                    MScene.singleton.SwitchScene(toSceneID, activedIdx, toSceneLine, toSceneUID);
                }
            }
            MInput.singleton.Reset();
            _doSwithEnum = null;
        }

        internal void OnLeaveScene(EMStage toStage, uint toSceneID, bool transfer)
        {
            if (MCutSceneMgr.singleton.AllowStop)
            {
                MCutSceneMgr.singleton.Clear(false);
            }

            // Entities survive a switch to SelectChar; both clears receive false only when heading
            // to Login.
            if (toStage != EMStage.SelectChar)
                MEntityMgr.singleton.ClearAll(toStage != EMStage.Login);
            MFxMgr.singleton.ClearAll(toStage != EMStage.Login);
            MScene.singleton.SceneServerReady = false;
            MScene.singleton.OnLeaveScene(transfer);
            if (null != MScene.singleton.GameCamera)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Clear_Occluder, MScene.singleton.GameCamera);
            }
            if (null != MEntityMgr.singleton.PlayerEntity)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_StopMove, MEntityMgr.singleton.PlayerEntity);
            }
            MSkyboxEventArgs eventArgs2 = MEventPool<MSkyboxEventArgs>.GetEvent();
            // The skybox event always names the Dungeon stage and asks to open, whatever the
            // target stage is.
            eventArgs2.stage = EMStage.Dungeon;
            eventArgs2.isOpen = true;
            MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OpenSkyBox, eventArgs2);

            DungeonsTable.RowData sceneOld = DungeonsTable.singleton.GetByDungeonsID((int)MScene.singleton.SceneID);
            DungeonsTable.RowData sceneNew = DungeonsTable.singleton.GetByDungeonsID((int)toSceneID);
            // Auto-battle keeps running only when both scenes are dungeon rows of type 3, e.g. 3
            // to 3; an unknown id on either side, or any other type, stops it.
            bool equalAndPve = sceneOld != null && sceneOld.DungeonsType == 3 && sceneNew != null && sceneNew.DungeonsType == sceneOld.DungeonsType;
            if (!equalAndPve)
                MGame.singleton.LuaEngine.SendMessageToLua("ENUM_UI_STOP_AUTOBATTLE"); 
        }
        internal void OnLeaveStage(bool transfer)
        {
            CurrentStage.OnLeaveStage(transfer);
            
        }
        internal void OnEnterStage(EMStage oldStage, uint toSceneId)
        {
            CurrentStage.OnEnterStage(oldStage, toSceneId);
        }

        internal void OnSceneLoaded(uint toSceneId, uint toSceneLine, bool transfer, int activedSceneIdx = 0, uint sceneUid = 0)
        {
            // MScene finishes its own load handling before the current stage's hook and the global
            // scene-change event fire.
            MScene.singleton.OnSceneLoaded(toSceneId, toSceneLine, transfer, activedSceneIdx, sceneUid);

            CurrentStage.OnSceneLoaded(transfer);
            MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Scene_Change);
            MoonCommonLib.Updater.MUpdaterUI.Close();
            // Only a full switch opened the loading screen, so only it sends LOADING_END and stops
            // the loader.
            if(!transfer)
            {
                MGame.singleton.LuaEngine.SendMessageToLua("LOADING_END");
                MScene.singleton.LoadingLoader.StopLoading();
            }
        }

        internal void OnEnterScene(uint toSceneId, uint toSceneLine, bool transfer)
        {
            // Closes the switching window opened at the start of doSwitch.
            IsSwitchingScene = false;
            MScene.singleton.OnEnterScene(toSceneId, toSceneLine, transfer);
        }
        #endregion
    }
}
