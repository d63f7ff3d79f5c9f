/*
 * Drives scene switching through MScene against tables and a Lua world written into the fixture.
 * Entering a scene loads its client scene data and fires its Lua-conditioned triggers, and the
 * environment and weather follow the environment tables and server notices. The tests also cover a
 * stage switch started from Lua, the PvP flag following the scene type, and photo spots being
 * placed again when a scene loads again. The constructor seeds the scene table and Lua stubs only
 * when the Lua global game is still missing. Enter is the shared step that switches scenes and
 * waits for the loader in real time.
 */
using System.IO;
using Google.Protobuf;
using MoonCommonLib;
using PbLocal;
using TALNEVEX;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using ZalnoRel.MSceneEnvoriment;
using ZalnoRel;

namespace Game.Tests
{
    [Collection("Game")]
    public class SceneTests
    {
        private readonly GameFixture _game;

        public SceneTests(GameFixture game)
        {
            _game = game;
            // xUnit builds a new instance for every test, but the Lua state lives on in the
            // fixture. The existing global game shows the setup was already done.
            if (MGame.singleton.LuaEngine.DoString<bool>("return game ~= nil")) return;
            // Scene 7 names the config file TestScene, whose trigger bytes the first test writes,
            // while 8 and 10 have no config file. Scene 10 has SceneType 5, which the PvP test
            // expects to be PvP.
            Table("SceneTable", "ID:uint\tSceneType:uint\tStageType:int\tSceneCfgFile:string\tSceneUnityFile:string[]\n" +
                "7\t1\t4\tTestScene\tScenes/TestScene\n8\t1\t4\t\tScenes/Meadow\n10\t5\t4\t\tScenes/Arena\n");
            // OnMessage appends only messages containing Door to got, each followed by a
            // semicolon. IsOpen returns true and IsShut returns false, for use as trigger
            // conditions. game answers every missing field with a function that does nothing, and
            // ModuleMgr and UIMgr carry empty stubs for loading progress, dynamic NPCs and UI
            // deactivation.
            MGame.singleton.LuaEngine.DoString("got = '' MessageRouter = {} function MessageRouter:OnMessage(name) if name:find('Door') then got = got .. name .. ';' end end\n" +
                "BuffTriggerCondition = { IsOpen = function() return true end, IsShut = function() return false end }\n" +
                "game = setmetatable({}, { __index = function() return function() end end })\n" +
                "ModuleMgr = { SceneEnterMgr = { SetLoadingProgress = function() end }, WorldMapInfoMgr = { GetDynamicDisplayNpcs = function() return {} end } }\n" +
                "UIMgr = { DeActiveUI = function() end }");
        }

        /// <summary>
        /// Unloads before reading so the newly written text replaces any copy of the table loaded
        /// earlier.
        /// </summary>
        private void Table(string name, string text)
        {
            _game.Write("StreamingAssets/Table/" + name + ".txt", text);
            MCppTableLoader.singleton.UnloadTable(name);
            MCppTableLoader.singleton.ReadFile(name);
        }

        /// <summary>Switches to the scene and runs frames until the loader has entered it (it waits a second of real time).</summary>
        private void Enter(uint sceneId)
        {
            MScene.singleton.SwitchScene(sceneId, 0, 0, 0);
            // At most 40 rounds of one frame plus a 50 ms sleep give about two seconds of wall
            // time. The loop stops as soon as the server scene id matches.
            for (int i = 0; i < 40 && MScene.singleton.ServerSceneId != sceneId; i++)
            {
                CommandTests.Frames(_game, 1);
                System.Threading.Thread.Sleep(50);
            }
            // Both ids are asserted after the loop, so running out of rounds fails here instead of
            // passing silently.
            Assert.Equal(sceneId, MScene.singleton.SceneID);
            Assert.Equal(sceneId, MScene.singleton.ServerSceneId);
        }

        /// <summary>
        /// Builds one trigger that runs at scene init. It has a single Lua-function condition and,
        /// when that holds, sends a client Lua message of the given type.
        /// </summary>
        private static MCSceneTriggerData Trigger(int id, string condition, string message)
        {
            var timing = new MCSceneTriggerTimingData { TimingType = ClientSceneTriggerTimingType.CsttimingTypeInit };
            timing.Conditions.Add(new MCSceneTriggerConditionData
            {
                ConditionType = ClientSceneTriggerConditionType.CstconditionTypeLua,
                LuaFunc = new MLuaFuncData { FuncName = condition },
            });
            var result = new MCSceneTriggerResultData
            {
                ResultType = ClientSceneTriggerResultType.CstresultTypeClientLuaMessage,
                LuaMessageData = new MClientLuaMessage { MessageType = message },
            };
            var trigger = new MCSceneTriggerData { Id = id, Enable = true, RunResultsData = new MSceneTriggerRunResultsData() };
            trigger.Timings.Add(timing);
            trigger.Results.Add(result);
            return trigger;
        }

