/*
 * Exposes ZalnoRel.MEquipData to Lua scripts through the tolua runtime. Register builds the class
 * table once, binding each script-visible method and property name to one of the static callbacks
 * below. Each callback receives only the raw Lua state pointer, takes its receiver and arguments
 * off the stack, forwards them to the matching MEquipData member, and pushes any result back.
 * Property access runs through get_ and set_ pairs: slot 1 holds the instance and, for setters,
 * slot 2 holds the new value. Every callback catches managed exceptions and turns them into Lua
 * errors, so they never unwind through the native caller.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for ZalnoRel.MEquipData. Every callback follows the Lua C-function contract:
/// arguments are read from stack slot 1 upward, and the returned int is the number of values pushed
/// back to Lua.
/// </summary>
public class ZalnoRel_MEquipDataWrap
{
	/// <summary>
	/// Must run against the LuaState before any script touches MEquipData, because the callbacks
	/// below are reachable from Lua only through the names registered here. BeginClass and EndClass
	/// bracket every registration, so a new method or property has to be added between them. Lua
	/// looks names up case-sensitively, so each string here is the exact spelling scripts must use.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for MEquipData with System.Object as its base type. Every
		// RegFunction and RegVar that follows goes into this table until EndClass.
		L.BeginClass(typeof(ZalnoRel.MEquipData), typeof(System.Object), null);
		// Method names as Lua sees them. Each maps to the static callback of the same name below,
		// including the Destory spelling, which scripts must use exactly as written.
		L.RegFunction("SetUseTempMode", SetUseTempMode);
		L.RegFunction("CreateEquipData", CreateEquipData);
		L.RegFunction("ReleaseEquipData", ReleaseEquipData);
		L.RegFunction("RemoveOrnament", RemoveOrnament);
		L.RegFunction("TransmissionProcess", TransmissionProcess);
		L.RegFunction("Copy", Copy);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Clone", Clone);
		L.RegFunction("Get", Get);
		L.RegFunction("Release", Release);
		L.RegFunction("Destory", Destory);
		// New is the Lua-side constructor. It is routed to _CreateZalnoRel_MEquipData rather than
		// to a callback named New, and it accepts only a call with no arguments.
		L.RegFunction("New", _CreateZalnoRel_MEquipData);
		// Lets tostring() on an instance use tolua's shared formatter instead of a callback
		// defined in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Properties start here. Each RegVar pairs a getter with a setter, and a null setter means
		// scripts can read the property through this binding but cannot assign it.
		L.RegVar("_iconFrameId", get__iconFrameId, set__iconFrameId);
		L.RegVar("UseTemp", get_UseTemp, set_UseTemp);
		L.RegVar("IsNaked", get_IsNaked, set_IsNaked);
		L.RegVar("BodyModelTemp", get_BodyModelTemp, set_BodyModelTemp);
		L.RegVar("WeaponModelTemp", get_WeaponModelTemp, set_WeaponModelTemp);
		L.RegVar("EOrnamentHeadTemp", get_EOrnamentHeadTemp, set_EOrnamentHeadTemp);
		L.RegVar("EOrnamentFaceTemp", get_EOrnamentFaceTemp, set_EOrnamentFaceTemp);
		L.RegVar("EOrnamentMouthTemp", get_EOrnamentMouthTemp, set_EOrnamentMouthTemp);
		L.RegVar("EOrnamentBackTemp", get_EOrnamentBackTemp, set_EOrnamentBackTemp);
		L.RegVar("EOrnamentTailTemp", get_EOrnamentTailTemp, set_EOrnamentTailTemp);
		L.RegVar("WeaponModelExTemp", get_WeaponModelExTemp, set_WeaponModelExTemp);
		L.RegVar("EyeColorIDTmp", get_EyeColorIDTmp, set_EyeColorIDTmp);
		L.RegVar("HairIDTmp", get_HairIDTmp, set_HairIDTmp);
		L.RegVar("HairModelTmp", get_HairModelTmp, set_HairModelTmp);
		L.RegVar("HairStyleIDTmp", get_HairStyleIDTmp, set_HairStyleIDTmp);
		// HairSpec is the only static member in this list. Its getter ignores any receiver and
		// reads MEquipData.HairSpec directly, and it has no setter.
		L.RegVar("HairSpec", get_HairSpec, null);
		L.RegVar("DefaultEquip", get_DefaultEquip, set_DefaultEquip);
		L.RegVar("IsMale", get_IsMale, set_IsMale);
		L.RegVar("ProfessionID", get_ProfessionID, set_ProfessionID);
		L.RegVar("EyeID", get_EyeID, set_EyeID);
		L.RegVar("EyeColorID", get_EyeColorID, set_EyeColorID);
		L.RegVar("EyeModel", get_EyeModel, null);
		L.RegVar("EyeColor", get_EyeColor, null);
		L.RegVar("HairID", get_HairID, set_HairID);
		L.RegVar("HairStyleID", get_HairStyleID, set_HairStyleID);
		L.RegVar("BuffHairStyleID", get_BuffHairStyleID, set_BuffHairStyleID);
		L.RegVar("HairSpecTex", get_HairSpecTex, null);
		L.RegVar("HairTex", get_HairTex, null);
		L.RegVar("HairModel", get_HairModel, null);
		L.RegVar("HairColor", get_HairColor, null);
		L.RegVar("HeadID", get_HeadID, set_HeadID);
		L.RegVar("IconFrameID", get_IconFrameID, set_IconFrameID);
		L.RegVar("OrnamentHeadItemID", get_OrnamentHeadItemID, set_OrnamentHeadItemID);
		L.RegVar("OrnamentHeadFromBagItemID", get_OrnamentHeadFromBagItemID, set_OrnamentHeadFromBagItemID);
		L.RegVar("HeadModel", get_HeadModel, null);
		L.RegVar("HeadTex", get_HeadTex, null);
		L.RegVar("EmojiTex", get_EmojiTex, null);
		L.RegVar("OrnamentFaceItemID", get_OrnamentFaceItemID, set_OrnamentFaceItemID);
		L.RegVar("OrnamentMouthItemID", get_OrnamentMouthItemID, set_OrnamentMouthItemID);
		L.RegVar("OrnamentBackItemID", get_OrnamentBackItemID, set_OrnamentBackItemID);
		L.RegVar("OrnamentTailItemID", get_OrnamentTailItemID, set_OrnamentTailItemID);
		L.RegVar("OrnamentFaceFromBagItemID", get_OrnamentFaceFromBagItemID, set_OrnamentFaceFromBagItemID);
		L.RegVar("OrnamentMouthFromBagItemID", get_OrnamentMouthFromBagItemID, set_OrnamentMouthFromBagItemID);
		L.RegVar("OrnamentBackFromBagItemID", get_OrnamentBackFromBagItemID, set_OrnamentBackFromBagItemID);
		L.RegVar("OrnamentTailFromBagItemID", get_OrnamentTailFromBagItemID, set_OrnamentTailFromBagItemID);
		L.RegVar("RealOrnHeadID", get_RealOrnHeadID, null);
		L.RegVar("RealOrnFaceID", get_RealOrnFaceID, null);
		L.RegVar("RealOrnMouthID", get_RealOrnMouthID, null);
		L.RegVar("RealOrnBackID", get_RealOrnBackID, null);
		L.RegVar("RealOrnTailID", get_RealOrnTailID, null);
		L.RegVar("OrnHeadModel", get_OrnHeadModel, null);
		L.RegVar("OrnFaceModel", get_OrnFaceModel, null);
		L.RegVar("OrnMouthModel", get_OrnMouthModel, null);
		L.RegVar("OrnBackModel", get_OrnBackModel, null);
		L.RegVar("OrnTailModel", get_OrnTailModel, null);
		L.RegVar("WeaponItemIDFromBag", get_WeaponItemIDFromBag, set_WeaponItemIDFromBag);
		L.RegVar("WeaponExItemIDFromBag", get_WeaponExItemIDFromBag, set_WeaponExItemIDFromBag);
		L.RegVar("WeaponModel", get_WeaponModel, null);
		L.RegVar("WeaponExModel", get_WeaponExModel, null);
		L.RegVar("WeaponNeedEx", get_WeaponNeedEx, null);
		L.RegVar("FashionFromBagItemID", get_FashionFromBagItemID, set_FashionFromBagItemID);
		L.RegVar("FashionItemID", get_FashionItemID, set_FashionItemID);
		L.RegVar("RealFashionItemID", get_RealFashionItemID, null);
		L.RegVar("BodyModel", get_BodyModel, null);
		L.RegVar("BodyModel_S", get_BodyModel_S, null);
		L.RegVar("IsHikaru", get_IsHikaru, null);
		// BeiluziEffectId (writable integer) and BeiLuZiEffect (read-only string) differ only in
		// letter case. Because Lua keys are case-sensitive, they are two separate properties.
		L.RegVar("BeiluziEffectId", get_BeiluziEffectId, set_BeiluziEffectId);
		L.RegVar("BeiLuZiEffect", get_BeiLuZiEffect, null);
		// Closes the MEquipData class table opened by BeginClass.
		L.EndClass();
	}

	/// <summary>
	/// Backs the Lua New call. lua_gettop reports how many values the caller passed.
	/// MEquipData.New() gives 0 and builds a fresh instance. Any argument sends the call to the
	/// error branch, including the colon form MEquipData:New(), which passes the class table itself
	/// as a hidden first argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MEquipData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Uses the parameterless constructor, so the instance starts in whatever state
				// that constructor sets. It never goes through the CreateEquipData factory.
				ZalnoRel.MEquipData obj = new ZalnoRel.MEquipData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Rejects every argument count other than zero by raising a Lua error whose
				// message names the constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MEquipData.New");
			}
		}
		catch (Exception e)
		{
			// Converts any managed exception from the constructor into a Lua error instead of
			// letting it cross the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance call of the form obj:SetUseTempMode(flag). CheckArgsCount demands exactly two stack
	/// values: the receiver in slot 1 and a boolean in slot 2. A dot call with no receiver, or
	/// extra arguments, fails before MEquipData is touched. Returns no values; UseTemp remains
	/// separately readable and writable as a property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUseTempMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 1);
			// luaL_checkboolean requires an actual boolean rather than applying Lua truthiness, so
			// passing nil or 0 here is an error, not false.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetUseTempMode(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static factory binding, called as MEquipData.CreateEquipData() with no arguments. Unlike
	/// New, the instance comes from the class's own static factory method. ReleaseEquipData is its
	/// static counterpart and takes one instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateEquipData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MEquipData o = ZalnoRel.MEquipData.CreateEquipData();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static call with exactly one argument, the instance to pass to MEquipData.ReleaseEquipData.
	/// Nothing is returned, and this binding does not clear the caller's Lua variable, which still
	/// refers to the same userdata afterwards.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseEquipData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEquipData arg0 = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 1);
			ZalnoRel.MEquipData.ReleaseEquipData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static call taking one instance. The C# method takes it by ref, so it may replace the
	/// reference. This binding pushes whatever arg0 holds afterwards: the same object if the method
	/// only changed it in place, or a different one if it reassigned it. Lua code should use the
	/// returned value, e.g. data = MEquipData.RemoveOrnament(data).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveOrnament(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEquipData arg0 = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 1);
			ZalnoRel.MEquipData.RemoveOrnament(ref arg0);
			// Pushes the possibly reassigned reference. Without this push the caller could not see
			// a replacement object, because ref parameters have no direct Lua equivalent.
			ToLua.PushObject(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static call with four arguments in fixed order: the target instance (passed by ref), a
	/// second instance, then two booleans. Any other argument count fails in CheckArgsCount. As
	/// with RemoveOrnament, the target may be reassigned, so its current value is returned as the
	/// single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TransmissionProcess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MEquipData arg0 = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 1);
			// Slot 2 is passed by value, so a reassignment of that parameter inside the method
			// cannot reach the caller. Only slot 1 is written back through the pushed result.
			ZalnoRel.MEquipData arg1 = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 2);
			// Both flags use strict boolean checks. Their order here must match the third and
			// fourth parameters of MEquipData.TransmissionProcess, because swapping them would
			// still compile and run.
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
			System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 4);
			ZalnoRel.MEquipData.TransmissionProcess(ref arg0, arg1, arg2, arg3);
			ToLua.PushObject(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance call of the form obj:Copy(other). Slot 1 is the receiver whose Copy runs and slot 2
	/// is the argument, so swapping them reverses which object is passed to which. Returns no
	/// values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Copy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 1);
			ZalnoRel.MEquipData arg0 = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 2);
			obj.Copy(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance call with only the receiver. It forwards to Reset and returns no values, so scripts
	/// cannot chain on the result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance call that pushes the object returned by Clone as one result. The receiver stays
	/// lower on the stack, but Lua takes only the top value counted by the return.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 1);
			ZalnoRel.MEquipData o = obj.Clone();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to obj.Get() with the receiver as the only argument. Nothing is pushed, so from Lua
	/// this call yields no values whatever Get does internally.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 1);
			obj.Get();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance call forwarding to Release with no result. It is a separate binding from the static
	/// ReleaseEquipData: this one runs on the receiver itself, while that one takes the instance as
	/// its argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 1);
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Registered under the same spelling, Destory, so scripts must call obj:Destory(). It takes
	/// only the receiver and returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 1);
			obj.Destory();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters share one shape. Slot 1 is read with ToObject, which does no type check,
	/// then cast to MEquipData: a receiver of the wrong type fails at the cast, and a nil receiver
	/// fails when the member is read. o is declared outside the try so the catch can pass the
	/// receiver read so far, together with a message naming the member, to toluaL_exception. This
	/// getter exposes the _iconFrameId member; IconFrameID has its own separate pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__iconFrameId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj._iconFrameId;
			// Int32 values go out as Lua integers, so scripts receive whole numbers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _iconFrameId on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter that pushes a real Lua boolean, so a script test like if data.UseTemp then
	/// follows the C# value. It is separate from the SetUseTempMode method binding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UseTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Boolean ret = obj.UseTemp;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseTemp on a nil value");
		}
	}

	/// <summary>
	/// Reads IsNaked and returns it as a Lua boolean. set_IsNaked is its writable counterpart.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNaked(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Boolean ret = obj.IsNaked;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNaked on a nil value");
		}
	}

	/// <summary>
	/// String getter that pushes BodyModelTemp through lua_pushstring as one result. The Temp and
	/// Tmp string members that follow use the same shape, and each has a setter that takes a Lua
	/// string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BodyModelTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.BodyModelTemp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BodyModelTemp on a nil value");
		}
	}

	/// <summary>
	/// Same string-getter shape as BodyModelTemp, reading WeaponModelTemp from the instance in slot
	/// 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeaponModelTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.WeaponModelTemp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponModelTemp on a nil value");
		}
	}

	/// <summary>
	/// First of five ornament Temp getters, one each for head, face, mouth, back and tail. Each
	/// reads its own string member and pushes it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EOrnamentHeadTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.EOrnamentHeadTemp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EOrnamentHeadTemp on a nil value");
		}
	}

	/// <summary>
	/// Face variant of the ornament Temp getters, pushing EOrnamentFaceTemp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EOrnamentFaceTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.EOrnamentFaceTemp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EOrnamentFaceTemp on a nil value");
		}
	}

	/// <summary>
	/// Mouth variant of the ornament Temp getters, pushing EOrnamentMouthTemp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EOrnamentMouthTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.EOrnamentMouthTemp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EOrnamentMouthTemp on a nil value");
		}
	}

	/// <summary>
	/// Back variant of the ornament Temp getters, pushing EOrnamentBackTemp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EOrnamentBackTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.EOrnamentBackTemp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EOrnamentBackTemp on a nil value");
		}
	}

	/// <summary>
	/// Tail variant, the last of the five ornament Temp getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EOrnamentTailTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.EOrnamentTailTemp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EOrnamentTailTemp on a nil value");
		}
	}

	/// <summary>
	/// Reads WeaponModelExTemp, the Ex counterpart of WeaponModelTemp, as a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeaponModelExTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.WeaponModelExTemp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponModelExTemp on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for EyeColorIDTmp. It is distinct from EyeColorID, which has its own getter
	/// and setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EyeColorIDTmp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.EyeColorIDTmp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeColorIDTmp on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for HairIDTmp, kept apart from the HairID property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HairIDTmp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.HairIDTmp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairIDTmp on a nil value");
		}
	}

	/// <summary>
	/// String getter for HairModelTmp. The non-Tmp HairModel is registered read-only, while this
	/// one has a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HairModelTmp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.HairModelTmp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairModelTmp on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for HairStyleIDTmp, separate from HairStyleID and BuffHairStyleID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HairStyleIDTmp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.HairStyleIDTmp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairStyleIDTmp on a nil value");
		}
	}

	/// <summary>
	/// Static property read: it never looks at slot 1, so it reads the same MEquipData.HairSpec
	/// value whether it is reached through the class or an instance. Unlike instance getters, its
	/// catch passes no receiver because none is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HairSpec(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, ZalnoRel.MEquipData.HairSpec);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the DefaultEquipTable.RowData value through PushObject as userdata. Scripts can
	/// assign a RowData back through set_DefaultEquip.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultEquip(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			ZalnoRel.DefaultEquipTable.RowData ret = obj.DefaultEquip;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultEquip on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for IsMale, with a matching setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Boolean ret = obj.IsMale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMale on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for ProfessionID, with a matching setter that truncates fractional input.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProfessionID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.ProfessionID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProfessionID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for EyeID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EyeID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.EyeID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for EyeColorID, the non-Tmp counterpart of EyeColorIDTmp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EyeColorID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.EyeColorID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeColorID on a nil value");
		}
	}

	/// <summary>
	/// EyeModel is read as an Int32 and pushed as an integer, not as a string like the other Model
	/// members. There is no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EyeModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.EyeModel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeModel on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for EyeColor. Scripts can change EyeColorID but cannot assign this
	/// through the binding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EyeColor(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.EyeColor;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeColor on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for HairID, writable through set_HairID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HairID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.HairID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for HairStyleID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HairStyleID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.HairStyleID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairStyleID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for BuffHairStyleID, which has its own setter independent of HairStyleID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuffHairStyleID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.BuffHairStyleID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffHairStyleID on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for HairSpecTex. It reads an instance member, unlike the static
	/// HairSpec.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HairSpecTex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.HairSpecTex;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairSpecTex on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for HairTex.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HairTex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.HairTex;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairTex on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for HairModel. The writable variant is HairModelTmp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HairModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.HairModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairModel on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for HairColor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HairColor(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.HairColor;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairColor on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for HeadID, writable through set_HeadID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.HeadID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeadID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for IconFrameID, registered separately from _iconFrameId even though both are
	/// integers on the same instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IconFrameID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.IconFrameID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IconFrameID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for OrnamentHeadItemID. Each ornament slot has an ItemID and a FromBagItemID
	/// pair, both writable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentHeadItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.OrnamentHeadItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentHeadItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for OrnamentHeadFromBagItemID, the FromBag half of the head ornament pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentHeadFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.OrnamentHeadFromBagItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentHeadFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for HeadModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.HeadModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeadModel on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for HeadTex.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadTex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.HeadTex;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeadTex on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for EmojiTex.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EmojiTex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.EmojiTex;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EmojiTex on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for OrnamentFaceItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentFaceItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.OrnamentFaceItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentFaceItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for OrnamentMouthItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentMouthItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.OrnamentMouthItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentMouthItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for OrnamentBackItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentBackItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.OrnamentBackItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentBackItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for OrnamentTailItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentTailItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.OrnamentTailItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentTailItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for OrnamentFaceFromBagItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentFaceFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.OrnamentFaceFromBagItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentFaceFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for OrnamentMouthFromBagItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentMouthFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.OrnamentMouthFromBagItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentMouthFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for OrnamentBackFromBagItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentBackFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.OrnamentBackFromBagItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentBackFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for OrnamentTailFromBagItemID, the last of the writable ornament ID getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnamentTailFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.OrnamentTailFromBagItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentTailFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// First of five read-only RealOrn getters, one per ornament slot. Each reads an Int32 and has
	/// no setter, so scripts change the ItemID or FromBagItemID members instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RealOrnHeadID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.RealOrnHeadID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealOrnHeadID on a nil value");
		}
	}

	/// <summary>
	/// Read-only integer getter for RealOrnFaceID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RealOrnFaceID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.RealOrnFaceID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealOrnFaceID on a nil value");
		}
	}

	/// <summary>
	/// Read-only integer getter for RealOrnMouthID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RealOrnMouthID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.RealOrnMouthID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealOrnMouthID on a nil value");
		}
	}

	/// <summary>
	/// Read-only integer getter for RealOrnBackID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RealOrnBackID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.RealOrnBackID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealOrnBackID on a nil value");
		}
	}

	/// <summary>
	/// Read-only integer getter for RealOrnTailID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RealOrnTailID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.RealOrnTailID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealOrnTailID on a nil value");
		}
	}

	/// <summary>
	/// First of five read-only Orn*Model string getters. Each reads the model string for its slot
	/// and pushes it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnHeadModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.OrnHeadModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnHeadModel on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for OrnFaceModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnFaceModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.OrnFaceModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnFaceModel on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for OrnMouthModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnMouthModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.OrnMouthModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnMouthModel on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for OrnBackModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnBackModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.OrnBackModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnBackModel on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for OrnTailModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OrnTailModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.OrnTailModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnTailModel on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for WeaponItemIDFromBag, writable through its setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeaponItemIDFromBag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.WeaponItemIDFromBag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponItemIDFromBag on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for WeaponExItemIDFromBag, the Ex counterpart of WeaponItemIDFromBag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeaponExItemIDFromBag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.WeaponExItemIDFromBag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponExItemIDFromBag on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for WeaponModel. The writable string is WeaponModelTemp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeaponModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.WeaponModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponModel on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for WeaponExModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeaponExModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.WeaponExModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponExModel on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean getter for WeaponNeedEx, pushed as a real Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeaponNeedEx(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Boolean ret = obj.WeaponNeedEx;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponNeedEx on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for FashionFromBagItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FashionFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.FashionFromBagItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FashionFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for FashionItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FashionItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.FashionItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FashionItemID on a nil value");
		}
	}

	/// <summary>
	/// Read-only integer getter for RealFashionItemID. Scripts set FashionItemID or
	/// FashionFromBagItemID instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RealFashionItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.RealFashionItemID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealFashionItemID on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for BodyModel. The writable string is BodyModelTemp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BodyModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.BodyModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BodyModel on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for BodyModel_S, a separate member from BodyModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BodyModel_S(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.BodyModel_S;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BodyModel_S on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean getter for IsHikaru.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHikaru(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Boolean ret = obj.IsHikaru;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHikaru on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for BeiluziEffectId, exact casing included. It has a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeiluziEffectId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 ret = obj.BeiluziEffectId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeiluziEffectId on a nil value");
		}
	}

	/// <summary>
	/// Read-only string getter for BeiLuZiEffect. Note the capital L and Z, unlike the integer
	/// BeiluziEffectId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeiLuZiEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String ret = obj.BeiLuZiEffect;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeiLuZiEffect on a nil value");
		}
	}

	/// <summary>
	/// Setters mirror the getters: slot 1 is the instance, slot 2 is the value, and 0 is returned
	/// because an assignment yields nothing to Lua. Numbers arrive as doubles from
	/// luaL_checknumber, which raises an error for values Lua cannot convert to a number. The int
	/// cast truncates toward zero, so 7.9 stores 7 and -7.9 stores -7. No range check is made here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__iconFrameId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj._iconFrameId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _iconFrameId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UseTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			// Needs an actual boolean in slot 2. Assigning nil or a number raises an error instead
			// of storing false.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UseTemp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseTemp on a nil value");
		}
	}

	/// <summary>
	/// Writes IsNaked from a strict boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsNaked(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsNaked = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNaked on a nil value");
		}
	}

	/// <summary>
	/// String setters read slot 2 through ToLua.CheckString before assigning, so a value it rejects
	/// raises a Lua error and leaves the member unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BodyModelTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.BodyModelTemp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BodyModelTemp on a nil value");
		}
	}

	/// <summary>
	/// Writes WeaponModelTemp from the string in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WeaponModelTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.WeaponModelTemp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponModelTemp on a nil value");
		}
	}

	/// <summary>
	/// Writes EOrnamentHeadTemp. The face, mouth, back and tail setters that follow differ only in
	/// the member they assign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EOrnamentHeadTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.EOrnamentHeadTemp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EOrnamentHeadTemp on a nil value");
		}
	}

	/// <summary>
	/// Writes EOrnamentFaceTemp from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EOrnamentFaceTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.EOrnamentFaceTemp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EOrnamentFaceTemp on a nil value");
		}
	}

	/// <summary>
	/// Writes EOrnamentMouthTemp from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EOrnamentMouthTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.EOrnamentMouthTemp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EOrnamentMouthTemp on a nil value");
		}
	}

	/// <summary>
	/// Writes EOrnamentBackTemp from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EOrnamentBackTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.EOrnamentBackTemp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EOrnamentBackTemp on a nil value");
		}
	}

	/// <summary>
	/// Writes EOrnamentTailTemp from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EOrnamentTailTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.EOrnamentTailTemp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EOrnamentTailTemp on a nil value");
		}
	}

	/// <summary>
	/// Writes WeaponModelExTemp from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WeaponModelExTemp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.WeaponModelExTemp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponModelExTemp on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for EyeColorIDTmp. A fractional value is truncated, so 2.5 stores 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EyeColorIDTmp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.EyeColorIDTmp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeColorIDTmp on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for HairIDTmp, with the same truncation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HairIDTmp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HairIDTmp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairIDTmp on a nil value");
		}
	}

	/// <summary>
	/// String setter for HairModelTmp. This is the only writable hair model string in the binding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HairModelTmp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.HairModelTmp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairModelTmp on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for HairStyleIDTmp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HairStyleIDTmp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HairStyleIDTmp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairStyleIDTmp on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must be a DefaultEquipTable.RowData userdata. CheckObject rejects other types before
	/// the assignment, so a bad value leaves DefaultEquip unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DefaultEquip(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			ZalnoRel.DefaultEquipTable.RowData arg0 = (ZalnoRel.DefaultEquipTable.RowData)ToLua.CheckObject<ZalnoRel.DefaultEquipTable.RowData>(L, 2);
			obj.DefaultEquip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultEquip on a nil value");
		}
	}

	/// <summary>
	/// Writes IsMale from a strict boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsMale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMale on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for ProfessionID. The value is truncated toward zero before it is stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProfessionID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ProfessionID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProfessionID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for EyeID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EyeID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.EyeID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for EyeColorID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EyeColorID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.EyeColorID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeColorID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for HairID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HairID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HairID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for HairStyleID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HairStyleID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HairStyleID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairStyleID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for BuffHairStyleID, independent of HairStyleID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuffHairStyleID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BuffHairStyleID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffHairStyleID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for HeadID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeadID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HeadID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeadID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for IconFrameID. It does not write _iconFrameId here; that has its own setter
	/// above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IconFrameID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.IconFrameID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IconFrameID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for OrnamentHeadItemID. RealOrnHeadID has no setter, so this and the FromBag
	/// setter are the script-side inputs for the head slot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OrnamentHeadItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentHeadItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentHeadItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for OrnamentHeadFromBagItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OrnamentHeadFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentHeadFromBagItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentHeadFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for OrnamentFaceItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OrnamentFaceItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentFaceItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentFaceItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for OrnamentMouthItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OrnamentMouthItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentMouthItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentMouthItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for OrnamentBackItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OrnamentBackItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentBackItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentBackItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for OrnamentTailItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OrnamentTailItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentTailItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentTailItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for OrnamentFaceFromBagItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OrnamentFaceFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentFaceFromBagItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentFaceFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for OrnamentMouthFromBagItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OrnamentMouthFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentMouthFromBagItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentMouthFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for OrnamentBackFromBagItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OrnamentBackFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentBackFromBagItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentBackFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for OrnamentTailFromBagItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OrnamentTailFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentTailFromBagItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentTailFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for WeaponItemIDFromBag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WeaponItemIDFromBag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WeaponItemIDFromBag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponItemIDFromBag on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for WeaponExItemIDFromBag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WeaponExItemIDFromBag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WeaponExItemIDFromBag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponExItemIDFromBag on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for FashionFromBagItemID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FashionFromBagItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FashionFromBagItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FashionFromBagItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for FashionItemID. RealFashionItemID stays read-only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FashionItemID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FashionItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FashionItemID on a nil value");
		}
	}

	/// <summary>
	/// Integer setter for BeiluziEffectId. Scripts must use this exact casing; BeiLuZiEffect is a
	/// different, read-only property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BeiluziEffectId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEquipData obj = (ZalnoRel.MEquipData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BeiluziEffectId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeiluziEffectId on a nil value");
		}
	}

}
