/*
 * Binds player-info members to Lua as static callbacks; each takes the raw Lua state and returns
 * how many results it left on the stack. Instance callbacks expect the player object in slot 1 and
 * the C# parameters in the following slots in declaration order. They convert each slot with a
 * checking helper, call the member and push at most one result. Callbacks with optional parameters
 * choose the overload by argument count alone. Getters read slot 1 without a type check and report
 * failures with a nil-index message.
 */
using System;
using LuaInterface;

// The functions that Register names and no other piece holds, in the form of the pieces beside it.
public partial class ZalnoRel_MPlayerInfoWrap
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddAttackMeTarget(IntPtr L)
	{
		try
		{
			// The count includes the object itself, so 2 means the player plus one id. A Lua colon
			// call such as obj:AddAttackMeTarget(id) satisfies it, while a dot call that leaves
			// out the object does not and raises a Lua error before any member runs.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The id is read through the 64-bit helper, not luaL_checknumber, because a double
			// holds integers exactly only up to 2^53. For example, 9007199254740993 cannot be
			// represented as a double and would arrive off by one.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.AddAttackMeTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddAttackTeamMateTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.AddAttackTeamMateTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddCaptainTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.AddCaptainTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddMonsterTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// Monster targets take an int, unlike the ulong role ids above. A fractional Lua value
			// is truncated by the cast, so 1001.7 reaches the member as 1001.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddMonsterTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AutoBattleFollowFx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// luaL_checkboolean accepts only true or false. Passing nil or a number here raises a
			// Lua error; it is not read as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoBattleFollowFx(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AutoBattleRangeFx(IntPtr L)
	{
		try
		{
			// Five slots hold the object, a position, two ints and a flag, in that order. Nothing
			// is matched by name, so the Lua call must list the arguments in the C# parameter
			// order.
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The position becomes a Unity Vector3, which is a value type, so the member receives
			// its own copy of the coordinates.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
			obj.AutoBattleRangeFx(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AutoBattleTraceBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// The bool result is pushed, and the return of 1 makes it the call's only result in
			// Lua.
			bool o = obj.AutoBattleTraceBack(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CameraModeNeedHide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The second argument must be an entity object. CheckObject raises a Lua error for any
			// other type before the member is called.
			ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
			bool o = obj.CameraModeNeedHide(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearTeamInfo(IntPtr L)
	{
		try
		{
			// This callback takes only the object, so a call with any extra argument is rejected
			// by the count check and is not silently ignored.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			obj.ClearTeamInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearTeamTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			obj.ClearTeamTarget();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseCameraMask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// This has the same single-int shape as OpenCameraMask further down; the two callbacks
			// differ only in the member they call.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CloseCameraMask(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Focus2Go(IntPtr L)
	{
		try
		{
			// Three slots select the two-parameter form and four add a trailing bool. Because
			// dispatch looks only at the count, a four-slot call whose last value is not a boolean
			// raises an error instead of falling back to the shorter form.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 3);
				obj.Focus2Go(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.Focus2Go(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.Focus2Go");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Focus2Npc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With three slots the two ints go to the short overload; with four, the extra bool
			// goes to the longer one. For example, obj:Focus2Npc(5, 2, true) takes the second
			// branch with 5, 2 and true.
			if (count == 3)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.Focus2Npc(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.Focus2Npc(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.Focus2Npc");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Focus2Player(IntPtr L)
	{
		try
		{
			// Exactly one int after the object; unlike the neighbouring Focus2 callbacks, there is
			// no overload with a trailing flag.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Focus2Player(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Focus2Pos(IntPtr L)
	{
		try
		{
			// Four slots call the three-parameter form and five add a bool; the first three
			// parameters are read the same way in both branches.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				// The float is narrowed from the Lua double, so a value such as 0.1 arrives as the
				// nearest float, about 0.100000001.
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.Focus2Pos(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.Focus2Pos(arg0, arg1, arg2, arg3);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.Focus2Pos");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FocusOffSetValueUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The one float parameter is narrowed from the Lua double the same way as in the
			// Focus2 callbacks above.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.FocusOffSetValueUpdate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FocusOffSetView(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two slots pass only the int; three also pass an entity, which CheckObject validates
			// before the overload is called.
			if (count == 2)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.FocusOffSetView(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MEntity arg1 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 3);
				obj.FocusOffSetView(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.FocusOffSetView");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FocusOpenBookView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// Only the object is expected; the bool the member returns is pushed as the single Lua
			// result.
			bool o = obj.FocusOpenBookView();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FocusToMyPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			obj.FocusToMyPlayer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FocusToNpc(IntPtr L)
	{
		try
		{
			// Counts 2 through 6 map to overloads taking one int followed by zero to four floats.
			// Each branch reads the slots from the start, so the floats keep their positions. For
			// example, obj:FocusToNpc(7, 1.5, 3) has four slots and calls the three-parameter form
			// with 7, 1.5 and 3.0. Passing nothing after the object, or six values after it,
			// reaches the throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.FocusToNpc(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.FocusToNpc(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.FocusToNpc(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.FocusToNpc(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				obj.FocusToNpc(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.FocusToNpc");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FocusToOrnamentBarter(IntPtr L)
	{
		try
		{
			// This needs exactly eight slots: the object, an int and six floats. Unlike FocusToNpc
			// there is no shorter form, so every float must be supplied.
			ToLua.CheckArgsCount(L, 8);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
			float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
			obj.FocusToOrnamentBarter(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FocusToPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The single position argument is converted to a Vector3 value, as in
			// AutoBattleRangeFx.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.FocusToPosition(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FocusToRefine(IntPtr L)
	{
		try
		{
			// This has the same eight-slot shape as FocusToOrnamentBarter; the arguments are read
			// in the same order and only the called member differs.
			ToLua.CheckArgsCount(L, 8);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
			float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
			obj.FocusToRefine(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAttackTeamMateTargets(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The returned list is handed to the general ToLua.Push as the single result.
			System.Collections.Generic.List<ulong> o = obj.GetAttackTeamMateTargets();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIsInTeamByUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// This takes one 64-bit role id. The bool answer is the one value pushed back, and the
			// next callback has the same shape.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			bool o = obj.GetIsInTeamByUid(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIsShowHudByUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			bool o = obj.GetIsShowHudByUid(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOwnerUID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// GetOwnerUID is static, so slot 1 holds the id itself and not a player object. Lua
			// calls it with exactly one argument, and passing a player first fails the count
			// check.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
			ulong o = ZalnoRel.MPlayerInfo.GetOwnerUID(arg0);
			// The ulong result goes back through the 64-bit push, so an id above 2^53 is not
			// rounded the way a double would round it.
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTeamIdByRoleId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The role id travels as ulong in both directions; the team id result is pushed with
			// the 64-bit push.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			ulong o = obj.GetTeamIdByRoleId(arg0);
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTeamInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// No value is pushed and 0 is returned, so from Lua this call yields nothing, whatever
			// its name suggests.
			obj.GetTeamInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWorldEventNpcPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// Both parameters are cast from the Lua double to uint, so a whole value such as 12.0
			// becomes 12. The Vector3 result is pushed as the one return.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector3 o = obj.GetWorldEventNpcPosition(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasMonsterTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The int is truncated from the Lua number, matching AddMonsterTarget and
			// RemoveMonsterTarget, and the bool answer is pushed.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HasMonsterTarget(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The bool that Init returns is passed back to Lua, so a caller can test the outcome
			// directly.
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInSameTeam(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two slots pass one ulong id and three pass two; both branches push the single bool
			// result.
			if (count == 2)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				bool o = obj.IsInSameTeam(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
				bool o = obj.IsInSameTeam(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.IsInSameTeam");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMatchCameraShowMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The enum is fetched with the non-generic CheckObject and the cast unboxes it, so
			// slot 2 must hold a CameraShowType value. Otherwise the check or the cast fails and
			// the catch reports it.
			ZalnoRel.CameraShowType arg0 = (ZalnoRel.CameraShowType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.CameraShowType));
			bool o = obj.IsMatchCameraShowMode(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LeaveTeam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			obj.LeaveTeam();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLogout(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With no argument after the object the parameterless form runs; with one argument,
			// that argument must be a boolean and the other overload runs.
			if (count == 1)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.OnLogout");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRoleWorldEventNtf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The notification object is type-checked like any other class argument and is passed
			// to the member without conversion.
			ZalnoRel.PtcG2C_RoleWorldEventNotify arg0 = (ZalnoRel.PtcG2C_RoleWorldEventNotify)ToLua.CheckObject<ZalnoRel.PtcG2C_RoleWorldEventNotify>(L, 2);
			obj.OnRoleWorldEventNtf(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenCameraMask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OpenCameraMask(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayerAutoBattleRangeFx(IntPtr L)
	{
		try
		{
			// This is AutoBattleRangeFx without the position: four slots holding the object, two
			// ints and a flag.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.PlayerAutoBattleRangeFx(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegistFollowEvent(IntPtr L)
	{
		try
		{
			// Only the object is expected. RemoveFollowEvent below has the same shape, as do the
			// global touch pair.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			obj.RegistFollowEvent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegistGlobalTouchEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The instance call runs with no arguments; the count check allows only the object.
			obj.RegistGlobalTouchEvent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAttackMeTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// This mirrors AddAttackMeTarget: the same ulong read through the 64-bit helper is
			// passed to the removing member.
			obj.RemoveAttackMeTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAttackTeamMateTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.RemoveAttackTeamMateTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveCaptainTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.RemoveCaptainTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveFollowEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			obj.RemoveFollowEvent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveGlobalTouchEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			obj.RemoveGlobalTouchEvent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveMonsterTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The int is truncated from the Lua number exactly as in AddMonsterTarget, so 1001.7
			// also removes 1001.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveMonsterTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveWorldEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// A single int is read after the object and truncated toward zero like the other int
			// parameters.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveWorldEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCaptainId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// The captain id is read as a full 64-bit value, like the other role ids.
			obj.SetCaptainId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPosEnterScene(IntPtr L)
	{
		try
		{
			// Five slots hold the object and four floats. Each float is narrowed from a double in
			// the order given, so arguments cannot be named or skipped.
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.SetPosEnterScene(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetShowMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// This uses the same enum fetch as IsMatchCameraShowMode, followed by a strict boolean
			// in slot 3.
			ZalnoRel.CameraShowType arg0 = (ZalnoRel.CameraShowType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.CameraShowType));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetShowMode(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopFollowTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The timer-stop callbacks take only the object and push nothing back.
			obj.StopFollowTimer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopOfflineTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			obj.StopOfflineTimer();
			return 0;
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
			// Only the object is expected and nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateLeaveTeam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The ulong id is read with the 64-bit helper, like every role id in this set.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.UpdateLeaveTeam(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTeamInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two slots pass only the team message, and three add a bool. The message type is
			// checked by CheckObject the same way as the other class arguments.
			if (count == 2)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				TALNEVEX.TeamInfo arg0 = (TALNEVEX.TeamInfo)ToLua.CheckObject<TALNEVEX.TeamInfo>(L, 2);
				obj.UpdateTeamInfo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				TALNEVEX.TeamInfo arg0 = (TALNEVEX.TeamInfo)ToLua.CheckObject<TALNEVEX.TeamInfo>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.UpdateTeamInfo(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.UpdateTeamInfo");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTeamMapInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			obj.UpdateTeamMapInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTeamMembersPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// The member list must already be a protobuf RepeatedField object on the Lua side. A
			// plain Lua table is not that type and is rejected by CheckObject.
			Google.Protobuf.Collections.RepeatedField<TALNEVEX.MemberStatusInfo> arg1 = (Google.Protobuf.Collections.RepeatedField<TALNEVEX.MemberStatusInfo>)ToLua.CheckObject<Google.Protobuf.Collections.RepeatedField<TALNEVEX.MemberStatusInfo>>(L, 3);
			obj.UpdateTeamMembersPos(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTeamMembersStatusInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// This takes one message object after the player and checks it like the other class
			// arguments.
			TALNEVEX.AllMemberStatusInfo arg0 = (TALNEVEX.AllMemberStatusInfo)ToLua.CheckObject<TALNEVEX.AllMemberStatusInfo>(L, 2);
			obj.UpdateTeamMembersStatusInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTeamTxtInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// The colour comes in through the non-generic CheckObject and is unboxed to the enum,
			// as the CameraShowType arguments are.
			ZalnoRel.ENameColorEnum arg1 = (ZalnoRel.ENameColorEnum)ToLua.CheckObject(L, 3, typeof(ZalnoRel.ENameColorEnum));
			obj.UpdateTeamTxtInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MPlayerInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs. The new object is pushed and the 1
			// returned makes it the result of New.
			if (count == 0)
			{
				ZalnoRel.MPlayerInfo o = new ZalnoRel.MPlayerInfo();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MPlayerInfo.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AbnormalState(IntPtr L)
	{
		object o = null;

		try
		{
			// Each getter from here follows one shape: read slot 1 without a type check, read the
			// property, push one value. A nil self makes the property read throw, and the catch
			// reports it with the property name in the message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.AbnormalState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AbnormalState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AfkCdTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.AfkCdTime;
			// lua_pushinteger carries the int unchanged, so Lua receives an integer and not a
			// rounded double.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AfkCdTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttackRoleInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// Object-typed results such as this one go through the general ToLua.Push and are not
			// pushed with a typed call.
			ZalnoRel.MPlayerAttackRoleInfo ret = obj.AttackRoleInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackRoleInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoBattleAttackAll(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.AutoBattleAttackAll;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoBattleAttackAll on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoBattleList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// The set is pushed through the same general ToLua.Push as the other object results.
			System.Collections.Generic.HashSet<int> ret = obj.AutoBattleList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoBattleList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoDragHpPercent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.AutoDragHpPercent;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoDragHpPercent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoDragMpPercent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.AutoDragMpPercent;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoDragMpPercent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoFightRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.AutoFightRange;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFightRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoFightRangeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// Enum values also use the general push, as with AutoFightType below.
			ZalnoRel.EAutoFightRangeType ret = obj.AutoFightRangeType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFightRangeType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoFightType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			ZalnoRel.EAutoFightType ret = obj.AutoFightType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFightType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoHpDragItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// The int array is returned as one value through the general push.
			int[] ret = obj.AutoHpDragItemList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoHpDragItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoMpDragItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int[] ret = obj.AutoMpDragItemList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoMpDragItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoPickUpPercent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.AutoPickUpPercent;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoPickUpPercent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeiluzEffectID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.BeiluzEffectID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeiluzEffectID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CamRotX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			float ret = obj.CamRotX;
			// The float is widened to double, which is exact, so 0.1f shows up in Lua as about
			// 0.100000001490116 and not as 0.1.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CamRotX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			float ret = obj.CameraDistance;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraShowTypes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			uint ret = obj.CameraShowTypes;
			// A uint always fits a double exactly (the largest is 4294967295), so lua_pushnumber
			// loses nothing here, unlike the ulong values, which use the 64-bit push.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraShowTypes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentCameraMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			ZalnoRel.MCameraState ret = obj.CurrentCameraMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentCameraMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentPhotoCameraMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			ZalnoRel.MCameraState ret = obj.CurrentPhotoCameraMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentPhotoCameraMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnableAutoHpDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.EnableAutoHpDrag;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableAutoHpDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnableAutoMpDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.EnableAutoMpDrag;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableAutoMpDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnableAutoPickUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.EnableAutoPickUp;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableAutoPickUp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EyeColorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.EyeColorID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeColorID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EyeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.EyeID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Fashion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.Fashion;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Fashion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FashionFromBag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.FashionFromBag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FashionFromBag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FrameID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.FrameID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FrameID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HairStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.HairStyle;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.HeadID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeadID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HideFx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.HideFx;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HideFx on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsAreadyRegistGlobalTouch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.IsAreadyRegistGlobalTouch;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAreadyRegistGlobalTouch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsAutoBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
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
	static int get_IsAutoFollow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.IsAutoFollow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoFollow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInGuild(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.IsInGuild;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInGuild on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.IsMale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPhotoMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.IsPhotoMode;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPhotoMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPreviewAutoBattleRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.IsPreviewAutoBattleRange;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPreviewAutoBattleRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// The string is pushed as the getter's single result.
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnOfflineStateTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			uint ret = obj.OnOfflineStateTimer;
			// This is another uint pushed as a double, exact for the same reason as
			// CameraShowTypes.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnOfflineStateTimer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.OrnamentBack;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentBack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentBackFromBag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.OrnamentBackFromBag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentBackFromBag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentFace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.OrnamentFace;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentFace on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentFaceFromBag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.OrnamentFaceFromBag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentFaceFromBag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentHead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.OrnamentHead;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentHead on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentHeadFromBag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.OrnamentHeadFromBag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentHeadFromBag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentMouth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.OrnamentMouth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentMouth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentMouthFromBag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.OrnamentMouthFromBag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentMouthFromBag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentTail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.OrnamentTail;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentTail on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentTailFromBag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.OrnamentTailFromBag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentTailFromBag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerDungeonsInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			ZalnoRel.MPlayerDungeonsInfo ret = obj.PlayerDungeonsInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerDungeonsInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.ProID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SessionId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			ulong ret = obj.SessionId;
			// The session id is ulong and uses the 64-bit push, so values above 2^53 reach Lua
			// exactly.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SessionId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShownTagId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.ShownTagId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShownTagId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShownTitleId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.ShownTitleId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShownTitleId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// The UID is pushed through the 64-bit path, like SessionId.
			ulong ret = obj.UID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeaponExFromBag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.WeaponExFromBag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponExFromBag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeaponFromBag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.WeaponFromBag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponFromBag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_albumInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// The album object is returned through the general push, like the other object-typed
			// getters.
			ZalnoRel.PlayerAlbumInfo ret = obj.albumInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index albumInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_followStartTimer(IntPtr L)
	{
		// followStartTimer is a static field, so no object is read from slot 1. The value is the
		// same whatever Lua passes, and a failure uses the plain exception form because there is
		// no object to report.
		try
		{
			// The cast to double makes the field's value an ordinary Lua number.
			LuaDLL.lua_pushnumber(L, (double)ZalnoRel.MPlayerInfo.followStartTimer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
