public partial class ZalnoRel_MPlayerInfoWrap
{

	/// <summary>
	/// Lua getter for VehicleItemID. It reads the indexed object from stack slot 1, pushes one
	/// converted value and returns 1 as the count of results left on the Lua stack. The
	/// MonoPInvokeCallback attribute lets an AOT-compiled runtime hand this static method to native
	/// Lua as a callable function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_VehicleItemID(System.IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was read to toluaL_exception,
		// including null when the lookup produced nothing.
		object o = null;

		try
		{
			// Slot 1 holds the object Lua is indexing, that is, self in obj.VehicleItemID. When
			// the Lua side indexes a nil value, the read leaves o null.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A null o casts to null, and the failure then shows up on the property read as a
			// NullReferenceException. An object of another class throws InvalidCastException here
			// instead. Both land in the catch below.
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// The int fits Lua's integer push directly, so no widening or rounding happens between
			// the property and the Lua value.
			int ret = obj.VehicleItemID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);

			// Returning 1 tells Lua that exactly one result, the value just pushed, is on the
			// stack. Returning 0 would make the field read as nil on the Lua side.
			return 1;
		}
		catch (System.Exception e)
		{
			// Turns the .NET exception into a Lua error instead of letting it unwind into native
			// Lua code. The message text describes the case where o stayed null.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleItemID on a nil value");
		}
	}
	/// <summary>
	/// Same read, cast and push sequence as the getter above. Across this class only the property,
	/// its declared type and the matching push call change from getter to getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_VehicleOrnamentID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// Kept as int end to end. If the property's type changes, the push call must change
			// with it, or the compile-time conversion may silently narrow or widen the value.
			int ret = obj.VehicleOrnamentID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleOrnamentID on a nil value");
		}
	}
	/// <summary>
	/// Getter for VehicleDyeID. It uses the same integer push as the two vehicle getters before it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_VehicleDyeID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.VehicleDyeID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleDyeID on a nil value");
		}
	}
	/// <summary>
	/// Getter for a 64-bit unsigned id. The push call is the only real difference from the int
	/// getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ClimbUid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.UInt64 ret = obj.ClimbUid;
			// tolua_pushuint64 keeps all 64 bits. A double holds integers exactly only up to 2^53
			// = 9007199254740992, so an id such as 9007199254740993 pushed with lua_pushnumber
			// would come back as 9007199254740992. Values above Int64.MaxValue, up to
			// 18446744073709551615, also fit here and would not fit the signed 64-bit push.
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ClimbUid on a nil value");
		}
	}
	/// <summary>
	/// Getter for a Vector3 property. The struct goes through ToLua.Push instead of any of the
	/// LuaDLL primitive pushes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PosEnterScene(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// Vector3 is a struct, so ret is a copy of the property's value taken at this moment.
			UnityEngine.Vector3 ret = obj.PosEnterScene;
			// The Push overload is picked at compile time from the declared type of ret. Changing
			// the property to another vector type would bind a different overload without any edit
			// here.
			LuaInterface.ToLua.Push(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PosEnterScene on a nil value");
		}
	}
	/// <summary>
	/// Getter for a float property, pushed as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EnterFace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			float ret = obj.EnterFace;
			// The float widens to double for lua_pushnumber. The widening is exact, but it exposes
			// the float's binary value, so 0.1f arrives in Lua as 0.100000001490116 and not 0.1.
			// Comparisons in Lua against literal decimals can therefore fail.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EnterFace on a nil value");
		}
	}
	/// <summary>
	/// Getter for a string property, pushed with lua_pushstring.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ServerName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			// The string is read fresh from the object on each Lua access, so later changes on the
			// .NET side show up on the next read.
			string ret = obj.ServerName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerName on a nil value");
		}
	}
	/// <summary>
	/// Getter for a DateTime property. It uses PushValue instead of a numeric push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ZeroProfitTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.DateTime ret = obj.ZeroProfitTime;
			// PushValue receives the DateTime as is. No conversion to seconds or ticks happens in
			// this method, so Lua code must not treat the result as a plain number.
			LuaInterface.ToLua.PushValue(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ZeroProfitTime on a nil value");
		}
	}
	/// <summary>
	/// Getter for a second string property, with the same string push as ServerName.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ZeroProfitReason(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			string ret = obj.ZeroProfitReason;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ZeroProfitReason on a nil value");
		}
	}
	/// <summary>
	/// Getter for an int counter, pushed with the integer push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ChangeNameCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.ChangeNameCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangeNameCount on a nil value");
		}
	}
	/// <summary>
	/// Getter for a uint property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ServerLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			uint ret = obj.ServerLevel;
			// Unlike the 64-bit fields, a uint goes through lua_pushnumber. Every uint up to
			// 4294967295 is exact in a double, so this conversion loses nothing, and Lua gets an
			// ordinary number rather than a 64-bit value.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerLevel on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 count, pushed with the 64-bit signed push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CertificatesCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.CertificatesCount;
			// tolua_pushint64 keeps the full signed range. A count of 2^53 + 1 would round to 2^53
			// as a double, and negative values down to Int64.MinValue survive unchanged.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CertificatesCount on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property with the same 64-bit signed push as CertificatesCount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Debris(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.Debris;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Debris on a nil value");
		}
	}
	/// <summary>
	/// Getter for a string property. It follows the same pattern as the other string getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CurrentAccount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			string ret = obj.CurrentAccount;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentAccount on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CurrentPassword(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			string ret = obj.CurrentPassword;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentPassword on a nil value");
		}
	}
	/// <summary>
	/// Getter for a float property. The same float-to-double widening applies as for EnterFace.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LastTouchTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			float ret = obj.LastTouchTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastTouchTime on a nil value");
		}
	}
	/// <summary>
	/// Getter for a bool property, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsWatchWar(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.IsWatchWar;
			// lua_pushboolean gives Lua true or false. A numeric push of 0 would be truthy in Lua,
			// so "if obj.IsWatchWar then" would take the branch even for false.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWatchWar on a nil value");
		}
	}
	/// <summary>
	/// Getter for another UInt64 id. It needs the unsigned 64-bit push for the same reason as
	/// ClimbUid.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WatchFocusPlayerId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.UInt64 ret = obj.WatchFocusPlayerId;
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index WatchFocusPlayerId on a nil value");
		}
	}
	/// <summary>
	/// Getter for a bool property, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsHideOutlookWhenBeWatched(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.IsHideOutlookWhenBeWatched;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHideOutlookWhenBeWatched on a nil value");
		}
	}
	/// <summary>
	/// Getter for a bool property, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CustomLockTouch(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.CustomLockTouch;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CustomLockTouch on a nil value");
		}
	}
	/// <summary>
	/// Getter for an int level, pushed with the integer push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Lv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.Lv;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Lv on a nil value");
		}
	}
	/// <summary>
	/// Getter for a second int level, with the same push as Lv.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_JobLv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.JobLv;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index JobLv on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property. Values of this size can pass 2^53, which is why it uses the
	/// 64-bit push and not a double.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Exp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.Exp;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Exp on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property, pushed like Exp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_JobExp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.JobExp;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index JobExp on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property, pushed like Exp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlessExp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.BlessExp;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BlessExp on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property, pushed like Exp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlessJobExp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.BlessJobExp;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BlessJobExp on a nil value");
		}
	}
	/// <summary>
	/// The numeric suffix is part of the property name. Each CoinNNN getter reads its own property,
	/// and all four push an Int64 with tolua_pushint64.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Coin104(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.Coin104;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Coin104 on a nil value");
		}
	}
	/// <summary>
	/// Getter for Coin103. It follows the same pattern as Coin104 and reads a separate property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Coin103(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.Coin103;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Coin103 on a nil value");
		}
	}
	/// <summary>
	/// Getter for Coin101. It follows the same pattern as the other Coin getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Coin101(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.Coin101;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Coin101 on a nil value");
		}
	}
	/// <summary>
	/// Getter for Coin102. It follows the same pattern as the other Coin getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Coin102(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.Coin102;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Coin102 on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property, pushed with the 64-bit signed push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Yuanqi(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.Yuanqi;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Yuanqi on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property, pushed with the 64-bit signed push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BoliPoint(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.BoliPoint;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BoliPoint on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property, pushed with the 64-bit signed push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GuildContribution(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.GuildContribution;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index GuildContribution on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property, pushed with the 64-bit signed push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ArenaCoin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.ArenaCoin;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ArenaCoin on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property, pushed with the 64-bit signed push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Prestige(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.Prestige;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Prestige on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property, pushed with the 64-bit signed push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AssistCoin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.AssistCoin;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AssistCoin on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property, pushed with the 64-bit signed push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MonsterCoin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.MonsterCoin;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterCoin on a nil value");
		}
	}
	/// <summary>
	/// Getter for an Int64 property, pushed with the 64-bit signed push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MerchantCoin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Int64 ret = obj.MerchantCoin;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MerchantCoin on a nil value");
		}
	}
	/// <summary>
	/// Getter for an int property. It uses the plain integer push, not the 64-bit one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ExtraFightTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.ExtraFightTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ExtraFightTime on a nil value");
		}
	}
	/// <summary>
	/// Getter for a bool property, pushed with lua_pushboolean so Lua truthiness matches the .NET
	/// value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsTalking(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.IsTalking;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTalking on a nil value");
		}
	}
	/// <summary>
	/// Getter for a double property, pushed as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ExpRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			double ret = obj.ExpRate;
			// The double goes to lua_pushnumber unchanged, so a rate such as 1.5 reaches Lua bit
			// for bit. This differs from the float getters, which widen first.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ExpRate on a nil value");
		}
	}
	/// <summary>
	/// Getter for a double rate, pushed exactly like ExpRate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlessExpRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			double ret = obj.BlessExpRate;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BlessExpRate on a nil value");
		}
	}
	/// <summary>
	/// Getter for a double rate, pushed exactly like ExpRate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_JobExpRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			double ret = obj.JobExpRate;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index JobExpRate on a nil value");
		}
	}
	/// <summary>
	/// Getter for a double rate, pushed exactly like ExpRate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlessJobExpRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			double ret = obj.BlessJobExpRate;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BlessJobExpRate on a nil value");
		}
	}
	/// <summary>
	/// Getter for an int id, pushed with the integer push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ProfessionId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			int ret = obj.ProfessionId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ProfessionId on a nil value");
		}
	}
	/// <summary>
	/// Getter for a bool property, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OpenSecondSlot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			bool ret = obj.OpenSecondSlot;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OpenSecondSlot on a nil value");
		}
	}
	/// <summary>
	/// Getter for a List of MSkillInfo. Of the collection getters in this class, it is the only one
	/// that uses PushSealed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SkillList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> ret = obj.SkillList;
			// The list goes through PushSealed, while the arrays below go through Push. If the
			// property's collection type changes, the push call has to be chosen again to match.
			LuaInterface.ToLua.PushSealed(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillList on a nil value");
		}
	}
	/// <summary>
	/// Getter for an MSkillInfo array, pushed with ToLua.Push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SkillSlots(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			ZalnoRel.MSkillInfo[] ret = obj.SkillSlots;
			// The array overload of Push is bound at compile time from the declared element type.
			// Changing SkillSlots to a list would need the same push as SkillList above.
			LuaInterface.ToLua.Push(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillSlots on a nil value");
		}
	}
	/// <summary>
	/// Getter for QueueSkillSlot. It has the same element type and push as SkillSlots but reads a
	/// separate array property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_QueueSkillSlot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
			ZalnoRel.MSkillInfo[] ret = obj.QueueSkillSlot;
			// Pushed through the same array overload as SkillSlots, so the two reach Lua in the
			// same form.
			LuaInterface.ToLua.Push(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index QueueSkillSlot on a nil value");
		}
	}
}
