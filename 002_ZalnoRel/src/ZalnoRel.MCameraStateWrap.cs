/*
 * Exposes the MCameraState enum to Lua scripts through the LuaInterface binding layer. Register
 * opens an enum table on the given LuaState, adds one field per enum member whose getter pushes
 * that member's value, adds an IntToEnum function, closes the table, and then installs this
 * class's CheckType and Push as the generic type-check and push hooks for the enum. Each getter
 * and IntToEnum is a native callback that leaves one value on the Lua stack and returns 1, the
 * count of results Lua reads. Register must run on a state before Lua code there can read these
 * fields.
 */
using LuaInterface;

public class ZalnoRel_MCameraStateWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegVar and RegFunction call must sit between BeginEnum and EndEnum so the entries
		// land in the enum's table. Each RegVar passes null as the setter, so no setter is
		// registered for any member.
		L.BeginEnum(typeof(ZalnoRel.MCameraState));
		L.RegVar("Null", new LuaInterface.LuaCSFunction(get_Null), null);
		L.RegVar("Normal", new LuaInterface.LuaCSFunction(get_Normal), null);
		L.RegVar("Photo", new LuaInterface.LuaCSFunction(get_Photo), null);
		L.RegVar("SelfPhoto", new LuaInterface.LuaCSFunction(get_SelfPhoto), null);
		L.RegVar("VR360Photo", new LuaInterface.LuaCSFunction(get_VR360Photo), null);
		L.RegVar("ARPhoto", new LuaInterface.LuaCSFunction(get_ARPhoto), null);
		L.RegVar("CountDownPhoto", new LuaInterface.LuaCSFunction(get_CountDownPhoto), null);
		L.RegVar("Npc", new LuaInterface.LuaCSFunction(get_Npc), null);
		L.RegVar("Trigger", new LuaInterface.LuaCSFunction(get_Trigger), null);
		L.RegVar("Fixed", new LuaInterface.LuaCSFunction(get_Fixed), null);
		L.RegVar("OffSet", new LuaInterface.LuaCSFunction(get_OffSet), null);
		L.RegVar("FixedAngle", new LuaInterface.LuaCSFunction(get_FixedAngle), null);
		L.RegVar("Adaptive", new LuaInterface.LuaCSFunction(get_Adaptive), null);
		L.RegVar("Refine", new LuaInterface.LuaCSFunction(get_Refine), null);
		L.RegVar("ThemeDungeon", new LuaInterface.LuaCSFunction(get_ThemeDungeon), null);
		L.RegVar("SelectChar", new LuaInterface.LuaCSFunction(get_SelectChar), null);
		L.RegVar("RoamScene", new LuaInterface.LuaCSFunction(get_RoamScene), null);
		L.RegVar("FixedApproach", new LuaInterface.LuaCSFunction(get_FixedApproach), null);
		L.RegVar("Theater", new LuaInterface.LuaCSFunction(get_Theater), null);
		// CameraStateCount is registered the same way as the real states, so Lua can read it like
		// any other member.
		L.RegVar("CameraStateCount", new LuaInterface.LuaCSFunction(get_CameraStateCount), null);
		// Gives Lua a way to turn a plain number back into an MCameraState value.
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks are static fields per generic type, so assigning them affects every later
		// check or push of MCameraState, not just this LuaState.
		LuaInterface.TypeTraits<ZalnoRel.MCameraState>.Check = CheckType;
		LuaInterface.StackTraits<ZalnoRel.MCameraState>.Push = Push;
	}

	/// <summary>
	/// Hands the value to ToLua.Push, which has an overload for enums.
	/// </summary>
	static void Push(System.IntPtr L, ZalnoRel.MCameraState arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Returns whether the value at stack index pos counts as an MCameraState, as judged by
	/// TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MCameraState), L, pos);
	}

	/// <summary>
	/// The attribute lets native code call this static method through a LuaCSFunction delegate,
	/// which ahead-of-time compiled runtimes need. Every getter below has the same shape: push one
	/// member's value and report one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Null(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.Null);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Normal(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.Normal);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Photo(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.Photo);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SelfPhoto(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.SelfPhoto);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_VR360Photo(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.VR360Photo);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARPhoto(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.ARPhoto);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CountDownPhoto(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.CountDownPhoto);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Npc(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.Npc);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Trigger(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.Trigger);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Fixed(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.Fixed);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OffSet(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.OffSet);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FixedAngle(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.FixedAngle);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Adaptive(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.Adaptive);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Refine(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.Refine);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ThemeDungeon(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.ThemeDungeon);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SelectChar(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.SelectChar);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RoamScene(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.RoamScene);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FixedApproach(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.FixedApproach);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Theater(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.Theater);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CameraStateCount(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.MCameraState.CameraStateCount);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Reads argument 1 as a Lua number, which is a double. The int cast truncates toward zero,
		// so 3.7 becomes 3 and -1.5 becomes -1. The Lua C API returns 0 from lua_tonumber when the
		// argument cannot be converted.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does not check its range, so an int with no named member still becomes an
		// MCameraState holding that number.
		ZalnoRel.MCameraState o = (ZalnoRel.MCameraState)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
