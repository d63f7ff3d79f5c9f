/*
 * Tests the game camera against a player entity that has entered a scene. The constructor loads
 * the entity tables from the nearest Data/Entities folder above the test assembly. It adds scene 9
 * with camera config 1 only when SceneTable lacks that row, defines the Lua globals the scene code
 * calls, and gives the shared game camera a Unity camera that outlives scene loads. Player builds
 * the player, gives it run speed 5 and enters scene 9; EntitiesTests reuses it. Frames fixes each
 * frame at 0.1 s, so one frame of running covers 0.5 units, and the follow distances asserted
 * below come from that.
 */
using System.IO;
using MoonCommonLib;
using UnityEngine;
using Xunit;
using ZalnoRel;

namespace Game.Tests
{
    [Collection("Game")]
    public class CameraTests
    {
        private readonly GameFixture _game;

        public CameraTests(GameFixture game)
        {
            // The player set-up of EntitiesTests, on its tables.
            _game = game;
            // Walks up from the assembly's folder one parent at a time until a folder holding
            // Data/Entities is found.
            string dir = Path.GetDirectoryName(typeof(CameraTests).Assembly.Location);
            while (!Directory.Exists(Path.Combine(dir, "Data", "Entities"))) dir = Path.GetDirectoryName(dir);
            // Each file name is the table name, so Data/Entities/X.txt is copied to
            // StreamingAssets/Table/X.txt and reloaded.
            foreach (string file in Directory.GetFiles(Path.Combine(dir, "Data", "Entities"), "*.txt"))
                Table(Path.GetFileNameWithoutExtension(file), File.ReadAllText(file));
            MGlobalConfig.singleton.Preload();
            // The `or` keeps a MessageRouter that earlier Lua set, such as the door recorder below
            // or a CommandTests router; an empty one is made only if none exists.
            MGame.singleton.LuaEngine.DoString("GlobalEventBus = {Dispatch = function() end} EventConst = {Names = {}} MessageRouter = MessageRouter or {OnMessage = function() end}");
            _game.Write("Resources/Prefabs/Roles/Swordman.prefab", "Swordman");
            foreach (string hud in new[] { "RoleName", "SkillName", "TimeTextName", "MonsterName", "GuildName", "NpcName", "DungeonLifeName", "MatchTxt", "MapTxt", "PlatformTxt" })
                _game.Write("Resources/UI/HUDMeshDatas/HUDTextConfigData/" + hud + ".asset", "{}");
            // SceneTests' scenes (7, 8, the PvP 10) and Lua, and scene 9 with camera config 1: 8 m away, 40 degrees up.
            if (SceneTable.singleton.GetByID(9) == null)
            {
                // Row 9 holds five cells, then 42 tabs, so its 1 lands at zero-based column 46.
                // When row 9 is missing, the whole SceneTable is replaced by rows 7, 8, 9 and 10.
                Table("SceneTable", "ID:uint\tSceneType:uint\tStageType:int\tSceneCfgFile:string\tSceneUnityFile:string[]\n" +
                    "7\t1\t4\tTestScene\tScenes/TestScene\n8\t1\t4\t\tScenes/Meadow\n9\t1\t4\t\tScenes/Meadow" + new string('\t', 42) + "1\n10\t5\t4\t\tScenes/Arena\n"); // CamConfig is column 46
                // Row 1 reads: distance 8 (range 4 to 12), rotation 40 (range 10 to 70), distance
                // change on, transverse off, speeds 5 and 90. RotY is asserted as 40 later.
                Table("CameraConfigTable", "ID:int\tMode:int\tOrgCameraDis:float\tMaxCameraDis:float\tMinCameraDis:float\tOrgCameraRot:float\tMaxCameraRot:float\tMinCameraRot:float\tCanChangeDistance:bool\tCanTransverse:bool\tCameraSpeedDis:float\tCameraSpeedRot:float\n" +
                    "1\t0\t8\t12\t4\t40\t70\t10\t1\t0\t5\t90\n");
            }
            // The global `game` marks that this set-up has already run in this Lua state. Its
            // metatable makes any field a no-op function, so any game.X() call does nothing.
            // MessageRouter collects names containing 'Door' into `got`.
            if (!MGame.singleton.LuaEngine.DoString<bool>("return game ~= nil"))
                MGame.singleton.LuaEngine.DoString("got = '' MessageRouter = {} function MessageRouter:OnMessage(name) if name:find('Door') then got = got .. name .. ';' end end\n" +
                    "BuffTriggerCondition = { IsOpen = function() return true end, IsShut = function() return false end }\n" +
                    "game = setmetatable({}, { __index = function() return function() end end })\n" +
                    "ModuleMgr = { SceneEnterMgr = { SetLoadingProgress = function() end }, WorldMapInfoMgr = { GetDynamicDisplayNpcs = function() return {} end } }\n" +
                    "UIMgr = { DeActiveUI = function() end }");
            // The game's camera outlives scene loads; one another test made is lost with its scene.
            MCamera gameCam = MScene.singleton.GameCamera;
            // UCam is null when no Unity camera was made yet or when it went with a scene. An
            // inited MCamera is uninitialised first, then given a fresh camera.
            if (gameCam.UCam == null)
            {
                if (gameCam.IsInited) gameCam.Uninit();
                var cam = new GameObject("Main Camera") { tag = "MainCamera" };
                cam.AddComponent<Camera>();
                cam.AddComponent<MSkyboxBuffer>();
                gameCam.InitCamera(cam.GetComponent<Camera>());
            }
            // Keeps the camera object through the scene switch that Player makes.
            Object.DontDestroyOnLoad(gameCam.UCam.gameObject);
        }

