/// <summary>
/// Exposes the ZalnoRel.MTransferMgr singleton to Lua so scripts can drive travel to scenes, NPCs
/// and positions, toggle navigation, and read or set its state. Register runs once per LuaState and
/// binds each Lua name to a static callback in this class; every callback reads its receiver from
/// stack slot 1 and converts the remaining slots to C# types. Overloaded members choose a C#
/// overload from the argument count. Any exception is turned into a Lua error, so a failing call
/// never lets a .NET exception cross into native Lua code. Each method callback returns how many
/// values it pushed: 1 for a result, 0 for none.
/// </summary>
public class ZalnoRel_MTransferMgrWrap
{
	/// <summary>
	/// Builds the Lua class table; it must be called before Lua code uses MTransferMgr, and only
	/// between BeginClass and EndClass does registration take effect.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MSingleton<MTransferMgr> as the base type lets a Lua lookup that misses on this
		// table continue to the base type's members, provided that type is registered too.
		L.BeginClass(typeof(ZalnoRel.MTransferMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>));
		// Each RegFunction maps a Lua method name to a callback that unpacks the stack, calls the
		// C# method and pushes any result.
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("OnEnterScene", new LuaInterface.LuaCSFunction(OnEnterScene));
		L.RegFunction("Uninit", new LuaInterface.LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaInterface.LuaCSFunction(OnLogout));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(Update));
		L.RegFunction("Arrive", new LuaInterface.LuaCSFunction(Arrive));
		L.RegFunction("Cancel", new LuaInterface.LuaCSFunction(Cancel));
		L.RegFunction("AddMapObj", new LuaInterface.LuaCSFunction(AddMapObj));
		L.RegFunction("ReAddNpcMapObj", new LuaInterface.LuaCSFunction(ReAddNpcMapObj));
		L.RegFunction("SendEasyRpc", new LuaInterface.LuaCSFunction(SendEasyRpc));
		L.RegFunction("GotoScene", new LuaInterface.LuaCSFunction(GotoScene));
		L.RegFunction("GotoNpc", new LuaInterface.LuaCSFunction(GotoNpc));
		L.RegFunction("GotoPosition", new LuaInterface.LuaCSFunction(GotoPosition));
		L.RegFunction("Interrupt", new LuaInterface.LuaCSFunction(Interrupt));
		L.RegFunction("NeedReTry", new LuaInterface.LuaCSFunction(NeedReTry));
		L.RegFunction("NeedIgnore", new LuaInterface.LuaCSFunction(NeedIgnore));
		L.RegFunction("GetNowDesPos", new LuaInterface.LuaCSFunction(GetNowDesPos));
		L.RegFunction("NavigationDisabledBySystem", new LuaInterface.LuaCSFunction(NavigationDisabledBySystem));
		L.RegFunction("NavigationEnabledBySystem", new LuaInterface.LuaCSFunction(NavigationEnabledBySystem));
		L.RegFunction("NavigationDisabledByUI", new LuaInterface.LuaCSFunction(NavigationDisabledByUI));
		L.RegFunction("NavigationEnabledByUI", new LuaInterface.LuaCSFunction(NavigationEnabledByUI));
		// "New" lets Lua construct an instance directly, separate from any singleton accessor the
		// base type may offer.
		L.RegFunction("New", _CreateZalnoRel_MTransferMgr);
		// Reuses the shared ToLua string conversion, so tostring(mgr) in Lua shows the C# ToString
		// result.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar takes a getter and a setter; belongScene has both, so Lua can read and replace
		// the whole dictionary.
		L.RegVar("belongScene", get_belongScene, set_belongScene);
		// A null getter makes NowEasyNavArg write-only from Lua; reading it finds no getter in the
		// class table.
		L.RegVar("NowEasyNavArg", null, set_NowEasyNavArg);
		L.RegVar("WorldMapSelectId", get_WorldMapSelectId, set_WorldMapSelectId);
		L.RegVar("IsActiveWorldMap", get_IsActiveWorldMap, set_IsActiveWorldMap);
		// A null setter makes Sequence read-only, like IsTransing, DesSceneId, CurrentTeleportType
		// and IsKapula below; DesFace, Range and DestType are write-only.
		L.RegVar("Sequence", get_Sequence, null);
		L.RegVar("IsTransing", get_IsTransing, null);
		L.RegVar("DesSceneId", get_DesSceneId, null);
		L.RegVar("DesFace", null, set_DesFace);
		L.RegVar("Range", null, set_Range);
		L.RegVar("DestType", null, set_DestType);
		L.RegVar("CurrentTeleportType", get_CurrentTeleportType, null);
		L.RegVar("IsKapula", get_IsKapula, null);
		// Closes the class opened by BeginClass; every registration above must come before this
		// call.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a target that native Lua code may call through a function pointer, which
	/// ahead-of-time compiled platforms need.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZalnoRel_MTransferMgr(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which for a constructor call
			// holds only the explicit arguments.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the no-argument form exists; MTransferMgr.New() gives count 0, and any argument
			// falls through to the error branch.
			if (count == 0)
			{
				ZalnoRel.MTransferMgr obj = new ZalnoRel.MTransferMgr();
				// The new object is pushed as userdata, and returning 1 tells Lua one value was
				// produced.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error naming the method, so a caller sees which binding
				// refused its arguments.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MTransferMgr.New");
			}
		}
		catch (System.Exception e)
		{
			// Converts the managed exception into a Lua error, so Lua code or pcall receives it
			// instead of a crash at the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// The count includes the receiver: mgr:Init() puts 1 value on the stack, and any other
			// count raises a Lua error before Init runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject confirms slot 1 holds an MTransferMgr and raises a Lua error otherwise,
			// for example when Lua writes mgr.Init() with a dot instead of a colon.
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			bool o = obj.Init();
			// The bool result goes back as a Lua boolean, and returning 1 makes it the call's
			// single result.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnEnterScene(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			obj.OnEnterScene();
			// Returning 0 means the Lua call yields no values, matching the void C# method.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Uninit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnLogout(System.IntPtr L)
	{
		try
		{
			// Chooses the overload from the stack size: mgr:OnLogout() gives count 1 and calls
			// OnLogout(), while mgr:OnLogout(true) gives count 2 and passes the flag.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				// luaL_checkboolean rejects a non-boolean in slot 2 with a Lua error rather than
				// guessing a value.
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MTransferMgr.OnLogout");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			// luaL_checknumber returns a double, so the frame value is narrowed to float, for
			// example 0.0166 becoming the nearest float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Arrive(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			obj.Arrive();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Cancel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			obj.Cancel();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddMapObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			// The Lua number arrives as a double and the cast to uint drops any fraction, so 12.9
			// becomes 12; a string that cannot be read as a number raises a Lua error instead.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AddMapObj(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReAddNpcMapObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			// Converted the same way as in AddMapObj: a fractional id is truncated toward zero
			// before ReAddNpcMapObj sees it.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ReAddNpcMapObj(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendEasyRpc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			// Slot 2 must hold an MEasyPathEventArgs userdata; a Lua table with matching fields is
			// rejected by CheckObject.
			ZalnoRel.MEasyPathEventArgs arg0 = (ZalnoRel.MEasyPathEventArgs)LuaInterface.ToLua.CheckObject<ZalnoRel.MEasyPathEventArgs>(L, 2);
			obj.SendEasyRpc(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GotoScene(System.IntPtr L)
	{
		try
		{
			// Counts include the receiver: mgr:GotoScene(id) is 2, adding one callback gives 3,
			// and adding a second callback gives 4, each reaching the C# overload with that many
			// parameters.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.GotoScene(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// CheckDelegate turns the Lua value in slot 3 into a System.Action, so C# code can
				// later call back into Lua.
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				obj.GotoScene(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				// With count 4 the two Actions are passed in stack order: slot 3 becomes arg1 and
				// slot 4 becomes arg2.
				obj.GotoScene(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MTransferMgr.GotoScene");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GotoNpc(System.IntPtr L)
	{
		try
		{
			// GotoNpc needs at least two numbers after the receiver, so counts 3 to 6 add optional
			// trailing arguments one at a time and the boolean result is pushed back in every
			// branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				// Both ids in slots 2 and 3 are cast from double to uint, so each fraction is
				// dropped before GotoNpc sees them.
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.GotoNpc(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				bool o = obj.GotoNpc(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
				bool o = obj.GotoNpc(arg0, arg1, arg2, arg3);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
				// The sixth slot is a number narrowed to float, given only in the longest form
				// after both callbacks.
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				bool o = obj.GotoNpc(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MTransferMgr.GotoNpc");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GotoPosition(System.IntPtr L)
	{
		try
		{
			// GotoPosition accepts counts 3 to 7: receiver, scene number and Vector3 are required,
			// followed optionally by two Actions and then two floats, always in that order.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// The third slot is read with ToVector3 to produce the target position as a
				// UnityEngine.Vector3.
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				obj.GotoPosition(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				obj.GotoPosition(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
				obj.GotoPosition(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				obj.GotoPosition(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				// The seventh slot supplies the second float, so a full call has seven stack
				// values including the receiver.
				float arg5 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				obj.GotoPosition(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MTransferMgr.GotoPosition");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Interrupt(System.IntPtr L)
	{
		try
		{
			// Count 1 calls Interrupt() with no argument; count 2 passes the boolean from slot 2
			// to Interrupt(bool).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				obj.Interrupt();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.Interrupt(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MTransferMgr.Interrupt");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int NeedReTry(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			// Returns the manager's answer as a Lua boolean, and Lua can branch on it directly.
			bool o = obj.NeedReTry();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int NeedIgnore(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			bool o = obj.NeedIgnore();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetNowDesPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			// The destination vector is returned by GetNowDesPos and pushed with the Vector3
			// overload of Push, so Lua receives a vector value.
			UnityEngine.Vector3 o = obj.GetNowDesPos();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int NavigationDisabledBySystem(System.IntPtr L)
	{
		try
		{
			// Count 2 passes only the int from slot 2; count 3 also passes an Action from slot 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				// Cast from double to int, truncating toward zero, so 3.8 arrives as 3 and -3.8 as
				// -3.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.NavigationDisabledBySystem(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				obj.NavigationDisabledBySystem(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MTransferMgr.NavigationDisabledBySystem");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int NavigationEnabledBySystem(System.IntPtr L)
	{
		try
		{
			// The Enabled form has no callback overload, so exactly receiver plus an int is
			// required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.NavigationEnabledBySystem(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int NavigationDisabledByUI(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				// CheckString requires a string in slot 2 and raises a Lua error for other types.
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.NavigationDisabledByUI(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				obj.NavigationDisabledByUI(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MTransferMgr.NavigationDisabledByUI");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int NavigationEnabledByUI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MTransferMgr>(L, 1);
			// Like NavigationDisabledByUI, the string passed here is read from slot 2 and handed
			// to the manager unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.NavigationEnabledByUI(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_belongScene(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception and see
		// whether the receiver was missing.
		object o = null;

		try
		{
			// ToObject does no type check, so a nil receiver makes the member read throw inside
			// the try, and a wrong type throws at the cast.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			System.Collections.Generic.Dictionary<int, int> ret = obj.belongScene;
			// The dictionary is pushed as a C# object reference and Lua receives userdata for it,
			// not a Lua table.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Both o and the nil-index text are passed so the resulting Lua error can describe a
			// missing receiver.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index belongScene on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WorldMapSelectId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			uint ret = obj.WorldMapSelectId;
			// The uint goes out as a Lua number, so ids above the signed int range still come back
			// as positive values.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index WorldMapSelectId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsActiveWorldMap(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			bool ret = obj.IsActiveWorldMap;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActiveWorldMap on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Sequence(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			int ret = obj.Sequence;
			// The int is pushed with lua_pushinteger, unlike the uint values here that use
			// lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Sequence on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsTransing(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			bool ret = obj.IsTransing;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTransing on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DesSceneId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			uint ret = obj.DesSceneId;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DesSceneId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentTeleportType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			TALNEVEX.TeleportType ret = obj.CurrentTeleportType;
			// The enum value is pushed through the enum overload of Push, so Lua gets the ToLua
			// wrapper for TeleportType, not a plain number.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentTeleportType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsKapula(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			bool ret = obj.IsKapula;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsKapula on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_belongScene(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			// The new dictionary must pass a type check against Dictionary<int, int>; a Lua table
			// in slot 2 is rejected by CheckObject.
			System.Collections.Generic.Dictionary<int, int> arg0 = (System.Collections.Generic.Dictionary<int, int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
			obj.belongScene = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index belongScene on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_NowEasyNavArg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			// Slot 2 must hold an EasyNavigateArg object, checked by type before the write-only
			// property is assigned.
			TALNEVEX.EasyNavigateArg arg0 = (TALNEVEX.EasyNavigateArg)LuaInterface.ToLua.CheckObject(L, 2, typeof(TALNEVEX.EasyNavigateArg));
			obj.NowEasyNavArg = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NowEasyNavArg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_WorldMapSelectId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			// The selected id is cast from double to uint, so a fractional value is truncated
			// before it is stored.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WorldMapSelectId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index WorldMapSelectId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsActiveWorldMap(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			// The flag must be a Lua boolean; a number or nil in slot 2 raises a Lua error.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsActiveWorldMap = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActiveWorldMap on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_DesFace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			// The facing value is narrowed from double to float before assignment, and there is no
			// getter to read it back from Lua.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.DesFace = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DesFace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Range(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			// Range is converted like DesFace: the Lua number is checked, narrowed to float and
			// stored with no clamping here.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Range = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Range on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_DestType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MTransferMgr obj = (ZalnoRel.MTransferMgr)o;
			// The enum is read through CheckObject with its type, so slot 2 must hold a
			// NavigationDestType value, not a raw number.
			TALNEVEX.NavigationDestType arg0 = (TALNEVEX.NavigationDestType)LuaInterface.ToLua.CheckObject(L, 2, typeof(TALNEVEX.NavigationDestType));
			obj.DestType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DestType on a nil value");
		}
	}
}
