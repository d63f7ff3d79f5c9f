/// <summary>
/// Exposes RaycastImage to Lua as a subclass of MaskableGraphic, adding only equality and string
/// conversion metamethods.
/// </summary>
public class UnityEngine_UI_RaycastImageWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.RaycastImage), typeof(UnityEngine.UI.MaskableGraphic), null);
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object a = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both sides are typed UnityEngine.Object, so Unity's overloaded == decides, under
			// which a destroyed object equals nil.
			bool o = a == b;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// Any exception, including a wrong argument count, becomes a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