        /// <summary>
        /// Unloading first makes ReadFile parse the text just written instead of keeping an earlier
        /// copy of the table.
        /// </summary>
        private void Table(string name, string text)
        {
            _game.Write("StreamingAssets/Table/" + name + ".txt", text);
            MCppTableLoader.singleton.UnloadTable(name);
            MCppTableLoader.singleton.ReadFile(name);
        }

        /// <summary>Frames of 0.1 s each.</summary>
        private void Frames(int count)
        {
            // A capture frame rate of 10 advances game time by 1/10 s per frame whatever the real
            // time. The earlier rate is put back afterwards for other callers.
            int rate = Time.captureFramerate;
            Time.captureFramerate = 10;
            _game.RunFrames(count);
            Time.captureFramerate = rate;
        }

        /// <summary>
        /// Internal so that EntitiesTests can build its player through it; UID 5 is the entity id
        /// the attribute notify below targets.
        /// </summary>
        internal MPlayer Player()
        {
            MPlayerInfo.singleton.UID = 5;
            MPlayerInfo.singleton.ProID = 1000;
            MPlayerInfo.singleton.IsMale = true;
            MPlayerInfo.singleton.SetPosEnterScene(0, 0, 0, 0);
            // The stage is switched only when none is concrete. Up to 100 frames are then run
            // until the player entity exists.
            if (!MStageMgr.singleton.IsConcrete) MStageMgr.singleton.SwitchTo(EMStage.Wild, 0);
            for (int i = 0; i < 100 && MEntityMgr.singleton.PlayerEntity == null; i++) Frames(1);
            MScene.singleton.AfterLoadScene();
            // 500 scaled down by 100 gives 5 units a second, which is 0.5 units per 0.1 s frame.
            var attrs = new PtcG2C_AttrUpdateNotify(); // run speed 5
            attrs.Data.EntityId = 5;
            attrs.Data.AttrList.Add(new TALNEVEX.AttrCompareInfo { AttrType = (uint)TALNEVEX.AttrType.AttrBasicMoveSpdFinal, CurValue = 500 });
            attrs.Process();
            // Entering the scene ends the stage's switch and puts the camera on the player.
            if (MStageMgr.singleton.IsSwitchingScene || MScene.singleton.SceneID != 9)
            {
                // Up to 40 tries, each running a frame, answering the enter-scene step and
                // sleeping 50 ms, until the stage stops switching.
                MScene.singleton.SwitchScene(9, 0, 0, 0);
                for (int i = 0; i < 40 && MStageMgr.singleton.IsSwitchingScene; i++)
                {
                    Frames(1);
                    MScene.singleton.OnReceivedDoEnterScene(); // what the server's DoEnterScene reply does
                    System.Threading.Thread.Sleep(50);
                }
            }
            MNavigationMgr.singleton.OnSceneLoaded(9908); // the one scene whose nav name needs no SceneTable
            return MEntityMgr.singleton.PlayerEntity;
        }

