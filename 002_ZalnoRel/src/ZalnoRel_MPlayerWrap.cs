/*
 * Exposes ZalnoRel.MPlayer to Lua scripts through the ToLua binding library. Register builds a
 * class table that inherits MRole's bindings and maps each Lua name to one static callback here.
 * Each callback receives the raw Lua state, reads its arguments from the stack (the player itself
 * sits at index 1 for instance calls and property access), forwards to the matching MPlayer
 * member, pushes any result, and returns how many values it pushed. Overloaded methods choose a C#
 * overload by stack size, and properties registered with a null setter are read-only from Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks, so no wrapper state is shared between calls; all per-player data
/// lives on the MPlayer object passed in from Lua.
/// </summary>
public class ZalnoRel_MPlayerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it
	/// attaches to the MPlayer class table rather than to another class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MRole as the base type lets Lua lookups that find no name here fall through to
		// MRole's bindings.
		L.BeginClass(typeof(ZalnoRel.MPlayer), typeof(ZalnoRel.MRole));
		L.RegFunction("WaitServer", WaitServer);
		L.RegFunction("ServerCallBack", ServerCallBack);
		L.RegFunction("GetCastPoint", GetCastPoint);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnUObjLoaded", OnUObjLoaded);
		L.RegFunction("Dead", Dead);
		L.RegFunction("Revive", Revive);
		L.RegFunction("Update", Update);
		L.RegFunction("StopState", StopState);
		L.RegFunction("UpdateMove", UpdateMove);
		L.RegFunction("CorrectSyncPos", CorrectSyncPos);
		L.RegFunction("GetItemNum", GetItemNum);
		L.RegFunction("LearnReviveSkill", LearnReviveSkill);
		L.RegFunction("EditorSetAIType", EditorSetAIType);
		L.RegFunction("Recycle", Recycle);
		// Binding the constructor wrapper under "New" lets Lua create a player with MPlayer.New().
		L.RegFunction("New", _CreateZalnoRel_MPlayer);
		// The __tostring metamethod makes tostring(player) in Lua return the object's ToString
		// text.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter. Names given a null setter, such as NavComp or
		// IsStuck, can be read but not assigned from Lua.
		L.RegVar("ReviveNumber", get_ReviveNumber, set_ReviveNumber);
		L.RegVar("DungeonsBegainTime", get_DungeonsBegainTime, set_DungeonsBegainTime);
		L.RegVar("NavComp", get_NavComp, null);
		L.RegVar("AIComp", get_AIComp, null);
		L.RegVar("FxComp", get_FxComp, null);
		L.RegVar("Target", get_Target, set_Target);
		L.RegVar("AttrComp", get_AttrComp, set_AttrComp);
		L.RegVar("OriginalAttrComp", get_OriginalAttrComp, null);
		L.RegVar("AttrRole", get_AttrRole, null);
		L.RegVar("IsStuck", get_IsStuck, null);
		L.RegVar("IsAutoBattle", get_IsAutoBattle, set_IsAutoBattle);
		L.RegVar("StuckCount", get_StuckCount, set_StuckCount);
		L.RegVar("Position", get_Position, set_Position);
		L.RegVar("ServerPos", get_ServerPos, set_ServerPos);
		L.RegVar("Rotation", get_Rotation, set_Rotation);
		L.RegVar("AutoFishLeftTime", get_AutoFishLeftTime, null);
		L.RegVar("NextSkillUUID", get_NextSkillUUID, null);
		L.RegVar("IsWaitingForServer", get_IsWaitingForServer, set_IsWaitingForServer);
		L.RegVar("InBattle", get_InBattle, set_InBattle);
		L.RegVar("IsMovable", get_IsMovable, set_IsMovable);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT builds expose this static method as a native function pointer that
	/// Lua can call. The returned int is the number of results left on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WaitServer(IntPtr L)
	{
		try
		{
			// Exactly one stack value, the player, is allowed, so Lua must call
			// player:WaitServer() with colon syntax. Any extra argument raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			obj.WaitServer();
			return 0;
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error so it never unwinds through native Lua
			// frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ServerCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			obj.ServerCallBack();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCastPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			// The second value must be an MEntity. Otherwise CheckObject raises a Lua error before
			// GetCastPoint runs.
			ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
			UnityEngine.Vector3 o = obj.GetCastPoint(arg0);
			// Vector3 is a struct, so Lua receives a copy of the computed point.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnUObjLoaded(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			// Index 2 must hold a UnityEngine.GameObject, or the call fails before OnUObjLoaded
			// runs.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.OnUObjLoaded(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dead(IntPtr L)
	{
		try
		{
			// The stack size counts the player plus its arguments, and the branches below use it
			// to choose one of three Dead overloads.
			int count = LuaDLL.lua_gettop(L);

			// For example, player:Dead(id) leaves two values on the stack and calls the
			// single-argument overload.
			if (count == 2)
			{
				ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
				// tolua_checkuint64 reads a full 64-bit value, which a plain Lua double could not
				// hold exactly above 2^53.
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				obj.Dead(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				// luaL_checknumber yields a double, and the int cast drops the fraction, so 3.9
				// becomes 3.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.Dead(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				// player:Dead(id, 1, 2) gives a count of 4 and reaches this three-argument
				// overload.
				ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.Dead(arg0, arg1, arg2);
				return 0;
			}
			// Any other count, such as player:Dead() with only the player, falls through to this
			// point and raises a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayer.Dead");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Revive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			obj.Revive();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			// The Lua double is narrowed to float, so precision finer than float is lost before
			// Update sees it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			obj.StopState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			obj.UpdateMove();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CorrectSyncPos(IntPtr L)
	{
		try
		{
			// CorrectSyncPos is static, so there is no player on the stack. Lua calls it as
			// MPlayer.CorrectSyncPos(pos), and the count covers only the arguments.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				// The ref lets CorrectSyncPos adjust the vector in place, but Lua still holds its
				// own original. The adjusted vector is pushed as the result, and callers must use
				// that return value.
				ZalnoRel.MPlayer.CorrectSyncPos(ref arg0);
				ToLua.Push(L, arg0);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				// The optional second argument is truncated to int. For example, (pos, 2.5) passes
				// 2.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MPlayer.CorrectSyncPos(ref arg0, arg1);
				ToLua.Push(L, arg0);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayer.CorrectSyncPos");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItemNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			// The item id arrives as a double and is cast to uint, dropping any fraction.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			long o = obj.GetItemNum(arg0);
			// The long count is pushed as an int64 value so that amounts above 2^53 stay exact,
			// which lua_pushnumber would not guarantee.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LearnReviveSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			// The bool result reaches Lua as a real boolean.
			bool o = obj.LearnReviveSkill();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EditorSetAIType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			// The argument must be a Lua boolean. luaL_checkboolean raises an error for other
			// types before EditorSetAIType runs.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EditorSetAIType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Recycle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)ToLua.CheckObject<ZalnoRel.MPlayer>(L, 1);
			obj.Recycle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MPlayer(IntPtr L)
	{
		try
		{
			// Only the parameterless constructor is exposed. MPlayer.New(x) with any argument
			// reaches the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MPlayer o = new ZalnoRel.MPlayer();
				// PushObject hands the new managed object to Lua, which then refers to it through
				// this class table.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MPlayer.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReviveNumber(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it, with the nil-index message, to
		// toluaL_exception, whose error then reads like a Lua indexing error on a nil receiver.
		object o = null;

		try
		{
			// The receiver is fetched with ToObject and then cast, not with CheckObject. A nil
			// receiver makes obj null, and the member access throws into the catch below.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			uint ret = obj.ReviveNumber;
			// Every uint value, up to 4294967295, fits exactly in a double, so pushing it as a
			// number loses nothing.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReviveNumber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ReviveNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// The new value sits at index 2, as in player.ReviveNumber = 3. Its fraction is
			// dropped by the uint cast.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ReviveNumber = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReviveNumber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DungeonsBegainTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			long ret = obj.DungeonsBegainTime;
			// The long is pushed as an int64 value so timestamps beyond 2^53 keep full precision.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DungeonsBegainTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DungeonsBegainTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// tolua_checkint64 reads the assigned value as a full 64-bit integer.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.DungeonsBegainTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DungeonsBegainTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NavComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// NavComp has no setter, so Lua can read the component but cannot replace it.
			ZalnoRel.MNavigationComponent ret = obj.NavComp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NavComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AIComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			ZalnoRel.MAIComponent ret = obj.AIComp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AIComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FxComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			ZalnoRel.MTargetFxComponent ret = obj.FxComp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FxComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// Target can be both read and reassigned from Lua, unlike the component properties
			// above it.
			ZalnoRel.MEntity ret = obj.Target;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// The assigned value must be an MEntity. A wrong type raises an error before Target
			// changes.
			ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
			obj.Target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttrComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			ZalnoRel.MAttrComponent ret = obj.AttrComp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttrComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// AttrComp is replaceable from Lua, whereas OriginalAttrComp below is read-only.
			ZalnoRel.MAttrComponent arg0 = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 2);
			obj.AttrComp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OriginalAttrComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			ZalnoRel.MAttrComponent ret = obj.OriginalAttrComp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginalAttrComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttrRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			ZalnoRel.MAttrRole ret = obj.AttrRole;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrRole on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsStuck(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// IsStuck is exposed read-only, while the related StuckCount below can also be
			// assigned.
			bool ret = obj.IsStuck;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsStuck on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsAutoBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			bool ret = obj.IsAutoBattle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoBattle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsAutoBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsAutoBattle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoBattle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StuckCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			int ret = obj.StuckCount;
			// An int fits Lua's integer push directly, so no conversion to double is needed.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StuckCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StuckCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// The assigned number is truncated to int, so 2.9 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.StuckCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StuckCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// Vector3 is returned by value. Editing the pushed vector in Lua does not move the
			// player until it is assigned back through the setter.
			UnityEngine.Vector3 ret = obj.Position;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// ToVector3 reads the vector from index 2, the value on the right of player.Position =
			// v.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.Position = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// ServerPos is read and written independently of Position. Setting one does not touch
			// the other here.
			UnityEngine.Vector3 ret = obj.ServerPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ServerPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.ServerPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			UnityEngine.Quaternion ret = obj.Rotation;
			// Quaternion is also a struct, so Lua receives a copy of the rotation.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Rotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// ToQuaternion reads the assigned rotation from index 2.
			UnityEngine.Quaternion arg0 = ToLua.ToQuaternion(L, 2);
			obj.Rotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoFishLeftTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// Widening float to double is exact, so the remaining time reaches Lua unchanged.
			float ret = obj.AutoFishLeftTime;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFishLeftTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NextSkillUUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// NextSkillUUID is read-only from Lua. Its uint value converts to a double without
			// loss.
			uint ret = obj.NextSkillUUID;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NextSkillUUID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsWaitingForServer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			bool ret = obj.IsWaitingForServer;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWaitingForServer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsWaitingForServer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// Assigning IsWaitingForServer requires a Lua boolean, and other types raise an error
			// before the flag is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsWaitingForServer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWaitingForServer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			bool ret = obj.InBattle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InBattle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// InBattle follows the same boolean-only rule on assignment.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.InBattle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InBattle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMovable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			bool ret = obj.IsMovable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMovable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMovable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayer obj = (ZalnoRel.MPlayer)o;
			// IsMovable can be both read and written. The value at index 2 must be a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsMovable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMovable on a nil value");
		}
	}
}
