/*
 * Exposes ZalnoRel.MapDataModel to Lua through ToLua. Register binds each Lua-visible name to one
 * static callback below. Each callback reads its arguments from the Lua stack by position: index 1
 * is the instance and later indices are the arguments. It then calls the C# member, pushes any
 * result and returns the count of values pushed. Every callback catches exceptions and hands them
 * to LuaDLL.toluaL_exception, so C# errors reach Lua as Lua errors instead of escaping into native
 * code.
 */
using System;
using LuaInterface;

public class ZalnoRel_MapDataModelWrap
{
	/// <summary>
	/// Must run between the state's setup and first use of the type from Lua. BeginClass and
	/// EndClass bracket every registration, so all RegFunction and RegVar calls must stay between
	/// them. MSingleton&lt;MapDataModel&gt; is registered as the base type, so Lua sees this class
	/// as deriving from it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MapDataModel), typeof(MoonCommonLib.MSingleton<ZalnoRel.MapDataModel>));
		L.RegFunction("GetMnMapPos", GetMnMapPos);
		L.RegFunction("GetMnMapPosByRealPos", GetMnMapPosByRealPos);
		L.RegFunction("GetPlayerPos", GetPlayerPos);
		L.RegFunction("SeekMovePoint", SeekMovePoint);
		// Lua creates instances with MapDataModel.New(), which routes to
		// _CreateZalnoRel_MapDataModel.
		L.RegFunction("New", _CreateZalnoRel_MapDataModel);
		// Lets Lua's tostring() on an instance use the object's C# ToString through the shared
		// ToLua helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("MapRealScale", get_MapRealScale, set_MapRealScale);
		L.RegVar("IsMapActive", get_IsMapActive, set_IsMapActive);
		L.RegVar("IsBigMapActive", get_IsBigMapActive, set_IsBigMapActive);
		L.RegVar("IsBigMapEnlargeState", get_IsBigMapEnlargeState, set_IsBigMapEnlargeState);
		// The setter slot is null, so this property is read-only from Lua even though the getter
		// is bound.
		L.RegVar("BigMapEnlargeStateScale", get_BigMapEnlargeStateScale, null);
		L.RegVar("MnMapRealScale", get_MnMapRealScale, set_MnMapRealScale);
		L.RegVar("TriggerSceneId", get_TriggerSceneId, set_TriggerSceneId);
		L.RegVar("MinMapEnlargeScale", get_MinMapEnlargeScale, set_MinMapEnlargeScale);
		L.RegVar("TriggerSceneMapIndex", get_TriggerSceneMapIndex, set_TriggerSceneMapIndex);
		L.RegVar("ShowSceneId", get_ShowSceneId, set_ShowSceneId);
		L.RegVar("BigMapLeftBorderPercentPos", get_BigMapLeftBorderPercentPos, set_BigMapLeftBorderPercentPos);
		L.RegVar("BigMapRightBorderPercentPos", get_BigMapRightBorderPercentPos, set_BigMapRightBorderPercentPos);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the method as a native-callable LuaCSFunction, as
	/// needed under ahead-of-time compilation. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MapDataModel(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which is how many arguments Lua
			// passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is supported. New() with zero arguments builds
			// one object, while New(x) with any argument takes the else branch.
			if (count == 0)
			{
				ZalnoRel.MapDataModel obj = new ZalnoRel.MapDataModel();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, was left on the stack as
				// the result.
				return 1;
			}
			else
			{
				// Raises a Lua error with this message. The returned int only satisfies the
				// LuaCSFunction signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MapDataModel.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMnMapPos(IntPtr L)
	{
		try
		{
			// The count includes the instance itself. obj:GetMnMapPos(v) arrives as two values:
			// obj at index 1 and v at index 2.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject validates that index 1 holds a MapDataModel before the cast. A wrong
			// type raises an error here and never reaches the method call.
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)ToLua.CheckObject<ZalnoRel.MapDataModel>(L, 1);
			// The Lua-side vector at index 2 is converted into a Unity Vector2 value before the
			// call.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			UnityEngine.Vector2 o = obj.GetMnMapPos(arg0);
			// The Vector2 result is pushed back as a Lua-side vector value, and the function
			// returns 1 result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMnMapPosByRealPos(IntPtr L)
	{
		try
		{
			// Same shape as GetMnMapPos: instance plus one Vector2 argument, for two stack values
			// in total.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)ToLua.CheckObject<ZalnoRel.MapDataModel>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			UnityEngine.Vector2 o = obj.GetMnMapPosByRealPos(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlayerPos(IntPtr L)
	{
		try
		{
			// Only the instance is expected, so obj:GetPlayerPos() passes exactly one stack value.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)ToLua.CheckObject<ZalnoRel.MapDataModel>(L, 1);
			UnityEngine.Vector2 o = obj.GetPlayerPos();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SeekMovePoint(IntPtr L)
	{
		try
		{
			// Three values are expected: the instance, a Vector2 at index 2 and a Vector3 at index
			// 3. The argument order must match SeekMovePoint's parameters.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)ToLua.CheckObject<ZalnoRel.MapDataModel>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			// Unlike the other methods, the result here is a Vector3, pushed back in the same way.
			UnityEngine.Vector3 o = obj.SeekMovePoint(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapRealScale(IntPtr L)
	{
		// o is declared outside the try so the catch block can still pass it to the error handler
		// after a failure.
		object o = null;

		try
		{
			// ToObject reads index 1 without a type check. The following cast is what fails if Lua
			// passes a value of another type.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// If o is null, for example when the property is read on a nil value, this member
			// access throws. The catch then reports it with the message below.
			float ret = obj.MapRealScale;
			// A float is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The handler receives both the object and a nil-index message, so it can describe the
			// failure in Lua terms.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapRealScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMapActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			bool ret = obj.IsMapActive;
			// bool values map directly to Lua booleans.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMapActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsBigMapActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			bool ret = obj.IsBigMapActive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBigMapActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsBigMapEnlargeState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			bool ret = obj.IsBigMapEnlargeState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBigMapEnlargeState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BigMapEnlargeStateScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// BigMapEnlargeStateScale is an int and is pushed with lua_pushinteger rather than as
			// a float number.
			int ret = obj.BigMapEnlargeStateScale;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BigMapEnlargeStateScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MnMapRealScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			float ret = obj.MnMapRealScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MnMapRealScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TriggerSceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// uint values are pushed as Lua numbers. Every uint fits exactly in a double, so
			// 4294967295 reads back unchanged in Lua.
			uint ret = obj.TriggerSceneId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TriggerSceneId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MinMapEnlargeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// As with TriggerSceneId, this uint is widened to a Lua number without loss.
			uint ret = obj.MinMapEnlargeScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinMapEnlargeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TriggerSceneMapIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// Another uint widened to a Lua number.
			uint ret = obj.TriggerSceneMapIndex;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TriggerSceneMapIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowSceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// ShowSceneId is a uint as well, pushed in the same way.
			uint ret = obj.ShowSceneId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowSceneId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BigMapLeftBorderPercentPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// The border position is a float and is pushed as a Lua number like MapRealScale.
			float ret = obj.BigMapLeftBorderPercentPos;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BigMapLeftBorderPercentPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BigMapRightBorderPercentPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			float ret = obj.BigMapRightBorderPercentPos;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BigMapRightBorderPercentPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MapRealScale(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters are called as obj.Prop = value: the instance is at index 1 and the new value
			// at index 2.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// luaL_checknumber raises a Lua error if index 2 is not a number. The double is then
			// narrowed to float, so 0.1 is stored as the nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MapRealScale = arg0;
			// Returning 0 means a setter leaves no results on the stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapRealScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMapActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// luaL_checkboolean requires a boolean at index 2 before the flag is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsMapActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMapActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsBigMapActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsBigMapActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBigMapActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsBigMapEnlargeState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// Same boolean check as the other flag setters.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsBigMapEnlargeState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBigMapEnlargeState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MnMapRealScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// The double is narrowed to float exactly as in set_MapRealScale.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MnMapRealScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MnMapRealScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TriggerSceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// The Lua number is converted from double to uint by truncation toward zero, so 12.9
			// is stored as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.TriggerSceneId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TriggerSceneId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MinMapEnlargeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// Same double-to-uint conversion as set_TriggerSceneId: a fractional part is dropped,
			// so 3.5 becomes 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.MinMapEnlargeScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinMapEnlargeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TriggerSceneMapIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// Same conversion: 7.0 and 7.99 both store 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.TriggerSceneMapIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TriggerSceneMapIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowSceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// Same truncating conversion to uint as the other scene setters.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowSceneId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowSceneId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BigMapLeftBorderPercentPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// A Lua number is narrowed to float and stored as the border position.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BigMapLeftBorderPercentPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BigMapLeftBorderPercentPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BigMapRightBorderPercentPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapDataModel obj = (ZalnoRel.MapDataModel)o;
			// Same float narrowing as the left border setter.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BigMapRightBorderPercentPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BigMapRightBorderPercentPos on a nil value");
		}
	}
}