        [Fact]
        public void CameraFollowsThePlayerAsItMovesAndLooksAtIt()
        {
            MPlayer player = Player();
            MCamera cam = MScene.singleton.GameCamera;
            Assert.False(MStageMgr.singleton.IsSwitchingScene);
            Assert.Same(player, cam.Target);
            Assert.Equal(MCameraState.Normal, cam.CameraState);
            Assert.Equal(40f, cam.RotY); // the scene's camera config
            // The target is 5 units away, so at 5 units a second it is reached in 10 frames; 30
            // frames leave room for the camera to settle.
            Vector3 to = player.Position + new Vector3(3, 0, 4);
            MMoveEventArgs e = MEventPool<MMoveEventArgs>.GetEvent();
            e.targetPos = to;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Move, player, e);
            for (int i = 0; i < 30; i++)
            {
                Frames(1);
                Vector3 look = cam.FollowPoint + cam.TargetOffset;
                Assert.True(Vector3.Distance(player.Position, cam.FollowPoint) < 0.5f); // within a tenth of run speed
                // The camera sits exactly where CntPos puts it from its rotations and distance
                // around the look point, to three decimals.
                Assert.Equal(0f, Vector3.Distance(MCameraHelper.CntPos(cam.RotX, cam.RotY, cam.Dis, look), cam.TransCam.position), 3);
                // The camera's forward vector is within 0.1 degrees of the direction to the look
                // point.
                Assert.True(Vector3.Angle(cam.TransCam.forward, look - cam.TransCam.position) < 0.1f);
            }
            Assert.Equal(0f, Vector3.Distance(to, player.Position), 3);
            Assert.True(Vector3.Distance(to, cam.FollowPoint) <= 0.01f); // eased onto the player
            Assert.True(cam.Dis > 0f);
            // At rest, the camera's distance to the player's look point equals Dis to two
            // decimals.
            Assert.Equal(cam.Dis, Vector3.Distance(to + cam.TargetOffset, cam.TransCam.position), 2);
        }

        [Fact]
        public void FollowPointSnapsToAFarJumpAndTrailsANearOneByATenthOfRunSpeed()
        {
            MPlayer player = Player();
            MCamera cam = MScene.singleton.GameCamera;
            // 30 frames let the follow point settle on the standing player before the jumps.
            Frames(30);
            player.Position += new Vector3(2, 0, 0); // run speed 5: 0.5 < 2 < 5
            Frames(1);
            // The 2-unit jump is clamped to one frame of run (0.5) less 0.01, which gives 0.49.
            Assert.Equal(0.49f, Vector3.Distance(player.Position, cam.FollowPoint), 3); // held at a tenth of run speed, less 0.01
            // 6 units is more than the run speed of 5, so the follow point jumps straight onto the
            // player.
            player.Position += new Vector3(0, 0, 6);
            Frames(1);
            Assert.Equal(player.Position, cam.FollowPoint);
        }

        [Fact]
        public void SelfPhotoModeTurnsToThePlayerWithoutClippingAndBackToNormal()
        {
            MPlayer player = Player();
            MCamera cam = MScene.singleton.GameCamera;
            // Setting photo mode and its camera mode changes the camera state at once, with no
            // frame run.
            MPlayerInfo.singleton.IsPhotoMode = true;
            MPlayerInfo.singleton.CurrentPhotoCameraMode = MCameraState.SelfPhoto;
            Assert.Equal(MCameraState.SelfPhoto, cam.CameraState);
            Assert.True(player.InSelfy);
            Assert.False(cam.GetMComponent<MCameraClipComponent>().Enabled);

            // Leaving photo mode restores the normal state and turns clipping back on without a
            // frame.
            MPlayerInfo.singleton.IsPhotoMode = false;
            Assert.Equal(MCameraState.Normal, cam.CameraState);
            Assert.False(player.InSelfy);
            Assert.True(cam.GetMComponent<MCameraClipComponent>().Enabled);
        }

        [Fact]
        public void TheShadowCameraIsTheOneItsPrefabTags()
        {
            // The prefab text makes an object with a Camera component that is tagged ShadowCamera.
            _game.Write("Resources/Scenes/ShadowProbe.prefab", "Shadow Camera : Camera\n  @GameObject.tag = ShadowCamera\n");
            GameObject go = Object.Instantiate(Resources.Load<GameObject>("Scenes/ShadowProbe"));
            try
            {
                // The shadow instance is found by its tag, so it is the object just instantiated.
                Assert.Same(go, MPostEffectMgr.DepthMapShadowInstance.gameObject);
            }
            finally
            {
                // Destroyed in finally so that the tagged camera never stays behind for later
                // tests.
                Object.DestroyImmediate(go);
            }
        }
    }
}