        [Fact]
        public void SceneIsEnteredFromItsDataAndItsTriggersFireOnTheirCondition()
        {
            // The first trigger's condition IsOpen returns true, so DoorOpened is sent. The
            // second's condition IsShut returns false, so DoorShut must not be.
            var group = new MCSceneTriggerGroupData { Id = 1 };
            group.Triggers.Add(Trigger(1, "IsOpen", "DoorOpened"));
            group.Triggers.Add(Trigger(2, "IsShut", "DoorShut"));
            var scene = new MCSceneData();
            scene.TriggerGroupList.Add(group);
            // Write with empty text is used here for the path it returns. The file is then
            // overwritten with the serialized protobuf scene data.
            File.WriteAllBytes(_game.Write("Bytes/SceneDatasForClient/TestScene.bytes", ""), scene.ToByteArray());

            Enter(7);

            // got must hold DoorOpened alone. A DoorShut in it would mean the false condition did
            // not stop its trigger.
            Assert.Equal("DoorOpened;", MGame.singleton.LuaEngine.DoString<string>("return got"));
        }

        [Fact]
        public void EnvironmentAndWeatherFollowTheSceneTablesAndSwitchAsTheServerSets()
        {
            // The weather time rate, four period boundaries and a base temperature of 20 are set
            // on the config by hand.
            MGlobalConfig config = MGlobalConfig.singleton; // what Preload reads from the shipped GlobalTable
            config.weatherTimeRate = 150;
            config.weatherPeriods = new[] { 0, 6, 12, 18 };
            config.sceneDefaultOriginTemperature = 20;
            // Scene 8 gets a weather row for every period. The type table's references pair sunny
            // with 25 and cloudy with 18, and the temperature assertions below follow these.
            Table("EnvironmentWeatherTable", "SceneID:uint\tMorning:int[][]\tAfternoon:int[][]\tEvening:int[][]\tLateNight:int[][]\n8\t1|100\t1|100\t1|100\t1|100\n");
            Table("EnvironmentWeatherModeTable", "ModeID:int\tDurationAndWeatherType:int[][]\tWeatherTypeID:int\n1\t24|1\t1\n");
            Table("EnvironmentWeatherTypeTable", "ID:int\tLightmapDataName:string\tDayTimeDataName:string\tWeatherTypesRef:string[][]\n1\tday\tnoon\t|0;sunny|25;cloudy|18;|0;|0;|0\n");
            // The data assets named by the type table, plus the weather effect prefab, so that
            // every load on the environment path finds a file.
            foreach (string asset in new[] { "day", "noon", "sunny", "cloudy" }) _game.Write("Resources/SceneEnviroData/" + asset + ".asset", "{}");
            _game.Write("Resources/SceneEnviroData/WeatherEffectManager.prefab", "WeatherEffectManager");
            // AddEnvironment places an environment setting object on every scene load. It is
            // unsubscribed in finally so that scene loads in other tests do not get one.
            SceneManager.sceneLoaded += AddEnvironment;
            try
            {
                Enter(8);
            }
            finally
            {
                SceneManager.sceneLoaded -= AddEnvironment;
            }
            MEnvironMgr env = MScene.singleton.EnvironmentMgr;
            Assert.Equal(MWeatherType.Sunny, env.CurWeatherType);
            Assert.NotEqual(MPeriodType.None, env.CurPeriodType);
            Assert.Equal(25, MEnvironWeatherGM.CurTemperature);

            // A server notice for scene 8 with time part 2 and Cloudy. The assertions below expect
            // the Evening period and the cloudy temperature of 18.
            var ptc = new PtcG2C_ModityWeatherTypeNtf();
            ptc.Data.SceneWeatherList.Add(new SceneWeatherData { SceneId = 8, TimePart = 2, WeatherType = (int)MWeatherType.Cloudy });
            ptc.Process();

            Assert.Equal(MPeriodType.Evening, MEnvironWeatherGM.GetPeriodType());
            Assert.Equal(MWeatherType.Cloudy, MEnvironWeatherGM.GetWeatherType());
            Assert.Equal(18, MEnvironWeatherGM.CurTemperature);

            ptc.Data.SceneWeatherList[0].WeatherType = (int)MWeatherType.HeavyRain; // a weather the scene's tables lack is not taken
            ptc.Process();
            // After the rejected weather, the weather reads Sunny again and the period is the
            // environment manager's own, not the notice's.
            Assert.Equal(MWeatherType.Sunny, MEnvironWeatherGM.GetWeatherType());
            Assert.Equal(env.CurPeriodType, MEnvironWeatherGM.GetPeriodType());
        }

