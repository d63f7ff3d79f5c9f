/*
 * Generated wraps for List<TeamMemberInfo> and Dictionary<int,int> are registered at global level,
 * and those for TeamInfo and TeamMemberInfo inside a ZalnoRel module. Lua therefore names the
 * first two List_ZalnoRel_TeamMemberInfo and Dictionary_int_int, and the others ZalnoRel.TeamInfo
 * and ZalnoRel.TeamMemberInfo. Objects are built and filled in Lua, then returned to C# and
 * checked there. A fresh state is made and disposed for each test.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Xunit;

namespace Game.Tests
{
    public class LuaWrapsTests : IDisposable
    {
        readonly LuaState state = new LuaState();

        public LuaWrapsTests()
        {
            state.BeginModule(null);
            System_Collections_Generic_List_ZalnoRel_TeamMemberInfoWrap.Register(state);
            System_Collections_Generic_Dictionary_int_intWrap.Register(state);
            // The nested BeginModule("ZalnoRel") must close with its own EndModule before the
            // outer one closes.
            state.BeginModule("ZalnoRel");
            ZalnoRel_TeamInfoWrap.Register(state);
            ZalnoRel_TeamMemberInfoWrap.Register(state);
            state.EndModule();
            state.EndModule();
        }

        public void Dispose() { state.Dispose(); }

        [Fact]
        public void LuaFillsStructFieldsAndAGenericListThroughGeneratedWraps()
        {
            // The member is filled before list:Add(m), so the list holds its values; list[0]
            // indexes the C# list from Lua.
            var info = state.DoString<ZalnoRel.TeamInfo>(
                "local m = ZalnoRel.TeamMemberInfo.New() m.name = 'Ann' m.level = 12 " +
                "local list = List_ZalnoRel_TeamMemberInfo.New() list:Add(m) " +
                "local t = ZalnoRel.TeamInfo.New() t.teamId = 9007199254740993 t.teamMemberInfo = list " +
                "assert(list.Count == 1 and list[0].name == 'Ann') return t");
            // teamId is 2^53 + 1 and must arrive exactly as a ulong.
            Assert.Equal(9007199254740993UL, info.teamId);
            Assert.Equal("Ann", info.teamMemberInfo[0].name);
            Assert.Equal(12, info.teamMemberInfo[0].level);
        }

        [Fact]
        public void OverloadsDispatchOnArgumentCountAndAMissingKeyRaisesALuaError()
        {
            // New(4) and New() choose constructor overloads by argument count; d[3] = 9 goes
            // through the indexer and Add(5, 25) through the method, so Count is 2.
            var d = state.DoString<Dictionary<int, int>>(
                "local d = Dictionary_int_int.New(4) d[3] = 9 d:Add(5, 25) " +
                "assert(d:ContainsKey(5) and d:get_Item(3) == 9 and d.Count == 2) return d");
            Assert.Equal(25, d[5]);
            // Reading the absent key 7 fails inside C#; the exception type is not fixed, so
            // ThrowsAny is used.
            Assert.ThrowsAny<Exception>(() => state.DoString("local d = Dictionary_int_int.New() return d[7]"));
        }

        [Fact]
        public void GetAttrTakesAnAttrTypeValueToTheEnumOverloadAndANumberToTheIntOne()
        {
            // Modules can be reopened on a state already in use to add MEntity for this test only.
            state.BeginModule(null);
            state.BeginModule("ZalnoRel");
            ZalnoRel_MEntityWrap.Register(state);
            state.EndModule();
            state.EndModule();
            // AttrComp must be set, because GetAttr reads the value stored in it.
            var entity = new ZalnoRel.MEntity { AttrComp = new ZalnoRel.MAttrComponent() };
            entity.AttrComp.SetAttr(TALNEVEX.AttrType.AttrBasicHp, 120);
            // Probe calls GetAttr with the enum value and with its ToInt number, each expected to
            // give 120; tostring gives the enum name, and a == b compares two separately passed
            // enum values.
            state.DoString("function Probe(e, a, b) return e:GetAttr(a) .. ' ' .. e:GetAttr(a:ToInt()) .. ' ' .. tostring(a) .. ' ' .. tostring(a == b) end");
            using (LuaFunction f = state.GetFunction("Probe"))
                Assert.Equal("120 120 AttrBasicHp true", f.Invoke<ZalnoRel.MEntity, TALNEVEX.AttrType, TALNEVEX.AttrType, string>(entity, TALNEVEX.AttrType.AttrBasicHp, TALNEVEX.AttrType.AttrBasicHp));
        }
    }
}
