using System;
using System.IO;
using MoonCommonLib;
using UnityEngine;
using Xunit;
using ZalnoRel;

namespace Game.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartComponentMakesTheLuaEngineWithTheGameClassesBoundAndMessagesReachLua()
        {
            string repo = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "Game.csproj"))) repo = Path.GetDirectoryName(repo);
            PlayerLoopRunner.Start(Path.Combine(repo, "data"));
            GameObject first = new GameObject("Game");
            first.AddComponent<MGameBehaviour>();
            try
            {
                PlayerLoopRunner.RunFrame();
                MLua lua = MGame.singleton.LuaEngine;
                Assert.Same(lua, MInterfaceMgr.singleton.GetInterface<IMLua>("MLua"));
                Assert.True(lua.DoString<bool>("return ZalnoRel.MEntityMgr ~= nil and ROGameLibs.IntVector ~= nil"));
                lua.DoString("MessageRouter = {} function MessageRouter:OnMessage(name, a) got = name .. a end");
                lua.SendMessageToLua("Ping", 5);
                Assert.Equal("Ping5", lua.DoString<string>("return got"));
            }
            finally
            {
                UnityEngine.Object.DestroyImmediate(first);
                LuaInterface.LuaFileUtils.Instance = null; // the game's loader outlives the game; the other tests read files through the default one
            }
        }
    }
}
