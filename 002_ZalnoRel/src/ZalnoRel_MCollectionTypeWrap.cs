/*
 * Binds ZalnoRel.MCollectionType to Lua as a plain class and registers its three numeric codes as
 * constants, so Lua can read them without creating an instance.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCollectionTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MCollectionType), typeof(System.Object));
		L.RegFunction("New", new LuaCSFunction(_CreateZalnoRel_MCollectionType));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegConstant("None", 0);
		L.RegConstant("LifeSkillGarden", 6010);
		L.RegConstant("LifeSkillMining", 6020);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MCollectionType(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts zero arguments only; any argument raises a Lua error rather than being
			// ignored.
			if (count == 0)
			{
				ZalnoRel.MCollectionType obj = new ZalnoRel.MCollectionType();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCollectionType.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