        [Fact]
        public void AWeatherWithoutARainSplashTakesThePlayersLanding()
        {
            // Nothing is asserted: firing the landing event at a weather manager that has no rain
            // splash must simply not throw.
            var weather = new GameObject("Weather").AddComponent<MWeatherManager>();
            var landed = MEventPool<MToggleEventArgs>.GetEvent();
            landed.toggle = false; // as MVehicleComponent.FallFinish sends it
            // The weather object is destroyed in finally so that it does not handle events fired
            // by later tests.
            try { MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Player_FlyState_Change, landed); }
            finally { Object.DestroyImmediate(weather.gameObject); }
        }

        [Fact]
        public void AStageSwitchFromLuaLeavesTheLoadedSceneAndEntersTheNextOne()
        {
            // Starts in scene 8 so that the switch to 7 has to leave one scene and load another.
            Enter(8);
            // Writes the MapInfoMgr Lua file the stage switch may load; its SwitchToScene returns
            // 0.
            _game.Write("Bytes/LuaSource/Lua64/LuaGame/ModuleMgr/MapInfoMgr.lua", "ModuleMgr.MapInfoMgr = { SwitchToScene = function() return 0 end }");
            MGame.singleton.LuaEngine.DoString("ZalnoRel.MStageMgr.singleton:SwitchTo(ZalnoRel.EMStage.Login, 7)"); // not a transfer: other scene files
            // The same real-time polling as Enter, but it waits for SceneEntered on 7, since the
            // switch is started from Lua instead of SwitchScene.
            for (int i = 0; i < 40 && !(MScene.singleton.SceneEntered && MScene.singleton.SceneID == 7); i++)
            {
                CommandTests.Frames(_game, 1);
                System.Threading.Thread.Sleep(50);
            }
            Assert.True(MScene.singleton.SceneEntered);
            Assert.Equal(7u, MScene.singleton.SceneID);
            // Besides the scene, the stage manager must have moved to the Login stage.
            Assert.Equal(EMStage.Login, MStageMgr.singleton.CurrentStage.Stage);
        }

        [Fact]
        public void SceneOfAPvpTypeIsPvp()
        {
            Assert.False(MScene.singleton.IsPvp); // no scene yet, or a hall
            Enter(10); // SceneType 5, the open PvP field
            Assert.True(MScene.singleton.IsPvp);
        }

        [Fact]
        public void APhotoSpotIsPlacedAgainWhenItsSceneIsLoadedAgain()
        {
            // Type 3 with a TargetId of the current scene id followed by 1|2|3. The limit distance
            // and limit angle are both 0.
            Table("CheckInCameraTable", "Id:int\tType:int\tTargetId:float[]\tLimitDistance:float\tLimitAngle:float\n" +
                "1\t3\t" + MScene.singleton.SceneID + "|1|2|3\t0\t0\n"); // a position spot in the scene the game is in
            _game.Write("Resources/UI/Prefabs/CSharp/CheckInCameraMonoHUD.prefab", "CheckInCameraMonoHUD : Canvas, MCheckInCameraTrigger");
            // Registering id 1 must make a trigger appear under key 1 within ten frames.
            MCheckInCameraManager.AddCheckInCameraById(1);
            try
            {
                // Two visits: the second shows that after leaving and loading again the spot is
                // placed anew.
                for (int visit = 0; visit < 2; visit++)
                {
                    for (int i = 0; i < 10 && !MCheckInCameraManager.PositionCheckInCameraTriggers.ContainsKey(1); i++)
                        CommandTests.Frames(_game, 1);
                    Assert.True(MCheckInCameraManager.PositionCheckInCameraTriggers.ContainsKey(1));
                    MCheckInCameraManager.OnLeaveScene(); // what the scene does on leaving and on loading
                    MCheckInCameraManager.OnSceneLoaded();
                }
            }
            finally
            {
                // Removed in finally so that the spot does not follow into other tests.
                MCheckInCameraManager.RemoveCheckInCameraById(1);
            }
        }

        /// <summary>The scene's content: its environment setting object.</summary>
        private static void AddEnvironment(Scene scene, LoadSceneMode mode)
        {
            new GameObject("Environment").AddComponent<MEnvorimentSetting>();
        }
    }
}
