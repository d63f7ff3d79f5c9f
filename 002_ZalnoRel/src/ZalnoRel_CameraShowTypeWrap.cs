/*
 * Exposes the C# enum ZalnoRel.CameraShowType to Lua as a table of read-only named constants plus
 * an IntToEnum converter. Register builds that table between BeginEnum and EndEnum. It then
 * installs this class's CheckType and Push as the enum's generic check and push hooks, so other
 * bindings that take or return a CameraShowType go through them.
 */
using System;
using LuaInterface;

public class ZalnoRel_CameraShowTypeWrap
{
	public static void Register(LuaState L)
	{
		// Each constant is registered with a getter and a null setter, so Lua can read
		// CameraShowType.NPC but cannot assign to it.
		L.BeginEnum(typeof(ZalnoRel.CameraShowType));
		L.RegVar("PlayerSelf", get_PlayerSelf, null);
		L.RegVar("TeamMember", get_TeamMember, null);
		L.RegVar("Guild", get_Guild, null);
		L.RegVar("Friend", get_Friend, null);
		L.RegVar("Mercenary", get_Mercenary, null);
		L.RegVar("Couple", get_Couple, null);
		L.RegVar("OtherPlayer", get_OtherPlayer, null);
		L.RegVar("NPC", get_NPC, null);
		L.RegVar("Monster", get_Monster, null);
		L.RegVar("FX", get_FX, null);
		L.RegVar("PlayerName", get_PlayerName, null);
		L.RegVar("GameInfo", get_GameInfo, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Code that checks or pushes a CameraShowType through the generic TypeTraits/StackTraits
		// tables reaches CheckType and Push below.
		TypeTraits<ZalnoRel.CameraShowType>.Check = CheckType;
		StackTraits<ZalnoRel.CameraShowType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.CameraShowType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.CameraShowType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerSelf(IntPtr L)
	{
		// Each getter pushes one enum value and returns 1, the number of results it leaves on the
		// Lua stack.
		ToLua.Push(L, ZalnoRel.CameraShowType.PlayerSelf);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeamMember(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.CameraShowType.TeamMember);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Guild(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.CameraShowType.Guild);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Friend(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.CameraShowType.Friend);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Mercenary(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.CameraShowType.Mercenary);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Couple(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.CameraShowType.Couple);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OtherPlayer(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.CameraShowType.OtherPlayer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NPC(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.CameraShowType.NPC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Monster(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.CameraShowType.Monster);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FX(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.CameraShowType.FX);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerName(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.CameraShowType.PlayerName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameInfo(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.CameraShowType.GameInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The first argument is read as a Lua number and truncated toward zero, so 3.9 becomes 3;
		// lua_tonumber yields 0 for a value it cannot convert. The cast does not check that the
		// integer names a declared member, so any int yields an enum value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.CameraShowType o = (ZalnoRel.CameraShowType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
