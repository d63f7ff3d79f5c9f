/*
 * Exposes ZalnoRel.MSceneObjInfo to Lua through ToLua. Register declares one Lua class whose
 * functions and field accessors all point at the static callbacks below. Each callback gets only
 * the raw Lua state and reads its arguments from fixed stack slots: the instance in slot 1, and a
 * new value in slot 2 for setters. It then works on the C# object and pushes any result back. The
 * constructor and the five method callbacks check their arguments strictly, while every getter and
 * setter reports failures through the same helper, with a nil-value message naming its field. The
 * class keeps no state of its own between calls.
 */
using System;
using LuaInterface;

/// <summary>
/// Binding layer exposing ZalnoRel.MSceneObjInfo to Lua. Each callback returns the number of
/// values it pushes onto the Lua stack.
/// </summary>
public class ZalnoRel_MSceneObjInfoWrap
{
	/// <summary>
	/// Runs once per LuaState during binding setup. Only the calls made between BeginClass and
	/// EndClass attach members to the MSceneObjInfo class table, so new registrations must go
	/// inside that span.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument names the base type; System.Object links no other wrapped game type
		// as a parent of this class.
		L.BeginClass(typeof(ZalnoRel.MSceneObjInfo), typeof(System.Object), null);
		// Lua names are the exact C# method names, including the spelling Destory, so Lua scripts
		// must use these strings as written.
		L.RegFunction("Destory", Destory);
		L.RegFunction("Get", Get);
		L.RegFunction("Release", Release);
		L.RegFunction("Reset", Reset);
		L.RegFunction("OnClick", OnClick);
		// Lua code creates instances with MSceneObjInfo.New(), which maps to the zero-argument
		// constructor callback below.
		L.RegFunction("New", _CreateZalnoRel_MSceneObjInfo);
		// __tostring is the metamethod Lua's tostring() uses; ToLua's shared op_ToString serves
		// it, so this class needs no callback of its own.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter: reading obj.triggerId in Lua runs
		// get_triggerId, and assigning obj.triggerId = v runs set_triggerId. The Lua names must
		// stay in step with the C# fields.
		L.RegVar("triggerId", get_triggerId, set_triggerId);
		L.RegVar("needOutline", get_needOutline, set_needOutline);
		L.RegVar("needButton", get_needButton, set_needButton);
		L.RegVar("needAddItem", get_needAddItem, set_needAddItem);
		L.RegVar("sceneObjTableType", get_sceneObjTableType, set_sceneObjTableType);
		L.RegVar("atlas", get_atlas, set_atlas);
		L.RegVar("icon", get_icon, set_icon);
		L.RegVar("sceneObj", get_sceneObj, set_sceneObj);
		L.RegVar("getContextTextCallback", get_getContextTextCallback, set_getContextTextCallback);
		L.RegVar("getTitleTextCallback", get_getTitleTextCallback, set_getTitleTextCallback);
		L.RegVar("getIconCallback", get_getIconCallback, set_getIconCallback);
		L.RegVar("clickCallback", get_clickCallback, set_clickCallback);
		L.RegVar("isInTriggerRange", get_isInTriggerRange, set_isInTriggerRange);
		L.RegVar("cd", get_cd, set_cd);
		L.RegVar("progressTime", get_progressTime, set_progressTime);
		L.RegVar("objPosition", get_objPosition, set_objPosition);
		L.RegVar("addItemID", get_addItemID, set_addItemID);
		L.RegVar("collectType", get_collectType, set_collectType);
		L.RegVar("needCircleFx", get_needCircleFx, set_needCircleFx);
		L.RegVar("anchoredPosition", get_anchoredPosition, set_anchoredPosition);
		L.RegVar("scale", get_scale, set_scale);
		L.RegVar("isPlaying", get_isPlaying, set_isPlaying);
		L.RegVar("hasPlayedTime", get_hasPlayedTime, set_hasPlayedTime);
		L.RegVar("isStandAlone", get_isStandAlone, set_isStandAlone);
		// Closes the class table; it must come after the last RegFunction or RegVar call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// compiled Unity builds need before a managed method can be handed to Lua as a C function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSceneObjInfo(IntPtr L)
	{
		try
		{
			// For a called C function, lua_gettop is its argument count. MSceneObjInfo.New()
			// passes none, while the colon form MSceneObjInfo:New() passes the class table and so
			// reaches the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MSceneObjInfo obj = new ZalnoRel.MSceneObjInfo();
				// The new instance is wrapped and pushed, and the 1 returned below tells Lua that
				// one result sits on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument, e.g. New(5), lands here; luaL_throw raises a Lua error with this
				// message, and its return value is handed straight back as the callback's result.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneObjInfo.New");
			}
		}
		catch (Exception e)
		{
			// Catching here keeps a C# exception from unwinding into the native Lua caller;
			// toluaL_exception reports it as a Lua error instead.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua calls this as obj:Destory(); the colon form supplies the instance as the single
	/// argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destory(IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects any call whose stack does not hold exactly one value, e.g.
			// obj:Destory(true) holds two and fails before the method runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject throws unless slot 1 holds an MSceneObjInfo, so passing some other
			// wrapped object as self never reaches the method.
			ZalnoRel.MSceneObjInfo obj = (ZalnoRel.MSceneObjInfo)ToLua.CheckObject<ZalnoRel.MSceneObjInfo>(L, 1);
			obj.Destory();
			// Zero results: nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as Destory: exactly one self argument, checked for count and type, with no values
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneObjInfo obj = (ZalnoRel.MSceneObjInfo)ToLua.CheckObject<ZalnoRel.MSceneObjInfo>(L, 1);
			obj.Get();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same one-argument check and zero results as the other method bindings.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneObjInfo obj = (ZalnoRel.MSceneObjInfo)ToLua.CheckObject<ZalnoRel.MSceneObjInfo>(L, 1);
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reset follows the same pattern; any exception thrown inside it is caught below and becomes a
	/// Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneObjInfo obj = (ZalnoRel.MSceneObjInfo)ToLua.CheckObject<ZalnoRel.MSceneObjInfo>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnClick is bound like the other methods, so Lua triggers it with obj:OnClick() and gets
	/// nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneObjInfo obj = (ZalnoRel.MSceneObjInfo)ToLua.CheckObject<ZalnoRel.MSceneObjInfo>(L, 1);
			obj.OnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pattern shared by every getter: slot 1 is read without a type check, the field value is
	/// pushed, and 1 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_triggerId(IntPtr L)
	{
		// obj is declared outside the try so the catch block can still pass it on; when slot 1
		// held nil it stays null and the nil-value message applies.
		object obj = null;

		try
		{
			// ToObject performs no type check; a nil self gives null here, and the failure
			// surfaces when the field is read.
			obj = ToLua.ToObject(L, 1);
			// Casting null succeeds, so a nil self throws a NullReferenceException at the field
			// read, while an object of the wrong type throws InvalidCastException at this cast.
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			int ret = target.triggerId;
			// The int becomes a Lua integer; the 1 returned tells Lua one value was pushed.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the field, so a failed read in Lua shows which access went wrong.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index triggerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needOutline(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			bool ret = target.needOutline;
			// Pushed as a real Lua boolean, so Lua sees false rather than 0.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needOutline on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needButton(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			bool ret = target.needButton;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needAddItem(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			bool ret = target.needAddItem;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needAddItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneObjTableType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			ZalnoRel.SceneObjTableType ret = target.sceneObjTableType;
			// The enum goes through ToLua.Push; set_sceneObjTableType checks incoming values
			// against SceneObjTableType, so reading and writing use the same form.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sceneObjTableType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_atlas(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			string ret = target.atlas;
			// atlas and icon are plain strings pushed as Lua string values; reassigning the field
			// later leaves a string already read in Lua unchanged.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index atlas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			string ret = target.icon;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index icon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneObj(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			UnityEngine.GameObject ret = target.sceneObj;
			// GameObject is a sealed class, so PushSealed can use its exact type for the Lua
			// wrapper.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sceneObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_getContextTextCallback(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			System.Func<string> ret = target.getContextTextCallback;
			// Lua receives the stored Func<string> as a callable value; calling it in Lua returns
			// whatever string the delegate produces.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index getContextTextCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_getTitleTextCallback(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			System.Func<string> ret = target.getTitleTextCallback;
			// Same delegate push as getContextTextCallback; the title text is produced only when
			// Lua calls the returned value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index getTitleTextCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_getIconCallback(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			System.Func<string> ret = target.getIconCallback;
			// Another Func<string> pushed as a callable value; the icon name comes from calling
			// it, while the icon field holds a separate plain string.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index getIconCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clickCallback(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			System.Action ret = target.clickCallback;
			// An Action takes no arguments and returns nothing, so calling the pushed value in Lua
			// yields no results.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index clickCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isInTriggerRange(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			System.Func<bool> ret = target.isInTriggerRange;
			// isInTriggerRange holds a Func<bool>, not a bool: Lua reads back the delegate and
			// must call it to get the true or false answer.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isInTriggerRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cd(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			float ret = target.cd;
			// The float widens to a Lua number exactly as stored; e.g. a cd set to 0.1 reads back
			// as 0.100000001490116 because it passed through float precision.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_progressTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			float ret = target.progressTime;
			// progressTime is a float widened to a Lua number, with the same float precision as
			// cd.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index progressTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_objPosition(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			UnityEngine.Vector3 ret = target.objPosition;
			// Vector3 is a struct, so Lua gets a copy; changing x on it in Lua does not move
			// target.objPosition until the whole vector is assigned back through the setter.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index objPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_addItemID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			int ret = target.addItemID;
			// Pushed as a Lua integer, the same way as triggerId.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index addItemID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_collectType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// collectType is a plain int, not an enum, so Lua reads and writes it as an ordinary
			// number.
			int ret = target.collectType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index collectType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needCircleFx(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			bool ret = target.needCircleFx;
			// Pushed as a Lua boolean, like the other need flags.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needCircleFx on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_anchoredPosition(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			UnityEngine.Vector3 ret = target.anchoredPosition;
			// Copied like objPosition; Lua edits to the returned vector need a full assignment
			// back to take effect.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index anchoredPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scale(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			float ret = target.scale;
			// scale widens from float, so a value like 1.1 comes back with float rounding visible
			// in Lua.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPlaying(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			bool ret = target.isPlaying;
			// isPlaying is pushed as a Lua boolean from the stored field value.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPlaying on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasPlayedTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			float ret = target.hasPlayedTime;
			// hasPlayedTime is another float widened to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hasPlayedTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isStandAlone(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			bool ret = target.isStandAlone;
			// The last getter; it follows the same boolean path as the need flags.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isStandAlone on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_triggerId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// luaL_checknumber raises an error if slot 2 is not a number; the int cast truncates
			// toward zero, so 3.9 stores 3 and -2.7 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.triggerId = arg0;
			// Setters push nothing, so they return 0; the value stored in the field is their only
			// effect.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index triggerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needOutline(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// luaL_checkboolean checks slot 2 as a boolean rather than applying Lua truthiness, so
			// a number is not accepted as true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			target.needOutline = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needOutline on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needButton(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Same boolean check as needOutline; the field changes only after the check passes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			target.needButton = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needAddItem(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// A failed check throws before the assignment, leaving needAddItem unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			target.needAddItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needAddItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneObjTableType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// CheckObject validates slot 2 against the enum type before the cast unboxes it; a
			// mismatched value throws and the field keeps its old value.
			ZalnoRel.SceneObjTableType arg0 = (ZalnoRel.SceneObjTableType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.SceneObjTableType));
			target.sceneObjTableType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sceneObjTableType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_atlas(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// CheckString requires a string in slot 2 before the field is replaced.
			string arg0 = ToLua.CheckString(L, 2);
			target.atlas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index atlas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Same string check as atlas.
			string arg0 = ToLua.CheckString(L, 2);
			target.icon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index icon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneObj(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// CheckObject against GameObject throws on any other object type before sceneObj is
			// touched.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			target.sceneObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sceneObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getContextTextCallback(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// CheckDelegate turns the Lua value in slot 2 into a Func<string>; the field then
			// keeps that delegate, so C# code can call back into Lua later.
			System.Func<string> arg0 = (System.Func<string>)ToLua.CheckDelegate<System.Func<string>>(L, 2);
			target.getContextTextCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index getContextTextCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getTitleTextCallback(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Assigning replaces the previous delegate outright; it does not combine with it.
			System.Func<string> arg0 = (System.Func<string>)ToLua.CheckDelegate<System.Func<string>>(L, 2);
			target.getTitleTextCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index getTitleTextCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getIconCallback(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Same conversion as the other Func<string> callbacks; it replaces any earlier
			// getIconCallback.
			System.Func<string> arg0 = (System.Func<string>)ToLua.CheckDelegate<System.Func<string>>(L, 2);
			target.getIconCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index getIconCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clickCallback(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Converted to an Action, the same way as the Func callbacks.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			target.clickCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index clickCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isInTriggerRange(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Lua must pass a function here, not a bool; it replaces the range test the getter
			// returns.
			System.Func<bool> arg0 = (System.Func<bool>)ToLua.CheckDelegate<System.Func<bool>>(L, 2);
			target.isInTriggerRange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isInTriggerRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cd(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// The Lua double narrows to the nearest float, so 0.1 is stored as 0.100000001490116.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			target.cd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_progressTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Same narrowing to float as cd.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			target.progressTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index progressTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_objPosition(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// ToVector3 builds a new Vector3 from slot 2, and the whole struct replaces the field,
			// which is how Lua edits to a copy read earlier take effect.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			target.objPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index objPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_addItemID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Truncated toward zero like triggerId, so 7.5 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.addItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index addItemID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_collectType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Same int truncation; e.g. 2.99 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.collectType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index collectType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needCircleFx(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Boolean check on slot 2, as for the other flags.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			target.needCircleFx = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needCircleFx on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_anchoredPosition(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Replaces the whole vector, the same way as objPosition.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			target.anchoredPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index anchoredPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scale(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Narrowed to float before storing, so precision beyond float's is lost.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			target.scale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isPlaying(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Boolean check on slot 2 before isPlaying is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			target.isPlaying = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPlaying on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasPlayedTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// Narrowed to float like the other time values.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			target.hasPlayedTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hasPlayedTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isStandAlone(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjInfo target = (ZalnoRel.MSceneObjInfo)obj;
			// The last setter; it follows the same boolean check and zero-result return as the
			// other flags.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			target.isStandAlone = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isStandAlone on a nil value");
		}
	}
}
