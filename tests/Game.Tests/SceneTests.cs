using Google.Protobuf;
using MoonCommonLib;
using PbLocal;
using Xunit;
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
        }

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
            _game.Write("StreamingAssets/Table/SceneTable.txt",
                "ID:uint\tSceneType:uint\tStageType:int\tSceneCfgFile:string\tSceneUnityFile:string[]\n7\t1\t4\tTestScene\tScenes/TestScene\n");
            MCppTableLoader.singleton.UnloadTable("SceneTable");
            MCppTableLoader.singleton.ReadFile("SceneTable");
            var group = new MCSceneTriggerGroupData { Id = 1 };
            group.Triggers.Add(Trigger(1, "IsOpen", "DoorOpened"));
            group.Triggers.Add(Trigger(2, "IsShut", "DoorShut"));
            var scene = new MCSceneData();
            scene.TriggerGroupList.Add(group);
            System.IO.File.WriteAllBytes(_game.Write("Bytes/SceneDatasForClient/TestScene.bytes", ""), scene.ToByteArray());
            MLua lua = MGame.singleton.LuaEngine;
            lua.DoString("got = '' MessageRouter = {} function MessageRouter:OnMessage(name) if name:find('Door') then got = got .. name .. ';' end end\n" +
                "BuffTriggerCondition = { IsOpen = function() return true end, IsShut = function() return false end }\n" +
                "game = setmetatable({}, { __index = function() return function() end end })\n" +
                "ModuleMgr = { SceneEnterMgr = { SetLoadingProgress = function() end }, WorldMapInfoMgr = { GetDynamicDisplayNpcs = function() return {} end } }\n" +
                "UIMgr = { DeActiveUI = function() end }");

            _game.Write("Resources/QualityConfig/MQualityParamsToAndroid.asset", "{\"Datas\":[{\"Grade\":1},{\"Grade\":2},{\"Grade\":3},{\"Grade\":4},{\"Grade\":5}]}");
            _game.Write("Resources/QualityConfig/MCachePoolParams.asset", "{}");
            MQualityGradeSetting.InitGradeDatas(); // the game's Lua does this at start
            MScene.singleton.SwitchScene(7, 0, 0, 0);
            for (int i = 0; i < 40 && MScene.singleton.ServerSceneId != 7; i++) // the loader waits a second of real time
            {
                CommandTests.Frames(_game, 1);
                System.Threading.Thread.Sleep(50);
            }

            Assert.Equal(7u, MScene.singleton.SceneID);
            Assert.Equal(7u, MScene.singleton.ServerSceneId);
            Assert.Equal("DoorOpened;", lua.DoString<string>("return got"));
        }
    }
}
