/*
 * Handles the server's enter-scene notification. If a scene switch is already waiting on the
 * server, a notification for the current scene only resends the enter request. Otherwise it
 * records the switch type, runs EnterSceneNtf, and then shows any tip attached to the packet.
 * EnterSceneNtf looks up the scene row and updates the solo and guild flags. It then dismounts the
 * player, closes any previous dungeon state, opens a new one through events and Lua DungeonMgr
 * calls, and finally maps the stage type to an EMStage for the stage manager.
 */
using System;
using TALNEVEX;
using UnityEngine;
using Scripts.UI;
using MoonCommonLib;

namespace ZalnoRel
{
    internal class Process_PtcG2C_EnterSceneNtf
    {
        public static void Process(PtcG2C_EnterSceneNtf roPtc)
        {
            uint id = roPtc.Data.SceneID;
            int dungeonId = roPtc.Data.DungeonId;
            MSingleton<MDebug>.singleton.AddGreenLogF("Process_PtcG2C_EnterSceneNtf, currentId={0}, toId={1}, Line={2}", MSingleton<MScene>.singleton.SceneID, id, roPtc.Data.SceneLine);
            // Both flags must hold for the packet to count as a repeat of a switch in progress. In
            // that branch a different scene id is dropped with no action, and no tip is shown.
            if (MSingleton<MStageMgr>.singleton.IsSwitchingScene && MSingleton<MScene>.singleton.IsWaitForServer)
            {
                if (id == MSingleton<MScene>.singleton.SceneID)
                {
                    MSingleton<MScene>.singleton.ResendDoEnterScene();
                }
            }
            else
            {
                // SwitchSceneType is stored first, so it is already set when EnterSceneNtf and the
                // stage switch run.
                MSingleton<MScene>.singleton.SwitchSceneType = roPtc.Data.SwitchType;
                Process_PtcG2C_EnterSceneNtf.EnterSceneNtf(id, dungeonId, roPtc.Data.SceneLine, roPtc.Data.Camera, roPtc.Data.SwitchType, roPtc.Data.IsRotateCamera, roPtc.Data.CameraFadeType, roPtc.Data.IsWatcher, roPtc.Data.SceneUid);
                // The tip appears only when the packet carries one, after the switch is requested.
                // Its key is decoded from UTF-8 bytes and its type is cast to the game library's
                // enum.
                if (roPtc.Data.ShowTip != null)
                {
                    MGamelibNetEventListener.OnShowTips(roPtc.Data.ShowTip.StringTableKey.ToStringUtf8(), (ROGameLibs.ShowTipType)roPtc.Data.ShowTip.ShowTipType, roPtc.Data.ShowTip.ShowTime, roPtc.Data.ShowTip.Args);
                }
            }
        }

        /// <summary>
        /// Returns early without switching when the scene id has no table row or its stage type is
        /// not usable. Omitted arguments fade the camera, turn watching off and pass a scene uid of
        /// 0.
        /// </summary>
        public static void EnterSceneNtf(uint sceneId, int dungeonId, uint sceneLine, float camRot, TALNEVEX.SwitchSceneType type, bool isRotateCamera, TALNEVEX.EnterSceneCameraFadeType cameraFadeType = TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade, bool isWatchWar = false, uint sceneUid = 0U)
        {
            SceneTable.RowData sceneData = MSingleton<MSceneMgr>.singleton.GetSceneData(sceneId);
            if (sceneData == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[EnterSceneNtf]invalid scene id: {0}", new object[]
                {
                    sceneId
                });
                return;
            }
            // Solo mode holds only when SyncMode is 0 and SceneType is above 2. For example,
            // SyncMode 0 with SceneType 3 gives true, while SceneType 2 gives false.
            MSingleton<MGameContext>.singleton.IsSoloMode = (sceneData.SyncMode == 0U && sceneData.SceneType > 2U);

            MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (playerEntity != null)
            {
                playerEntity.VehicleComp.UnRideVehicle(true, null);
            }
            // A non-null dungeonData means a dungeon is being left. The Lua hook, the exit event
            // and OnExitDungeons all run before the row is cleared, so they still see the old
            // dungeon.
            if (MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.dungeonData != null)
            {
                MSingleton<MGame>.singleton.LuaEngine.Require("ModuleMgr.DungeonMgr");
                MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("ModuleMgr.DungeonMgr", "OnLeaveDungeon");
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnExitDungeons, MCommonEventArgs<DungeonsTable.RowData>.Get(MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.dungeonData));
                MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.OnExitDungeons();
                MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.dungeonData = null;
            }
            // Becomes true only for a dungeon row whose DungeonsType is 1. It later decides
            // whether the current camera RotX is kept instead of the packet's rotation.
            bool keepCameraRotation = false;
            // Only scene types 3, 5, 6 and 8 attach dungeon data, and a dungeonId of -1 skips the
            // lookup.
            if ((sceneData.SceneType == 3U || sceneData.SceneType == 6U || sceneData.SceneType == 5U) || sceneData.SceneType == 8U)
            {
                if (dungeonId != -1)
                {
                    DungeonsTable.RowData byDungeonsID = DungeonsTable.singleton.GetByDungeonsID(dungeonId);
                    if (byDungeonsID != null)
                    {
                        // The row is stored before the enter event and hooks fire, so they can
                        // read it from PlayerDungeonsInfo.
                        MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.dungeonData = byDungeonsID;
                        MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnEnterDungeons, MCommonEventArgs<DungeonsTable.RowData>.Get(byDungeonsID));
                        MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.OnEnterDungeons();
                        MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("ModuleMgr.DungeonMgr", "OnEnterDungeon");
                        keepCameraRotation = (byDungeonsID.DungeonsType == 1);
                    }
                    else
                    {
                        // An unknown dungeon id is only logged. The switch still goes on with no
                        // dungeon data and keepCameraRotation left false.
                        MSingleton<MDebug>.singleton.AddErrorLog("未找到相应的副本数据!! id为" + dungeonId.ToString());
                    }
                }
            }
            // Set true for SceneType 9 and reset to false for every other scene.
            MSingleton<MPlayerInfo>.singleton.IsInGuild = (sceneData.SceneType == 9U);
            if (sceneData.SceneType > 2U)
            {
                // Every scene type above 2 resets the Lua timer, whether or not dungeon data was
                // found.
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.DungeonMgr.OnResetTime");
            }

            if (type == TALNEVEX.SwitchSceneType.SwitchSceneDeliverButterfly)
            {
                if(MSingleton<MEntityMgr>.singleton.PlayerEntity != null && MSingleton<MEntityMgr>.singleton.PlayerEntity.NavComp != null)
                {
                    MSingleton<MEntityMgr>.singleton.PlayerEntity.NavComp.Interrupt(true);
                }
            }

            EMStage emstage = EMStage.Null;
            // Enum.TryParse accepts a member name or a numeric string. A failed parse logs the raw
            // value and aborts the switch.
            if (Enum.TryParse<EMStage>(sceneData.StageType.ToString(), out emstage))
            {
                switch (emstage)
                {
                // These stages are rejected as targets, so the method logs and returns without
                // switching.
                case EMStage.Null:
                case EMStage.Login:
                case EMStage.SelectChar:
                    MSingleton<MDebug>.singleton.AddErrorLog("[EnterSceneNtf]Try switch to Stage error,Stage:" + emstage.ToString());
                    return;
                }
                // The rotation is written only when isRotateCamera is set. With keepCameraRotation
                // the current GameCamera RotX is copied back; otherwise camRot from the packet is
                // used.
                if (isRotateCamera)
                {
                    MSingleton<MPlayerInfo>.singleton.CamRotX = (keepCameraRotation ? MSingleton<MScene>.singleton.GameCamera.RotX : camRot);
                }
                // SwitchTo runs last, after dungeon state, flags and camera rotation are updated.
                MSingleton<MStageMgr>.singleton.SwitchTo(emstage, sceneId, sceneLine, 0, cameraFadeType, isWatchWar, sceneUid);
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLog("[EnterSceneNtf]Try switch to Stage error,Stage:" + sceneData.StageType.ToString());
            }
        }
    }
}
