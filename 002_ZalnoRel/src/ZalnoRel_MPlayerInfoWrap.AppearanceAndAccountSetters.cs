/*
 * Lets Lua scripts write properties of ZalnoRel.MPlayerInfo. Each static callback takes the target
 * object from Lua stack slot 1 and the new value from slot 2, converts the value to the property's
 * C# type, and assigns it. Every callback returns 0, so nothing goes back to Lua. The methods
 * share no state and can be called in any order. Any exception raised while reading the target,
 * casting it or running the property setter is caught and passed to toluaL_exception with a
 * per-property message, and that call's result becomes the callback's result.
 */
using System;
using LuaInterface;

public partial class ZalnoRel_MPlayerInfoWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code as a LuaCSFunction. Its
	/// int result is the number of values returned to Lua. This setter reads slot 2 with
	/// luaL_checknumber and stores it as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CameraShowTypes(IntPtr L)
	{
		// o is declared outside the try so the catch can still pass it on. It stays null if
		// ToObject itself throws.
		object o = null;
		 
		// The read, cast and assignment all sit inside the try. An exception from any of them
		// becomes a Lua error instead of propagating out of the callback.
		try
		{
			o = ToLua.ToObject(L, 1);
			// If o is null, the cast gives a null obj without error, and the
			// NullReferenceException then comes from the assignment below. An object of another
			// type throws InvalidCastException here instead.
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// The double from luaL_checknumber is cast without a range check: 7.8 becomes 7. In an
			// unchecked context, a negative value or one above 4294967295 converts to an
			// unspecified uint.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CameraShowTypes = arg0;
			// Returning 0 tells Lua that the assignment produced no values.
			return 0;
		}
		catch(Exception e)
		{
			// toluaL_exception receives the exception, o (possibly still null) and the fixed text.
			// Its return value is passed straight back as the callback result.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraShowTypes on a nil value");
		}
		 
	}

	/// <summary>
	/// Same pattern as the setter above, but slot 2 is read with luaL_checkboolean and stored as a
	/// bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HideFx(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.HideFx = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HideFx on a nil value");
		}
		 
	}

	/// <summary>
	/// MonoPInvokeCallbackAttribute is the full name of the same attribute used elsewhere. The
	/// double is narrowed to float by rounding to the nearest float, so 0.1 is stored as about
	/// 0.10000000149, with no range check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CameraDistance(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.CameraDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraDistance on a nil value");
		}
		 
	}
	/// <summary>
	/// The double is cast to int, which truncates toward zero: 2.9 becomes 2 and -2.9 becomes -2.
	/// Slot 2 is not range-checked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HairStyle(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HairStyle = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HairStyle on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the same int path as HairStyle, so a value such as 12.5 is stored as 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Fashion(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Fashion = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Fashion on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the same int conversion. A value that luaL_checknumber rejects never reaches the
	/// assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrnamentHead(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentHead = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentHead on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path. A nil or foreign object in slot 1 surfaces as an exception that the catch
	/// reports.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrnamentFace(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentFace = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentFace on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the int path, with truncation toward zero and no range check before the setter runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrnamentMouth(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentMouth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentMouth on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the int path. The value goes straight to the property, so any validation is left to the
	/// MPlayerInfo setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrnamentBack(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentBack = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentBack on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path. Assigning OrnamentTail here does not write OrnamentTailFromBag, which has
	/// its own setter below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrnamentTail(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentTail = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentTail on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the int path for WeaponFromBag. Writing it here does not change any other property in
	/// this code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WeaponFromBag(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WeaponFromBag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponFromBag on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the int path. WeaponExFromBag is set separately from WeaponFromBag, so scripts that
	/// need both must call both setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WeaponExFromBag(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WeaponExFromBag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponExFromBag on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path. OrnamentHeadFromBag is written on its own and is independent of the
	/// OrnamentHead setter above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrnamentHeadFromBag(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentHeadFromBag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentHeadFromBag on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the int path. Only OrnamentFaceFromBag is written, while OrnamentFace stays as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrnamentFaceFromBag(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentFaceFromBag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentFaceFromBag on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path for OrnamentMouthFromBag, truncating any fractional part toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrnamentMouthFromBag(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentMouthFromBag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentMouthFromBag on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the int path. Only OrnamentBackFromBag changes, not OrnamentBack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrnamentBackFromBag(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentBackFromBag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentBackFromBag on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path. Only OrnamentTailFromBag changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrnamentTailFromBag(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OrnamentTailFromBag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrnamentTailFromBag on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path. FashionFromBag is independent of the Fashion setter above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FashionFromBag(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FashionFromBag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FashionFromBag on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path. EyeColorID and EyeID are set by separate callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EyeColorID(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.EyeColorID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeColorID on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path, so a value like 3.0 arrives as 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EyeID(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.EyeID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeID on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the int path, with no range check on the converted value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeadID(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HeadID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeadID on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path. Any exception from the property setter is reported like a nil target.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FrameID(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FrameID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FrameID on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path. The fraction is dropped, so 4.99 becomes 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BeiluzEffectID(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BeiluzEffectID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeiluzEffectID on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the boolean path through luaL_checkboolean, the same as HideFx.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AbnormalState(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AbnormalState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AbnormalState on a nil value");
		}
		 
	}

	/// <summary>
	/// ToLua.CheckString reads slot 2 as a string. The result is assigned unchanged, with no
	/// trimming or length limit here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the int path. ShownTitleId and ShownTagId are set independently.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShownTitleId(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShownTitleId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShownTitleId on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path, truncating toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShownTagId(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShownTagId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShownTagId on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the float path, rounding the double to the nearest float. Rotation values are not
	/// clamped here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CamRotX(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.CamRotX = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CamRotX on a nil value");
		}
		 
	}

	/// <summary>
	/// tolua_checkuint64 reads a full 64-bit unsigned value instead of going through
	/// luaL_checknumber. A double cannot hold every integer above 2^53, so 9007199254740993 would
	/// otherwise come back as 9007199254740992.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SessionId(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.SessionId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SessionId on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the same 64-bit unsigned path as SessionId, so large identifiers keep every digit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UID(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.UID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UID on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path for ProID, with truncation toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProID(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ProID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProID on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the boolean path through luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsMale(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsMale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMale on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path. The three vehicle properties each have their own setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VehicleItemID(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.VehicleItemID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleItemID on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the int path for VehicleOrnamentID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VehicleOrnamentID(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.VehicleOrnamentID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleOrnamentID on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the int path for VehicleDyeID, truncating any fractional part.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VehicleDyeID(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.VehicleDyeID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleDyeID on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the 64-bit unsigned path through tolua_checkuint64, so values above 2^53 are not
	/// rounded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ClimbUid(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.ClimbUid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClimbUid on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the float path. The double is rounded to float precision before the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EnterFace(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.EnterFace = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnterFace on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the string path through ToLua.CheckString, and the value is stored unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ServerName(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ServerName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerName on a nil value");
		}
		 
	}

	/// <summary>
	/// StackTraits&lt;DateTime&gt;.Check reads slot 2 as a DateTime. There is no numeric conversion
	/// on this path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZeroProfitTime(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			DateTime arg0 = StackTraits<DateTime>.Check(L, 2);
			obj.ZeroProfitTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ZeroProfitTime on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the string path. ZeroProfitReason is written independently of ZeroProfitTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZeroProfitReason(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ZeroProfitReason = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ZeroProfitReason on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the int path. The count is stored as given, with no check that it is not negative.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChangeNameCount(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeNameCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangeNameCount on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the uint path like CameraShowTypes. Negative input gives an unspecified result in an
	/// unchecked context.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ServerLevel(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ServerLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerLevel on a nil value");
		}
		 
	}

	/// <summary>
	/// tolua_checkint64 reads a signed 64-bit value without a double round trip, so -5 stays -5 and
	/// values above 2^53 are exact.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CertificatesCount(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.CertificatesCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CertificatesCount on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the signed 64-bit path like CertificatesCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Debris(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.Debris = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Debris on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the string path. CurrentAccount and CurrentPassword are set by separate callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentAccount(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.CurrentAccount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentAccount on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the string path, and the value is assigned unchanged to CurrentPassword.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentPassword(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.CurrentPassword = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentPassword on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the float path. A float has a 24-bit significand, so 16777217 is stored as 16777216.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastTouchTime(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LastTouchTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastTouchTime on a nil value");
		}
		 
	}
	/// <summary>
	/// Uses the boolean path. IsWatchWar and WatchFocusPlayerId are set by separate calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsWatchWar(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsWatchWar = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWatchWar on a nil value");
		}
		 
	}

	/// <summary>
	/// Uses the 64-bit unsigned path through tolua_checkuint64, so large identifiers are kept
	/// exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WatchFocusPlayerId(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.WatchFocusPlayerId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WatchFocusPlayerId on a nil value");
		}
		 
	}
}
