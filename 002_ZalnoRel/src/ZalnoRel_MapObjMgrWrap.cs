/*
 * Exposes ZalnoRel.MapObjMgr to Lua through ToLua. Register builds the class table once, binding
 * each Lua name to a static callback and adding numeric constants and variable accessors. Each
 * callback checks the Lua stack, unpacks the receiver and arguments into managed values, forwards
 * the call to the matching MapObjMgr member, pushes any return value, and returns how many results
 * it left on the stack. Overloaded members (OnLogout, MdObj, RmObj) are chosen at runtime by
 * argument count, and for MdObj also by the Lua types in slots 4 and 5. The static sprite-name
 * strings can be read and written from Lua, while the meshes, collections and fixed path strings
 * have null setters and are read-only.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for ZalnoRel.MapObjMgr. Every wrapper reads the receiver from stack slot 1 and its
/// arguments from slot 2 upward, and any managed exception is turned into a Lua error by
/// toluaL_exception instead of crossing the native boundary.
/// </summary>
public class ZalnoRel_MapObjMgrWrap {
	/// <summary>
	/// BeginClass and EndClass bracket every registration, so anything registered outside them
	/// would not land in this class's table. Passing MSingleton&lt;MapObjMgr&gt; as the base type
	/// lets lookups that miss here continue into the base class's registered members.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(ZalnoRel.MapObjMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>), null);
		L.RegFunction("BindCSharpEvent", new LuaCSFunction(BindCSharpEvent));
		L.RegFunction("UnBindCSharpEvent", new LuaCSFunction(UnBindCSharpEvent));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaCSFunction(OnLogout));
		L.RegFunction("getHudPosInBigMap", new LuaCSFunction(getHudPosInBigMap));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("LateUpdate", new LuaCSFunction(LateUpdate));
		L.RegFunction("GetMapObjData", new LuaCSFunction(GetMapObjData));
		L.RegFunction("GetSprite", new LuaCSFunction(GetSprite));
		L.RegFunction("TryClickEvent", new LuaCSFunction(TryClickEvent));
		L.RegFunction("AddObj", new LuaCSFunction(AddObj));
		L.RegFunction("GetDynamicEffectObj", new LuaCSFunction(GetDynamicEffectObj));
		L.RegFunction("CheckDynamicEffect", new LuaCSFunction(CheckDynamicEffect));
		L.RegFunction("AddDynamicEffect", new LuaCSFunction(AddDynamicEffect));
		L.RegFunction("MdObj", new LuaCSFunction(MdObj));
		L.RegFunction("MdObjRotation", new LuaCSFunction(MdObjRotation));
		L.RegFunction("RmDynamicEffectObj", new LuaCSFunction(RmDynamicEffectObj));
		L.RegFunction("RmObj", new LuaCSFunction(RmObj));
		L.RegFunction("GetEffectId", new LuaCSFunction(GetEffectId));
		L.RegFunction("AddEffect", new LuaCSFunction(AddEffect));
		L.RegFunction("RmEffect", new LuaCSFunction(RmEffect));
		L.RegFunction("ReleaseMapRelateObj", new LuaCSFunction(ReleaseMapRelateObj));
		L.RegFunction("RmAllEffect", new LuaCSFunction(RmAllEffect));
		L.RegFunction("OnCloseBigMap", new LuaCSFunction(OnCloseBigMap));
		// Lua creates an instance with MapObjMgr.New(), which maps to the constructor wrapper
		// below.
		L.RegFunction("New", _CreateZalnoRel_MapObjMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// These constants are integer literals copied into the class table at registration. Lua
		// reads exactly these numbers, so any change on the managed side must also be made here.
		L.RegConstant("MiniMapIconRoleID", 3);
		L.RegConstant("MiniMapIconTrsDoorID", 4);
		L.RegConstant("MiniMapIconJyg", 6);
		L.RegConstant("MiniMapIconMng", 1);
		L.RegConstant("MiniMapIconMvpg", 2);
		// Entries with a setter are static string fields that Lua may assign. Entries registered
		// with a null setter are read-only, and assignments from Lua never reach the managed
		// member.
		L.RegVar("TrsDoorSp", get_TrsDoorSp, set_TrsDoorSp);
		L.RegVar("EnemySp", get_EnemySp, set_EnemySp);
		L.RegVar("TeammateSp", get_TeammateSp, set_TeammateSp);
		L.RegVar("WorldPveSp", get_WorldPveSp, set_WorldPveSp);
		L.RegVar("WorldPveBgSp", get_WorldPveBgSp, set_WorldPveBgSp);
		L.RegVar("DelegateSp", get_DelegateSp, set_DelegateSp);
		L.RegVar("PathSp", get_PathSp, null);
		L.RegVar("PathDestSp", get_PathDestSp, null);
		L.RegVar("PathDestFx", get_PathDestFx, null);
		L.RegVar("TaskDestSP", get_TaskDestSP, null);
		L.RegVar("BigMapSpriteMesh", get_BigMapSpriteMesh, null);
		L.RegVar("MiniMapSpriteMesh", get_MiniMapSpriteMesh, null);
		L.RegVar("BigMapTxtMesh", get_BigMapTxtMesh, null);
		L.RegVar("ObjDic", get_ObjDic, null);
		L.RegVar("PathLs", get_PathLs, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua call this static method under AOT compilation. Every
	/// callback in this class therefore stays static and takes only the raw state pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MapObjMgr(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// lua_gettop counts every value on the stack, and New takes none. A count of 0 builds
			// a fresh MapObjMgr and pushes it as one result, while a call such as New(x) has a
			// count of 1 and reaches luaL_throw.
			if (count == 0) {
				ZalnoRel.MapObjMgr obj = new ZalnoRel.MapObjMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MapObjMgr.New");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// CheckArgsCount(L, 1) requires exactly the receiver. A colon call obj:BindCSharpEvent()
	/// supplies it, but a dot call without the object fails the count check before anything is
	/// touched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BindCSharpEvent(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			obj.BindCSharpEvent();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Same shape as BindCSharpEvent: the count must be exactly 1, and it returns 0, so Lua
	/// receives no value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnBindCSharpEvent(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			obj.UnBindCSharpEvent();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// The managed bool is pushed as a Lua boolean and 1 is returned, so obj:Init() yields true or
	/// false in Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes only the receiver and pushes nothing, so Lua sees no return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Acts as a default parameter. With only the receiver (count 1) it passes true. With one more
	/// value (count 2), luaL_checkboolean requires that value to be a boolean. So obj:OnLogout()
	/// behaves like obj:OnLogout(true), and three or more values raise an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLogout(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				obj.OnLogout(true);
				return 0;
			}
			else if (count == 2) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MapObjMgr.OnLogout");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Exactly two values are required. Slot 2 goes through ToVector2, and the Vector2 result is
	/// pushed back with ToLua.Push as a single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getHudPosInBigMap(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			UnityEngine.Vector2 o = obj.getHudPosInBigMap(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// luaL_checknumber returns a double that is narrowed to float, so 0.016666666666 arrives as
	/// the nearest float. A non-number in slot 2 raises a Lua argument error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes only the receiver and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			obj.LateUpdate();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes only the receiver and returns one value, the MapObjData wrapped by PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapObjData(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			ZalnoRel.MapObjData o = obj.GetMapObjData();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Both numbers pass through luaL_checknumber and an int cast that truncates toward zero, so
	/// 2.9 becomes 2 and -1.5 becomes -1. The returned string is pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSprite(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			string o = obj.GetSprite(arg0,arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Exactly four stack values are required: the receiver, a GameObject, a PointerEventData and a
	/// Vector2. The GameObject uses the non-generic CheckObject with an explicit Type, and the
	/// event data uses the generic form. Both raise a Lua error on a value of the wrong type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryClickEvent(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			UnityEngine.EventSystems.PointerEventData arg1 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 3);
			UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
			bool o = obj.TryClickEvent(arg0,arg1,arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Slot 2 is fetched as an object of MapObjType and cast back. The id in slot 3 is read by
	/// tolua_checkuint64, which keeps the full unsigned 64-bit range that a plain Lua double could
	/// not hold exactly. The bool result is pushed as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddObj(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
			ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
			UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
			bool o = obj.AddObj(arg0,arg1,arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes only the receiver and returns the MapDynamicEffectObj wrapped as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDynamicEffectObj(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			ZalnoRel.MapDynamicEffectObj o = obj.GetDynamicEffectObj();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes the same type-and-id pair as AddObj, read the same way, and returns a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckDynamicEffect(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
			ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
			bool o = obj.CheckDynamicEffect(arg0,arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Extends the type-and-id pair with a MapDynamicEffectObj in slot 4. CheckObject&lt;T&gt;
	/// rejects any other type there.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDynamicEffect(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
			ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
			ZalnoRel.MapDynamicEffectObj arg2 = (ZalnoRel.MapDynamicEffectObj)ToLua.CheckObject<ZalnoRel.MapDynamicEffectObj>(L, 4);
			bool o = obj.AddDynamicEffect(arg0,arg1,arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Selects among the MdObj overloads by stack size, then by the Lua types in slot 4 (and slot
	/// 5). Branches are tried top to bottom and the first TypeChecker match wins. The order
	/// therefore decides which overload a value reaches when it could pass more than one check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MdObj(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// With four values, as in obj:MdObj(type, id, v), the kind of v in slot 4 picks one of
			// five overloads: Vector2, Quaternion, Color, string or number.
			if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector2>(L, 4)) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				obj.MdObj(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Quaternion>(L, 4)) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
				UnityEngine.Quaternion arg2 = ToLua.ToQuaternion(L, 4);
				obj.MdObj(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Color>(L, 4)) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
				UnityEngine.Color arg2 = ToLua.ToColor(L, 4);
				obj.MdObj(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string>(L, 4)) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
				// ToString is enough here because TypeChecker has already accepted slot 4 as a
				// string.
				string arg2 = ToLua.ToString(L, 4);
				obj.MdObj(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<float>(L, 4)) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
				// lua_tonumber is used instead of luaL_checknumber because the branch test already
				// confirmed slot 4 holds a number.
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				// There is no fifth stack value in this form, so null is passed as the fourth
				// managed argument.
				obj.MdObj(arg0,arg1,arg2,null);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<bool,bool>(L, 4)) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
				bool arg2 = LuaDLL.lua_toboolean(L, 4);
				bool arg3 = LuaDLL.lua_toboolean(L, 5);
				obj.MdObj(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Vector2,string>(L, 4)) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				string arg3 = ToLua.ToString(L, 5);
				obj.MdObj(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<float,LuaFunction>(L, 4)) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				LuaFunction arg3 = ToLua.ToLuaFunction(L, 5);
				obj.MdObj(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<string,UnityEngine.Vector2>(L, 4)) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				UnityEngine.Vector2 arg3 = ToLua.ToVector2(L, 5);
				obj.MdObj(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 6) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				UnityEngine.Vector2 arg3 = ToLua.ToVector2(L, 5);
				string arg4 = ToLua.CheckString(L, 6);
				obj.MdObj(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MapObjMgr.MdObj");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Unlike MdObj, the arity is fixed: exactly four values, with slot 4 read as a Vector2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MdObjRotation(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
			ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
			UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
			obj.MdObjRotation(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes the type-and-id pair used by AddDynamicEffect and CheckDynamicEffect, and returns
	/// nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RmDynamicEffectObj(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
			ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
			obj.RmDynamicEffectObj(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Three arities map to three overloads: obj:RmObj(), obj:RmObj(type) and obj:RmObj(type, id).
	/// They are told apart only by count, and the argument reads themselves raise errors on wrong
	/// types.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RmObj(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				obj.RmObj();
				return 0;
			}
			else if (count == 2) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				obj.RmObj(arg0);
				return 0;
			}
			else if (count == 3) {
				ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
				ZalnoRel.MapObjType arg0 = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MapObjType));
				ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
				obj.RmObj(arg0,arg1);
				return 0;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MapObjMgr.RmObj");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// The ulong result is pushed with tolua_pushuint64, the counterpart of tolua_checkuint64. Lua
	/// gets a value that AddEffect and RmEffect accept back in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEffectId(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			ulong o = obj.GetEffectId();
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes an id in slot 2, read as uint64, and a MapObjData in slot 3. Exactly three values are
	/// required and none is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEffect(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			ulong arg0 = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			ZalnoRel.MapObjData arg1 = (ZalnoRel.MapObjData)ToLua.CheckObject<ZalnoRel.MapObjData>(L, 3);
			obj.AddEffect(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Requires exactly the receiver and a uint64 id, read the same way as in AddEffect.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RmEffect(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			ulong arg0 = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			obj.RmEffect(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Requires a MapEffectObj and a MapObjData after the receiver. CheckObject&lt;T&gt; raises a
	/// Lua error for any other type in either slot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseMapRelateObj(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			ZalnoRel.MapEffectObj arg0 = (ZalnoRel.MapEffectObj)ToLua.CheckObject<ZalnoRel.MapEffectObj>(L, 2);
			ZalnoRel.MapObjData arg1 = (ZalnoRel.MapObjData)ToLua.CheckObject<ZalnoRel.MapObjData>(L, 3);
			obj.ReleaseMapRelateObj(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes only the receiver and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RmAllEffect(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			obj.RmAllEffect();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCloseBigMap(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)ToLua.CheckObject<ZalnoRel.MapObjMgr>(L, 1);
			obj.OnCloseBigMap();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Static getters never read slot 1. Whatever Lua indexed, they push the current value of the
	/// static field, so a change through the matching setter is visible to every later read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TrsDoorSp(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, ZalnoRel.MapObjMgr.TrsDoorSp);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnemySp(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, ZalnoRel.MapObjMgr.EnemySp);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeammateSp(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, ZalnoRel.MapObjMgr.TeammateSp);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldPveSp(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, ZalnoRel.MapObjMgr.WorldPveSp);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldPveBgSp(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, ZalnoRel.MapObjMgr.WorldPveBgSp);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DelegateSp(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, ZalnoRel.MapObjMgr.DelegateSp);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Pushes a literal string rather than reading a managed member. Because the setter is null,
	/// Lua cannot change it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PathSp(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, "UI_map_zidongxunlu.png");
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// PathDestSp and TaskDestSP push the same literal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PathDestSp(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, "UI_Map_Task_Xuanzhong.png");
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PathDestFx(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, "Fx_Ui_Xunlu_Mudidian001");
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TaskDestSP(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, "UI_Map_Task_Xuanzhong.png");
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Instance getter: slot 1 is the receiver, fetched with ToObject and cast without a type
	/// check. Keeping it in o lets the handler report "attempt to index BigMapSpriteMesh on a nil
	/// value" when a nil receiver makes the property access throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BigMapSpriteMesh(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)o;
			ZalnoRel.HUDMesh.MHUDMapMesh ret = obj.BigMapSpriteMesh;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BigMapSpriteMesh on a nil value");
		}
	}
	/// <summary>
	/// Same receiver handling as BigMapSpriteMesh, pushing the mini-map sprite mesh.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MiniMapSpriteMesh(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)o;
			ZalnoRel.HUDMesh.MHUDMapMesh ret = obj.MiniMapSpriteMesh;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MiniMapSpriteMesh on a nil value");
		}
	}
	/// <summary>
	/// Same pattern as the sprite meshes, but the property is typed as MHUDMapTxtMesh.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BigMapTxtMesh(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)o;
			ZalnoRel.HUDMesh.MHUDMapTxtMesh ret = obj.BigMapTxtMesh;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BigMapTxtMesh on a nil value");
		}
	}
	/// <summary>
	/// Pushes the dictionary returned by the property, keyed by MapObj with MapObjData values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ObjDic(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)o;
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> ret = obj.ObjDic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjDic on a nil value");
		}
	}
	/// <summary>
	/// Pushes the List&lt;MapObj&gt; returned by the property, using the same nil-receiver handling
	/// as the other instance getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PathLs(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjMgr obj = (ZalnoRel.MapObjMgr)o;
			System.Collections.Generic.List<ZalnoRel.MapObj> ret = obj.PathLs;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PathLs on a nil value");
		}
	}
	/// <summary>
	/// Setters read the new value from slot 2, because slot 1 holds the table being assigned into.
	/// A value that CheckString rejects raises a Lua error and leaves the field unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TrsDoorSp(IntPtr L) {
		try {
			string arg0 = ToLua.CheckString(L, 2);
			ZalnoRel.MapObjMgr.TrsDoorSp = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Same as set_TrsDoorSp, but for EnemySp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EnemySp(IntPtr L) {
		try {
			string arg0 = ToLua.CheckString(L, 2);
			ZalnoRel.MapObjMgr.EnemySp = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TeammateSp(IntPtr L) {
		try {
			string arg0 = ToLua.CheckString(L, 2);
			ZalnoRel.MapObjMgr.TeammateSp = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Same pattern for WorldPveSp. The assignment is static, so it affects every reader at once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WorldPveSp(IntPtr L) {
		try {
			string arg0 = ToLua.CheckString(L, 2);
			ZalnoRel.MapObjMgr.WorldPveSp = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WorldPveBgSp(IntPtr L) {
		try {
			string arg0 = ToLua.CheckString(L, 2);
			ZalnoRel.MapObjMgr.WorldPveBgSp = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// As with the other setters, the assignment replaces the static for every MapObjMgr, not only
	/// the object Lua indexed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DelegateSp(IntPtr L) {
		try {
			string arg0 = ToLua.CheckString(L, 2);
			ZalnoRel.MapObjMgr.DelegateSp = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
