/// <summary>
/// Exposes ZalnoRel.MSceneTriggerObject to Lua through ToLua. Register declares it as a subclass of
/// MSceneObject and binds each Lua name to one static callback below. Each method callback gets
/// only the raw Lua state pointer and reads self from stack slot 1 and any arguments from slot 2
/// upward. It then calls the matching C# member, pushes any result and returns how many values it
/// pushed. C# exceptions are caught and turned into Lua errors by toluaL_exception, so they do not
/// cross the native boundary.
/// </summary>
public class ZalnoRel_MSceneTriggerObjectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MSceneObject as the base makes inherited members reachable from Lua through the
		// base class's binding, so they are not rebound here.
		L.BeginClass(typeof(ZalnoRel.MSceneTriggerObject), typeof(ZalnoRel.MSceneObject));
		L.RegFunction("CanReset", CanReset);
		L.RegFunction("OnDestrory", OnDestrory);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("IsShowEffect", IsShowEffect);
		L.RegFunction("OnUObjLoaded", OnUObjLoaded);
		L.RegFunction("Recycle", Recycle);
		L.RegFunction("SyncData", SyncData);
		L.RegFunction("GetParam", GetParam);
		L.RegFunction("Reset", Reset);
		// New is the Lua-side constructor, and __tostring forwards to ToLua's op_ToString so
		// printing the object in Lua shows its C# text.
		L.RegFunction("New", _CreateZalnoRel_MSceneTriggerObject);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each property has a getter and a null setter, which makes all four read-only from Lua.
		L.RegVar("Data", get_Data, null);
		L.RegVar("ModelGo", get_ModelGo, null);
		L.RegVar("Id", get_Id, null);
		L.RegVar("NeedModel", get_NeedModel, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time platforms such as IL2CPP build a native entry point for
	/// this static method, which Lua calls directly. Every callback in this class carries it for
	/// that reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZalnoRel_MSceneTriggerObject(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed. Calling New() with no arguments
			// yields 0; any argument at all falls through to the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MSceneTriggerObject obj = new ZalnoRel.MSceneTriggerObject();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, is on the stack as the
				// result.
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneTriggerObject.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CanReset(System.IntPtr L)
	{
		try
		{
			// Slot 1 is self from a colon call such as obj:CanReset(), so a count of 1 means no
			// further arguments. A dot call without self gives 0 and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error naming the slot when the value there is some other
			// type, before any C# member runs.
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneTriggerObject>(L, 1);
			bool o = obj.CanReset();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDestrory(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneTriggerObject>(L, 1);
			obj.OnDestrory();
			// Returning 0 means the call yields no values in Lua.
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
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneTriggerObject>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Initialize(System.IntPtr L)
	{
		try
		{
			// The five slots are self plus four arguments. For example, obj:Initialize(id, data,
			// pos, 1.5) passes this count check, and the boolean result is pushed back.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneTriggerObject>(L, 1);
			// The id is read with tolua's uint64 reader because a plain Lua number is a double and
			// cannot hold every ulong exactly past 2^53.
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			PbLocal.MSceneTriggerObjectData arg1 = (PbLocal.MSceneTriggerObjectData)LuaInterface.ToLua.CheckObject(L, 3, typeof(PbLocal.MSceneTriggerObjectData));
			UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
			// luaL_checknumber returns a double, narrowed here to float. A value like 1.5 is kept
			// exactly, while values needing more precision than float are rounded.
			float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			bool o = obj.Initialize(arg0, arg1, arg2, arg3);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsShowEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneTriggerObject>(L, 1);
			// luaL_checkboolean requires an actual Lua boolean; nil or 0 is rejected with an error
			// instead of being read as false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsShowEffect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnUObjLoaded(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneTriggerObject>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.OnUObjLoaded(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Recycle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneTriggerObject>(L, 1);
			obj.Recycle();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SyncData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneTriggerObject>(L, 1);
			TALNEVEX.SceneTriggerObjectInfo arg0 = (TALNEVEX.SceneTriggerObjectInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(TALNEVEX.SceneTriggerObjectInfo));
			obj.SyncData(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetParam(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// GetParam has two C# overloads, chosen by the type of slot 2. An Int32ParamType enum
			// value selects the int-returning overload, whose result is pushed as a Lua integer.
			// This test runs first.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.ROSceneTriggerObjectInt32ParamType>(L, 2))
			{
				ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneTriggerObject>(L, 1);
				ROGameLibs.ROSceneTriggerObjectInt32ParamType arg0 = (ROGameLibs.ROSceneTriggerObjectInt32ParamType)LuaInterface.ToLua.ToObject(L, 2);
				int o = obj.GetParam(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.ROSceneTriggerObjectStringParamType>(L, 2))
			{
				// Reached only when slot 2 is a StringParamType value; that overload's string
				// result goes back as a Lua string.
				ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneTriggerObject>(L, 1);
				ROGameLibs.ROSceneTriggerObjectStringParamType arg0 = (ROGameLibs.ROSceneTriggerObjectStringParamType)LuaInterface.ToLua.ToObject(L, 2);
				string o = obj.GetParam(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			// Any other case raises a Lua error, such as obj:GetParam() with no argument or a
			// string in slot 2.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneTriggerObject.GetParam");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneTriggerObject>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Data(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, possibly null, to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// Getters read slot 1 with ToObject and a cast instead of CheckObject. A wrong type
			// surfaces as an InvalidCastException, and a nil receiver as a NullReferenceException
			// on the property read. Both are caught below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)o;
			PbLocal.MSceneTriggerObjectData ret = obj.Data;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ModelGo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)o;
			UnityEngine.GameObject ret = obj.ModelGo;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelGo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)o;
			int ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NeedModel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerObject obj = (ZalnoRel.MSceneTriggerObject)o;
			bool ret = obj.NeedModel;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedModel on a nil value");
		}
	}
}
