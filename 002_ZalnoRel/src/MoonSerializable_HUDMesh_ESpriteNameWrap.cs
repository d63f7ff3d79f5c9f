/*
 * Exposes the HUD sprite-name enum to Lua as a table of named values plus an integer-to-enum
 * converter. Register opens an enum block on the LuaState, binds each member name to a getter
 * callback that pushes that member onto the Lua stack, adds IntToEnum, and then closes the block.
 * That Begin, registrations, End order has to be kept. After the block, it stores CheckType and
 * Push in the generic type and stack trait slots. Other bindings can then check and push this enum
 * type through the shared helpers instead of calling this class directly.
 */
using System;
using LuaInterface;

public class MoonSerializable_HUDMesh_ESpriteNameWrap
{
	/// <summary>
	/// Run this once per LuaState before any Lua code reads the enum. Each RegVar pairs a
	/// Lua-visible name with a getter and passes null as the setter, so no write callback is bound
	/// for any name.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(MoonSerializable.HUDMesh.ESpriteName));
		L.RegVar("None", get_None, null);
		L.RegVar("Main_Bule_Bar", get_Main_Bule_Bar, null);
		L.RegVar("Main_Green_Bar", get_Main_Green_Bar, null);
		L.RegVar("Main_Gray_Bar", get_Main_Gray_Bar, null);
		L.RegVar("Main_Red_Bar", get_Main_Red_Bar, null);
		L.RegVar("Main_Identication_Mvp", get_Main_Identication_Mvp, null);
		L.RegVar("Main_Identication_MiniBoss", get_Main_Identication_MiniBoss, null);
		L.RegVar("Main_Gray_Bg", get_Main_Gray_Bg, null);
		L.RegVar("Main_Yellow_Bar", get_Main_Yellow_Bar, null);
		L.RegVar("Main_Yellow_Star", get_Main_Yellow_Star, null);
		L.RegVar("Main_Pvp_frame01", get_Main_Pvp_frame01, null);
		L.RegVar("Main_Pvp_frame02", get_Main_Pvp_frame02, null);
		L.RegVar("Main_Top_frame01", get_Main_Top_frame01, null);
		L.RegVar("Main_Top_frame02", get_Main_Top_frame02, null);
		L.RegVar("Main_Top_frame03", get_Main_Top_frame03, null);
		L.RegVar("Guild_Icon_Start", get_Guild_Icon_Start, null);
		L.RegVar("Guild_Icon_01", get_Guild_Icon_01, null);
		L.RegVar("Guild_Icon_02", get_Guild_Icon_02, null);
		L.RegVar("Guild_Icon_03", get_Guild_Icon_03, null);
		L.RegVar("Guild_Icon_04", get_Guild_Icon_04, null);
		L.RegVar("Guild_Icon_05", get_Guild_Icon_05, null);
		L.RegVar("Guild_Icon_06", get_Guild_Icon_06, null);
		L.RegVar("Guild_Icon_07", get_Guild_Icon_07, null);
		L.RegVar("Guild_Icon_08", get_Guild_Icon_08, null);
		L.RegVar("Guild_Icon_09", get_Guild_Icon_09, null);
		L.RegVar("Guild_Icon_10", get_Guild_Icon_10, null);
		L.RegVar("Guild_Icon_11", get_Guild_Icon_11, null);
		L.RegVar("Guild_Icon_12", get_Guild_Icon_12, null);
		L.RegVar("Guild_Icon_End", get_Guild_Icon_End, null);
		L.RegVar("LifeIcon", get_LifeIcon, null);
		L.RegVar("LifeIconBg", get_LifeIconBg, null);
		L.RegVar("Tag_Icon_1001", get_Tag_Icon_1001, null);
		L.RegVar("Tag_Icon_1002", get_Tag_Icon_1002, null);
		// IntToEnum is registered inside the same enum block as the member names, so Lua reaches
		// it through the same enum table.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These assignments come after EndEnum. The slots are static per enum type, so calling
		// Register again just replaces them with the same delegates.
		TypeTraits<MoonSerializable.HUDMesh.ESpriteName>.Check = CheckType;
		StackTraits<MoonSerializable.HUDMesh.ESpriteName>.Push = Push;
	}

	/// <summary>
	/// Forwards to the library's general enum push. It is kept in StackTraits so generic push code
	/// reaches this type through it.
	/// </summary>
	static void Push(IntPtr L, MoonSerializable.HUDMesh.ESpriteName arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack position pos can be taken as this enum, delegating to
	/// the library's enum type check.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(MoonSerializable.HUDMesh.ESpriteName), L, pos);
	}

	/// <summary>
	/// Every getter below follows one pattern. The attribute marks the method as a callback invoked
	/// from native Lua code. The method pushes one constant enum member and returns 1, the number
	/// of results left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Bule_Bar(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Bule_Bar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Green_Bar(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Green_Bar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Gray_Bar(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Gray_Bar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Red_Bar(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Red_Bar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Identication_Mvp(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Identication_Mvp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Identication_MiniBoss(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Identication_MiniBoss);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Gray_Bg(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Gray_Bg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Yellow_Bar(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Yellow_Bar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Yellow_Star(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Yellow_Star);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Pvp_frame01(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Pvp_frame01);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Pvp_frame02(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Pvp_frame02);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Top_frame01(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Top_frame01);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Top_frame02(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Top_frame02);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Main_Top_frame03(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Main_Top_frame03);
		return 1;
	}

	/// <summary>
	/// The Start and End guild entries are exposed like any other member; this wrapper adds no
	/// range handling around them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_Start(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_Start);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_01(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_01);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_02(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_02);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_03(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_03);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_04(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_04);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_05(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_05);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_06(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_06);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_07(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_07);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_08(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_08);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_09(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_09);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_10(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_10);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_11(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_11);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_12(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_12);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guild_Icon_End(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Guild_Icon_End);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LifeIcon(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.LifeIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LifeIconBg(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.LifeIconBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tag_Icon_1001(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Tag_Icon_1001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tag_Icon_1002(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.HUDMesh.ESpriteName.Tag_Icon_1002);
		return 1;
	}

	/// <summary>
	/// Turns a Lua number in stack slot 1 into the enum, letting scripts rebuild a value they hold
	/// only as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double and returns 0 for a value it cannot convert. The int cast
		// then truncates toward zero, so 4.9 becomes 4 and -1.5 becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast accepts any int, so a number matching no named member still yields a
		// value and is pushed without error.
		MoonSerializable.HUDMesh.ESpriteName o = (MoonSerializable.HUDMesh.ESpriteName)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
