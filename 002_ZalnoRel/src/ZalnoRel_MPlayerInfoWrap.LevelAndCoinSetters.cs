/*
 * Lets Lua scripts assign fields of an MPlayerInfo. Each callback reads the target object from Lua
 * stack slot 1 and the new value from slot 2, checks and converts that value to the field's C#
 * type, assigns it, and returns 0. The methods share no state and can be called in any order,
 * because each touches only its own field. A failure, such as a nil or wrong-typed target or a
 * slot-2 value of the wrong kind, is caught and turned into a Lua error instead of escaping into
 * native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using ZalnoRel;
using TALNEVEX;

public partial class ZalnoRel_MPlayerInfoWrap
{
	/// <summary>
	/// The attribute marks this static method as a native callback with the LuaCSFunction shape,
	/// which ahead-of-time compiled Mono requires before the method can be passed to the Lua
	/// runtime. Later setters spell the same attribute as MonoPInvokeCallbackAttribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static private int set_IsHideOutlookWhenBeWatched(IntPtr L)
	{
		// obj is declared outside the try so the catch can still pass along whatever slot 1
		// produced, even when the failure happens later in the cast or the assignment.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If slot 1 held nil, obj is null and the cast still succeeds with a null self, so the
			// assignment below throws a NullReferenceException. An object of another type fails
			// here instead, with an InvalidCastException.
			MPlayerInfo self = (MPlayerInfo)obj;
			// The checked read raises an error when slot 2 is not usable as a boolean, before the
			// field is touched, so a bad value leaves the field unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.IsHideOutlookWhenBeWatched = arg0;
			// Returning 0 tells Lua that the setter pushed no results.
			return 0;
		}
		catch (Exception e)
		{
			// The exception, the target read so far (null if slot 1 was nil or reading it failed)
			// and a message naming this property go to toluaL_exception, and its return value
			// becomes this callback's result.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHideOutlookWhenBeWatched on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static private int set_CustomLockTouch(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// Same pattern as the setter above: a non-boolean in slot 2 aborts before
			// CustomLockTouch changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.CustomLockTouch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CustomLockTouch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_Lv(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// luaL_checknumber yields a double, and the int cast drops the fraction toward zero,
			// so a Lua value of 12.9 stores 12 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.Lv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Lv on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_JobLv(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// JobLv goes through the same double-to-int truncation as Lv, so 7.99 becomes 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.JobLv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index JobLv on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static private int set_Exp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// Experience is read as a 64-bit integer rather than through the truncating int cast
			// used for levels, so totals above the int range still fit the long field.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.Exp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Exp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_JobExp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.JobExp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index JobExp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_BlessExp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// BlessExp and BlessJobExp use the same 64-bit read as Exp and JobExp.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.BlessExp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlessExp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_BlessJobExp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.BlessJobExp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlessJobExp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_Coin104(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// Every currency setter from here on reads a 64-bit integer in the same way. The order
			// Coin104, Coin103, Coin101, Coin102 has no effect, since each setter writes only its
			// own field.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.Coin104 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Coin104 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_Coin103(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.Coin103 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Coin103 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_Coin101(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.Coin101 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Coin101 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_Coin102(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.Coin102 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Coin102 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_Yuanqi(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// Yuanqi, BoliPoint and the contribution and coin fields below all share this long
			// read and assignment; only the property written differs.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.Yuanqi = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Yuanqi on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_BoliPoint(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.BoliPoint = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BoliPoint on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_GuildContribution(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.GuildContribution = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuildContribution on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_ArenaCoin(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// A bad slot-2 value makes the checked read raise an error before ArenaCoin is
			// assigned, so the old balance stays in place.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.ArenaCoin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ArenaCoin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_Prestige(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.Prestige = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Prestige on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_AssistCoin(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.AssistCoin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AssistCoin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_MonsterCoin(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// MonsterCoin follows the same read-then-assign order, so the field is written only
			// after slot 2 has passed the check.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.MonsterCoin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MonsterCoin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_MerchantCoin(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.MerchantCoin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MerchantCoin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_ExtraFightTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// ExtraFightTime is an int, so a fractional Lua value loses its fraction through the
			// cast: 30.6 stores 30.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.ExtraFightTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ExtraFightTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_IsTalking(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// IsTalking takes a checked boolean like the other flag setters, and the cast to
			// MPlayerInfo runs first, so a wrong target fails before slot 2 is read.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.IsTalking = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsTalking on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_IsAutoSkillSlotsChange(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// IsAutoSkillSlotsChange is assigned only after both the target cast and the boolean
			// check have succeeded.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.IsAutoSkillSlotsChange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsAutoSkillSlotsChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_ReleaseState(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// ToLua.CheckObject checks slot 2 against SkillReleaseState and raises an error on a
			// mismatch. The value it returns is then cast to that type before it is stored.
			SkillReleaseState arg0 = (SkillReleaseState)ToLua.CheckObject(L, 2, typeof(SkillReleaseState));
			self.ReleaseState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ReleaseState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_IsFollowing(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// The checked boolean read keeps a non-boolean slot-2 value from changing IsFollowing.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.IsFollowing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsFollowing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_FollowerUid(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// FollowerUid is unsigned, so slot 2 is read with the unsigned 64-bit check, which
			// keeps ids above the largest signed long.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			self.FollowerUid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FollowerUid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static private int set_WorldEvents(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MPlayerInfo self = (MPlayerInfo)obj;
			// Slot 2 must pass CheckObject as a List<WorldEventDB>. The object it returns then
			// becomes the field's value.
			List<WorldEventDB> arg0 = (List<WorldEventDB>)ToLua.CheckObject(L, 2, typeof(List<WorldEventDB>));
			self.WorldEvents = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorldEvents on a nil value");
		}
	}
}
