/*
 * Checks what the game start leaves in place: MGame is initialized, a table preloaded from Lua is
 * readable, and the Lua engine is registered as the IMLua interface with game classes bound.
 * SendMessageToLua must reach MessageRouter:OnMessage with its argument.
 */
using MoonCommonLib;
using Xunit;
using ZalnoRel;

namespace Game.Tests
{
    [Collection("Game")]
    public class StartTests
    {
        private readonly GameFixture _game;

        public StartTests(GameFixture game)
        {
            _game = game;
        }

        [Fact]
        public void StartComponentMakesTheLuaEngineWithTheGameClassesBoundAndMessagesReachLua()
        {
            Assert.True(MGame.singleton.IsInited);
            Assert.Equal(1, SameScreenShowTable.singleton.GetByType(8).Weight); // preloaded at start through Main.lua's PrepairTable
            MLua lua = MGame.singleton.LuaEngine;
            Assert.Same(lua, MInterfaceMgr.singleton.GetInterface<IMLua>("MLua"));
            Assert.True(lua.DoString<bool>("return ZalnoRel.MEntityMgr ~= nil and ROGameLibs.IntVector ~= nil"));
            // The handler joins the name and the argument, so Ping with 5 must give Ping5.
            lua.DoString("MessageRouter = {} function MessageRouter:OnMessage(name, a) got = name .. tostring(a) end");
            lua.SendMessageToLua("Ping", 5);
            Assert.Equal("Ping5", lua.DoString<string>("return got"));
        }
    }
}
