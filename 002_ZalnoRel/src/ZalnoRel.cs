/// <summary>
/// Exposes several game-side C# types to Lua through the ToLua binding layer, with one wrapper
/// class per type. Each wrapper's Register method places its names between a Begin and an End call
/// on the Lua state, binding Lua names to static callbacks here. Lua calls each callback with a raw
/// state pointer. The callback reads its arguments from the Lua stack by position, calls the
/// matching C# member, pushes any result and returns how many values it pushed. Instance members
/// take their target object at stack index 1, static-library functions take no receiver, and every
/// callback passes a thrown exception to toluaL_exception instead of letting it escape.
/// </summary>
public class ZalnoRel_ExtraParamInLuaWrap
{
	/// <summary>
	/// Registers ExtraParamInLua as a class deriving from System.Object. The RegFunction and RegVar
	/// calls must stay between BeginClass and EndClass so they attach to this class. Each RegVar
	/// pairs a getter with a setter, so Lua reads and assigns the four members like plain fields.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.ExtraParamInLua), typeof(System.Object), null);
		L.RegFunction("Init", Init);
		L.RegFunction("New", _CreateZalnoRel_ExtraParamInLua);
		// __tostring is routed to the library's shared helper, so tostring on an instance uses the
		// common conversion rather than a type-specific one.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("type", get_type, set_type);
		L.RegVar("param32", get_param32, set_param32);
		L.RegVar("param64", get_param64, set_param64);
		L.RegVar("name", get_name, set_name);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may invoke, which
	/// ahead-of-time compiled platforms require for methods handed to native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZalnoRel_ExtraParamInLua(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, so only New() with no arguments builds an
			// object; New(x) or any other arity takes the throw branch below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.ExtraParamInLua obj = new ZalnoRel.ExtraParamInLua();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one result, the new object, is on the stack.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.ExtraParamInLua.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// The count includes the receiver, so 2 means a call like obj:Init(p): index 1 is the
			// instance and index 2 is the parameter.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ExtraParamInLua obj = (ZalnoRel.ExtraParamInLua)LuaInterface.ToLua.CheckObject<ZalnoRel.ExtraParamInLua>(L, 1);
			// CheckObject with a Type argument validates index 2 before the explicit cast to
			// ExtraParam.
			TALNEVEX.ExtraParam arg0 = (TALNEVEX.ExtraParam)LuaInterface.ToLua.CheckObject(L, 2, typeof(TALNEVEX.ExtraParam));
			obj.Init(arg0);
			// Init returns nothing, so zero results are reported to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_type(System.IntPtr L)
	{
		// o is declared before the try so the catch can hand it, still null if fetching failed or
		// the receiver was nil, to the exception helper together with the nil-index message.
		object o = null;

		try
		{
			// Unlike Init, the receiver is fetched without CheckObject, so a wrong type throws
			// InvalidCastException at the cast and a null receiver throws NullReferenceException
			// on the member read; both land in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.ExtraParamInLua obj = (ZalnoRel.ExtraParamInLua)o;
			int ret = obj.type;
			// The int is pushed as a Lua integer, giving one result.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_param32(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.ExtraParamInLua obj = (ZalnoRel.ExtraParamInLua)o;
			// The getter returns whatever list the member holds; the three list getters differ
			// only in element type: int, long and string.
			System.Collections.Generic.List<int> ret = obj.param32;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index param32 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_param64(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.ExtraParamInLua obj = (ZalnoRel.ExtraParamInLua)o;
			System.Collections.Generic.List<long> ret = obj.param64;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index param64 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.ExtraParamInLua obj = (ZalnoRel.ExtraParamInLua)o;
			System.Collections.Generic.List<string> ret = obj.name;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.ExtraParamInLua obj = (ZalnoRel.ExtraParamInLua)o;
			// luaL_checknumber raises a Lua error for non-numeric input, and the cast truncates
			// the double toward zero, so assigning 3.9 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.type = arg0;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_param32(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.ExtraParamInLua obj = (ZalnoRel.ExtraParamInLua)o;
			// Index 2 must hold a List<int> object, and that list is assigned to the member as a
			// whole rather than its items being copied into the existing list.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.param32 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index param32 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_param64(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.ExtraParamInLua obj = (ZalnoRel.ExtraParamInLua)o;
			// Same pattern as the int list setter, but typed for List<long>.
			System.Collections.Generic.List<long> arg0 = (System.Collections.Generic.List<long>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<long>));
			obj.param64 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index param64 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.ExtraParamInLua obj = (ZalnoRel.ExtraParamInLua)o;
			// Same pattern again, typed for List<string>.
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			obj.name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}
}

public class ZalnoRel_GM_MCloseOpenObjGMWrap
{
	/// <summary>
	/// Publishes MCloseOpenObjGM as a static library, so Lua calls these functions with dot syntax
	/// and no receiver. Each of the eight registered names forwards to the C# method of the same
	/// name, taking no arguments and returning nothing.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("MCloseOpenObjGM");
		L.RegFunction("ClickHideSceneOnOff", ClickHideSceneOnOff);
		L.RegFunction("ClickHideAllEntityOnOff", ClickHideAllEntityOnOff);
		L.RegFunction("ClickHideAllMonsterOnOff", ClickHideAllMonsterOnOff);
		L.RegFunction("ClickHideAllRoleOnOff", ClickHideAllRoleOnOff);
		L.RegFunction("ClickHideAllNPCOnOff", ClickHideAllNPCOnOff);
		L.RegFunction("ClickHideOtherEntityOnOff", ClickHideOtherEntityOnOff);
		L.RegFunction("ClickHideTransparentFXOnOff", ClickHideTransparentFXOnOff);
		L.RegFunction("ClickHideSceneFXOnOff", ClickHideSceneFXOnOff);
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClickHideSceneOnOff(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 0) rejects any call that passes arguments, so
			// MCloseOpenObjGM.ClickHideSceneOnOff(true) fails before the C# method runs.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZalnoRel.GM.MCloseOpenObjGM.ClickHideSceneOnOff();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClickHideAllEntityOnOff(System.IntPtr L)
	{
		try
		{
			// Same zero-argument forwarding as the scene toggle; the remaining toggles below
			// repeat it for their own C# methods.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZalnoRel.GM.MCloseOpenObjGM.ClickHideAllEntityOnOff();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClickHideAllMonsterOnOff(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZalnoRel.GM.MCloseOpenObjGM.ClickHideAllMonsterOnOff();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClickHideAllRoleOnOff(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZalnoRel.GM.MCloseOpenObjGM.ClickHideAllRoleOnOff();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClickHideAllNPCOnOff(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZalnoRel.GM.MCloseOpenObjGM.ClickHideAllNPCOnOff();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClickHideOtherEntityOnOff(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZalnoRel.GM.MCloseOpenObjGM.ClickHideOtherEntityOnOff();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClickHideTransparentFXOnOff(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZalnoRel.GM.MCloseOpenObjGM.ClickHideTransparentFXOnOff();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClickHideSceneFXOnOff(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZalnoRel.GM.MCloseOpenObjGM.ClickHideSceneFXOnOff();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

public class ZalnoRel_GM_MProtocolHSGMWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// IsStart is registered with a null setter, so Lua can only read it; no assignment
		// callback exists for it.
		L.BeginStaticLibs("MProtocolHSGM");
		L.RegFunction("StartHttpServer", StartHttpServer);
		L.RegFunction("CloseHttpServer", CloseHttpServer);
		L.RegFunction("OnServerResponse", OnServerResponse);
		L.RegFunction("GetRespJson", GetRespJson);
		L.RegFunction("AddWaitResponse", AddWaitResponse);
		L.RegFunction("DelWaitResponse", DelWaitResponse);
		L.RegFunction("ClearWaitResponse", ClearWaitResponse);
		L.RegFunction("IsProtoIdExist", IsProtoIdExist);
		L.RegVar("IsStart", get_IsStart, null);
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartHttpServer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The single numeric argument is truncated to int, for example 8080.9 becomes 8080.
			// The bool result is pushed as a Lua boolean, so Lua sees one return value.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = ZalnoRel.GM.MProtocolHSGM.StartHttpServer(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CloseHttpServer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZalnoRel.GM.MProtocolHSGM.CloseHttpServer();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnServerResponse(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The single argument must be an MProtocolBase object; CheckObject validates it before
			// it is forwarded.
			ZalnoRel.MProtocolBase arg0 = (ZalnoRel.MProtocolBase)LuaInterface.ToLua.CheckObject<ZalnoRel.MProtocolBase>(L, 1);
			ZalnoRel.GM.MProtocolHSGM.OnServerResponse(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRespJson(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The id arrives as a Lua number and is truncated to uint; AddWaitResponse,
			// DelWaitResponse and IsProtoIdExist take their id the same way.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string o = ZalnoRel.GM.MProtocolHSGM.GetRespJson(arg0);
			// The returned string is pushed as one Lua result.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddWaitResponse(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// Nothing is pushed back, so Lua gets no result from adding a wait entry.
			ZalnoRel.GM.MProtocolHSGM.AddWaitResponse(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DelWaitResponse(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.GM.MProtocolHSGM.DelWaitResponse(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearWaitResponse(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// ClearWaitResponse takes no arguments, unlike the add and delete calls, which take
			// one id each.
			ZalnoRel.GM.MProtocolHSGM.ClearWaitResponse();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsProtoIdExist(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// The lookup result is pushed as a Lua boolean, so Lua gets exactly one value.
			bool o = ZalnoRel.GM.MProtocolHSGM.IsProtoIdExist(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsStart(System.IntPtr L)
	{
		try
		{
			// A static-library variable has no receiver, so the getter reads the static property
			// directly without inspecting the stack.
			LuaInterface.LuaDLL.lua_pushboolean(L, ZalnoRel.GM.MProtocolHSGM.IsStart);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

public class ZalnoRel_GM_MSetResolutionGMWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Publishes MSetResolutionGM as a static library. SetResolution takes one number truncated
		// to int, and ResetResolution takes none.
		L.BeginStaticLibs("MSetResolutionGM");
		L.RegFunction("SetResolution", SetResolution);
		L.RegFunction("ResetResolution", ResetResolution);
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetResolution(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.GM.MSetResolutionGM.SetResolution(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ResetResolution(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZalnoRel.GM.MSetResolutionGM.ResetResolution();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

public class ZalnoRel_GradualChangeTextShowWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// GradualChangeTextShow is registered with BaseGradualChangeShow as its base, so only the
		// members declared here are bound in this wrapper.
		L.BeginClass(typeof(ZalnoRel.GradualChangeTextShow), typeof(ZalnoRel.BaseGradualChangeShow), null);
		L.RegFunction("ShowValue", ShowValue);
		// __eq is bound so that Lua == on two wrapped instances goes through op_Equality below
		// rather than comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("IsUseDateTimeFormat", get_IsUseDateTimeFormat, set_IsUseDateTimeFormat);
		L.RegVar("ShowTextFormat", get_ShowTextFormat, set_ShowTextFormat);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.GradualChangeTextShow obj = (ZalnoRel.GradualChangeTextShow)LuaInterface.ToLua.CheckObject<ZalnoRel.GradualChangeTextShow>(L, 1);
			// The Lua number is narrowed to float before ShowValue receives it, so very large or
			// very precise values lose precision.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ShowValue(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so the result follows Unity's equality,
			// which also treats a destroyed object as equal to null, instead of plain reference
			// comparison.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsUseDateTimeFormat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.GradualChangeTextShow obj = (ZalnoRel.GradualChangeTextShow)o;
			bool ret = obj.IsUseDateTimeFormat;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseDateTimeFormat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ShowTextFormat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.GradualChangeTextShow obj = (ZalnoRel.GradualChangeTextShow)o;
			string ret = obj.ShowTextFormat;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowTextFormat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsUseDateTimeFormat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.GradualChangeTextShow obj = (ZalnoRel.GradualChangeTextShow)o;
			// luaL_checkboolean requires a boolean at index 2; the assigned value toggles how the
			// component formats its shown value.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsUseDateTimeFormat = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseDateTimeFormat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ShowTextFormat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.GradualChangeTextShow obj = (ZalnoRel.GradualChangeTextShow)o;
			// The new format string is read from index 2 and assigned directly; this setter, like
			// the others, returns zero results.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.ShowTextFormat = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowTextFormat on a nil value");
		}
	}
}
