/*
 * Exposes the C# network client type ZalnoRel.MNetClient to Lua scripts. Register declares its
 * methods, a constructor, a string conversion and five properties on the Lua state. Each
 * registered callback follows the same path: read the Lua stack, with slot 1 holding the client
 * instance (self); convert and check the remaining slots; call the matching C# member; push any
 * result; and return how many values it pushed. Methods with several C# overloads choose one from
 * the argument count, and any exception is turned into a Lua error so it never unwinds through the
 * native Lua caller.
 */
using LuaInterface;

/// <summary>
/// Static holder for the Lua callbacks. It keeps no state of its own, so every call goes through
/// the instance passed from Lua in stack slot 1.
/// </summary>
public class ZalnoRel_MNetClientWrap
{
	/// <summary>
	/// Must run once on a Lua state before scripts can use MNetClient. Every RegFunction and RegVar
	/// call has to sit between BeginClass and EndClass, because they attach to the class that
	/// BeginClass opened.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Names MSingleton<MNetClient> as the parent type, so the singleton base's members are
		// registered separately rather than repeated here.
		L.BeginClass(typeof(ZalnoRel.MNetClient), typeof(MoonCommonLib.MSingleton<ZalnoRel.MNetClient>));
		L.RegFunction("SendByLua", SendByLua);
		L.RegFunction("SendRpcByLua", SendRpcByLua);
		L.RegFunction("setLuaProtoDict", setLuaProtoDict);
		L.RegFunction("IsNeedProcessByLua", IsNeedProcessByLua);
		L.RegFunction("IsOnlyProcessByLua", IsOnlyProcessByLua);
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Update", Update);
		L.RegFunction("Connect", Connect);
		L.RegFunction("Reconnect", Reconnect);
		L.RegFunction("CloseConnection", CloseConnection);
		L.RegFunction("KickedByServer", KickedByServer);
		L.RegFunction("IsConnected", IsConnected);
		L.RegFunction("Send", Send);
		L.RegFunction("OnGamePaused", OnGamePaused);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("IsWifiEnable", IsWifiEnable);
		// Lua scripts build a new client through New, which maps to the creation callback below.
		L.RegFunction("New", _CreateZalnoRel_MNetClient);
		// Lets tostring() on a client object from Lua use the shared ToLua string conversion.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each property is a getter/setter pair. Reading the field in Lua calls the get_ callback,
		// and assigning it calls the set_ callback.
		L.RegVar("LastNetLoginStep", get_LastNetLoginStep, set_LastNetLoginStep);
		L.RegVar("NetLoginStep", get_NetLoginStep, set_NetLoginStep);
		L.RegVar("GateServerIP", get_GateServerIP, set_GateServerIP);
		L.RegVar("GateServerPort", get_GateServerPort, set_GateServerPort);
		// No setter is passed, so ConnectionObj can be read from Lua but not assigned.
		L.RegVar("ConnectionObj", get_ConnectionObj, null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback target, which is needed when Lua calls back into
	/// managed code on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateZalnoRel_MNetClient(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Only a call with no arguments is accepted, for example MNetClient.New(). Called with
			// colon syntax, the class table lands in slot 1, the count becomes 1, and the call
			// raises the error below.
			if (count == 0)
			{
				ZalnoRel.MNetClient obj = new ZalnoRel.MNetClient();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MNetClient.New");
			}
		}
		catch (System.Exception e)
		{
			// Turns the managed exception into a Lua error, and the function never returns
			// normally in that case. The same pattern closes every callback here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendByLua(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Picks the C# overload from the total slot count, self included. 5 slots means no Lua
			// callbacks, and each further slot from 6 through 9 adds one more function argument.
			if (count == 5)
			{
				ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
				// The Lua number is a double and is cast to uint, the protocol identifier type
				// that SendByLua expects.
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				byte[] arg2 = LuaInterface.ToLua.CheckByteBuffer(L, 4);
				// The (int) cast truncates toward zero, so a Lua value of 3.7 arrives as 3.
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// The returned protocol object goes back to Lua as userdata, so the script can
				// keep a handle to what was sent.
				ZalnoRel.MProtocolBase o = obj.SendByLua(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				byte[] arg2 = LuaInterface.ToLua.CheckByteBuffer(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// Slot 6 must be a Lua function. CheckLuaFunction raises an error for any other
				// value instead of passing null on.
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 6);
				ZalnoRel.MProtocolBase o = obj.SendByLua(arg0, arg1, arg2, arg3, func);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7)
			{
				ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				byte[] arg2 = LuaInterface.ToLua.CheckByteBuffer(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 6);
				LuaInterface.LuaFunction func2 = LuaInterface.ToLua.CheckLuaFunction(L, 7);
				ZalnoRel.MProtocolBase o = obj.SendByLua(arg0, arg1, arg2, arg3, func, func2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8)
			{
				ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				byte[] arg2 = LuaInterface.ToLua.CheckByteBuffer(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 6);
				LuaInterface.LuaFunction func2 = LuaInterface.ToLua.CheckLuaFunction(L, 7);
				// With 8 slots there are three callbacks, from slots 6, 7 and 8, each checked in
				// the same way.
				LuaInterface.LuaFunction func3 = LuaInterface.ToLua.CheckLuaFunction(L, 8);
				ZalnoRel.MProtocolBase o = obj.SendByLua(arg0, arg1, arg2, arg3, func, func2, func3);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 9)
			{
				ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				byte[] arg2 = LuaInterface.ToLua.CheckByteBuffer(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 6);
				LuaInterface.LuaFunction func2 = LuaInterface.ToLua.CheckLuaFunction(L, 7);
				LuaInterface.LuaFunction func3 = LuaInterface.ToLua.CheckLuaFunction(L, 8);
				LuaInterface.LuaFunction func4 = LuaInterface.ToLua.CheckLuaFunction(L, 9);
				ZalnoRel.MProtocolBase o = obj.SendByLua(arg0, arg1, arg2, arg3, func, func2, func3, func4);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			// Reached for any count outside 5 to 9, for example a call with only self and an id.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNetClient.SendByLua");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRpcByLua(System.IntPtr L)
	{
		try
		{
			// Requires exactly 8 slots: self, an id, a byte buffer, an int and four Lua functions.
			// Unlike SendByLua, none of the callbacks can be left out.
			LuaInterface.ToLua.CheckArgsCount(L, 8);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Here the byte buffer is slot 3, one earlier than in SendByLua, because this method
			// takes no boolean flag.
			byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			LuaInterface.LuaFunction arg3 = LuaInterface.ToLua.CheckLuaFunction(L, 5);
			LuaInterface.LuaFunction arg4 = LuaInterface.ToLua.CheckLuaFunction(L, 6);
			LuaInterface.LuaFunction arg5 = LuaInterface.ToLua.CheckLuaFunction(L, 7);
			LuaInterface.LuaFunction arg6 = LuaInterface.ToLua.CheckLuaFunction(L, 8);
			// Only a success flag comes back to Lua, not a protocol object.
			bool o = obj.SendRpcByLua(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int setLuaProtoDict(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			// Slot 2 is checked against the exact type Dictionary<uint, bool> and then cast, so
			// whatever is passed must be that C# dictionary object.
			System.Collections.Generic.Dictionary<uint, bool> arg0 = (System.Collections.Generic.Dictionary<uint, bool>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<uint, bool>));
			obj.setLuaProtoDict(arg0);
			// Returns 0 because the C# method is void and nothing is pushed.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsNeedProcessByLua(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Answers a yes/no query for one protocol id and pushes it as a Lua boolean.
			bool o = obj.IsNeedProcessByLua(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsOnlyProcessByLua(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsOnlyProcessByLua(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			// Init and the lifecycle calls below it take only self, which CheckArgsCount(L, 1)
			// enforces.
			bool o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Uninit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			// Update takes no arguments and returns nothing. Any per-frame work it does happens
			// inside the C# client.
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Connect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			// CheckString raises a Lua error if slot 2 is not a string-convertible value.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The port is truncated to int in the same way, so 8080.9 would arrive as 8080.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.Connect(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Reconnect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			// Reconnect passes no address, so it relies on whatever endpoint the client already
			// holds.
			obj.Reconnect();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CloseConnection(System.IntPtr L)
	{
		try
		{
			// Chooses the overload from the count: 1 means self only, 2 adds an error code, and 3
			// adds an extra value of any type.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
				obj.CloseConnection();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
				// The error code must be an ENetErrCode enum value as ToLua represents it. A plain
				// value that does not match the type is rejected by CheckObject.
				ZalnoRel.ENetErrCode arg0 = (ZalnoRel.ENetErrCode)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.ENetErrCode));
				obj.CloseConnection(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
				ZalnoRel.ENetErrCode arg0 = (ZalnoRel.ENetErrCode)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.ENetErrCode));
				// ToVarObject accepts any Lua value without a type check and hands it over as a
				// plain object.
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				obj.CloseConnection(arg0, arg1);
				return 0;
			}
			// Reached with zero slots or with four or more.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNetClient.CloseConnection");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int KickedByServer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			// The kick reason comes from Lua as a number cast to uint.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.KickedByServer(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsConnected(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			bool o = obj.IsConnected();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Send(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			// Slot 2 must already be a MProtocolBase object, such as the one SendByLua returns,
			// and not raw bytes.
			ZalnoRel.MProtocolBase arg0 = (ZalnoRel.MProtocolBase)LuaInterface.ToLua.CheckObject<ZalnoRel.MProtocolBase>(L, 2);
			bool o = obj.Send(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnGamePaused(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			// luaL_checkboolean requires an actual boolean in slot 2.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.OnGamePaused(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnLogout(System.IntPtr L)
	{
		try
		{
			// OnLogout has two overloads, chosen by whether a boolean follows self.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			// Any count other than 1 or 2 ends up here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNetClient.OnLogout");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsWifiEnable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)LuaInterface.ToLua.CheckObject<ZalnoRel.MNetClient>(L, 1);
			// Pushes the wifi check result from the C# client as a Lua boolean.
			bool o = obj.IsWifiEnable();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LastNetLoginStep(System.IntPtr L)
	{
		// o is declared outside the try block so the catch can pass it on. It stays null when slot
		// 1 is nil.
		object o = null;

		try
		{
			// ToObject does no type check. If slot 1 is nil, obj is null and reading the property
			// throws, and the catch below then reports it with the "on a nil value" message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)o;
			ZalnoRel.ENetLoginStep ret = obj.LastNetLoginStep;
			// The enum value is pushed through the generic Push, so Lua receives the enum object
			// rather than a bare number.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastNetLoginStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NetLoginStep(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)o;
			ZalnoRel.ENetLoginStep ret = obj.NetLoginStep;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NetLoginStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GateServerIP(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)o;
			string ret = obj.GateServerIP;
			// A null GateServerIP is pushed as a Lua string by lua_pushstring, which for null
			// pushes nil.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index GateServerIP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GateServerPort(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)o;
			int ret = obj.GateServerPort;
			// The port goes back as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index GateServerPort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ConnectionObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)o;
			ZalnoRel.MConnection ret = obj.ConnectionObj;
			// May push a null connection, which Lua then sees as nil.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ConnectionObj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LastNetLoginStep(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)o;
			// The new value must be an ENetLoginStep, and CheckObject raises a Lua error for
			// anything else before the property is touched.
			ZalnoRel.ENetLoginStep arg0 = (ZalnoRel.ENetLoginStep)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.ENetLoginStep));
			obj.LastNetLoginStep = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastNetLoginStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NetLoginStep(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)o;
			ZalnoRel.ENetLoginStep arg0 = (ZalnoRel.ENetLoginStep)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.ENetLoginStep));
			obj.NetLoginStep = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NetLoginStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_GateServerIP(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)o;
			// Assigning a non-string to GateServerIP from Lua fails here, and the old value is
			// kept.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.GateServerIP = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index GateServerIP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_GateServerPort(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MNetClient obj = (ZalnoRel.MNetClient)o;
			// Same truncating cast as Connect, so the port stored can differ from a fractional Lua
			// number.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.GateServerPort = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index GateServerPort on a nil value");
		}
	}
}
