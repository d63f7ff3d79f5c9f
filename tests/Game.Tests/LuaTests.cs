/*
 * Each test gets its own LuaState with generated wraps for Base64Helper, HashSet<string> and
 * WorldEventDB registered at global level, because xUnit builds a new LuaTests for every test and
 * disposes it afterwards. The tests run Lua through DoString, Require and GetFunction. They check
 * values crossing the boundary in both directions: numbers, strings, the same C# object coming
 * back, and 64-bit integers. They also check that Lua errors, whether caught by pcall or not,
 * arrive as messages or as LuaException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using Xunit;

namespace Game.Tests
{
    public class LuaTests : IDisposable
    {
        readonly LuaState state = new LuaState();

        public LuaTests()
        {
            // BeginModule(null) opens the global table, so the classes are reached in Lua as
            // HashSet_string, Base64Helper and WorldEventDB; it must be paired with EndModule.
            state.BeginModule(null);
            Base64HelperWrap.Register(state);
            System_Collections_Generic_HashSet_stringWrap.Register(state);
            TALNEVEX_WorldEventDBWrap.Register(state);
            state.EndModule();
        }

        public void Dispose() { state.Dispose(); }

        [Fact]
        public void LuaFileCallsBoundStaticMethodConstructorMethodsAndProperty()
        {
            string dir = Path.Combine(Path.GetTempPath(), "luatests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // 'a' is added twice so that count 2 shows the call reached the real HashSet, which
            // ignores the duplicate.
            File.WriteAllText(Path.Combine(dir, "probe.lua"),
                "local set = HashSet_string.New()\n" +
                "set:Add('a') set:Add('b') set:Add('a')\n" +
                "return { text = Base64Helper.EncodeBase64('hi'), count = set.Count, has = set:Contains('b'), set = set }\n");
            // Without this search path, Require("probe") could not find probe.lua in the temporary
            // folder.
            state.AddSearchPath(dir);

            LuaTable t = state.Require<LuaTable>("probe");

            Assert.Equal("aGk=", t["text"]);
            // A Lua number reaches C# as a double, so the int Count is compared as 2.0.
            Assert.Equal(2.0, t["count"]);
            Assert.Equal(true, t["has"]);
            var set = Assert.IsType<HashSet<string>>(t["set"]);
            // require returns the cached module table, so its set must be the very object read
            // above, not a copy.
            Assert.Same(set, state.DoString<HashSet<string>>("return require('probe').set"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void LuaSetsInstancePropertiesAndReadsAUInt64WithoutLoss()
        {
            // 9007199254740993 is 2^53 + 1, which a double cannot hold, so both the Lua assert and
            // the C# check need the ulong EndTime to pass without loss.
            var db = state.DoString<TALNEVEX.WorldEventDB>(
                "local db = WorldEventDB.New() db.Worldeventid = 42 db.EndTime = 9007199254740993 " +
                "assert(db.EndTime == 9007199254740993 and WorldEventDB.XFieldNumber == 4) return db");
            Assert.Equal(42u, db.Worldeventid);
            Assert.Equal(9007199254740993UL, db.EndTime);
        }

        [Fact]
        public void CSharpCallIntoLuaFunctionReturnsItsValue()
        {
            state.DoString("function Mul(a, b) return a * b end");
            // The using disposes the LuaFunction reference once the call has returned 6 * 7 = 42.
            using (LuaFunction f = state.GetFunction("Mul"))
                Assert.Equal(42, f.Invoke<int, int, int>(6, 7));
        }

        [Fact]
        public void LuaErrorReachesCSharpAsLuaException()
        {
            state.DoString("function Fail() error('broken on purpose') end");
            LuaFunction f = state.GetFunction("Fail");
            var e = Assert.Throws<LuaException>(() => f.Call());
            Assert.Contains("broken on purpose", e.Message);
            // A state that has just raised an error still runs code afterwards.
            Assert.Equal(1, state.DoString<int>("return 1"));
        }

        [Fact]
        public void WrongArgumentsToABoundMethodRaiseALuaErrorThatPcallSees()
        {
            // EncodeBase64 is called with no argument, so the wrap raises a Lua error; pcall
            // catches it and returns its message as e.
            string msg = state.DoString<string>("local ok, e = pcall(Base64Helper.EncodeBase64) return e");
            Assert.Contains("invalid arguments to method: Base64Helper.EncodeBase64", msg);
            // A table where a string is expected, with no pcall around it, surfaces in C# as
            // LuaException.
            var e = Assert.Throws<LuaException>(() => state.DoString("HashSet_string.New():Add({})"));
            Assert.Contains("string expected", e.Message);
        }
    }
}
