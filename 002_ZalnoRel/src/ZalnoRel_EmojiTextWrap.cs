/// <summary>
/// Registers EmojiText with Lua as a class derived from UIRichText and adds only __eq and
/// __tostring. Equality casts both operands to UnityEngine.Object and compares them with its ==
/// operator. An operand that is not a Unity object fails the cast, and the catch turns that into a
/// Lua error.
/// </summary>
public class ZalnoRel_EmojiTextWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.EmojiText), typeof(ZalnoRel.UIRichText), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(System.IntPtr L)
    {
        try
        {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
        }
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }    
}
