/*
 * Exposes the ZalnoRel.MAnimator class to Lua scripts through the ToLua binding library. Register
 * declares the class, its methods, its read-only string constants and its properties to a
 * LuaState, and each entry points at one static callback below. Each callback reads its arguments
 * from the Lua stack, with the target object at index 1, calls the matching C# member, pushes any
 * result and returns how many values it pushed. Methods with several overloads choose one by
 * argument count alone, and every callback turns a thrown C# exception into a Lua error instead of
 * letting it cross into native code.
 */
using System;
using LuaInterface;

public class ZalnoRel_MAnimatorWrap
{
	/// <summary>
	/// Must run between the LuaState's other class registrations; each name passed to RegFunction
	/// or RegVar becomes a key on the Lua-side class table, so renaming a string here breaks every
	/// Lua script that uses the old name even though the C# member is unchanged.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument is the base type used for member lookup on the Lua side;
		// System.Object means no other ZalnoRel binding is inherited by this class.
		L.BeginClass(typeof(ZalnoRel.MAnimator), typeof(System.Object));
		// Each RegFunction pairs a Lua-visible name with a static callback; the names match the C#
		// method names so scripts call them as obj:GetInteger("name") and so on.
		L.RegFunction("GetInteger", GetInteger);
		L.RegFunction("SetInteger", SetInteger);
		L.RegFunction("GetFloat", GetFloat);
		L.RegFunction("SetFloat", SetFloat);
		L.RegFunction("GetBool", GetBool);
		L.RegFunction("SetBool", SetBool);
		L.RegFunction("InState", InState);
		L.RegFunction("Init", Init);
		L.RegFunction("Play", Play);
		L.RegFunction("CrossFade", CrossFade);
		L.RegFunction("PlayCurrent", PlayCurrent);
		L.RegFunction("Reset", Reset);
		L.RegFunction("GetCurrentAnimInfo", GetCurrentAnimInfo);
		L.RegFunction("GetAnimInfo", GetAnimInfo);
		L.RegFunction("OverrideAnim", OverrideAnim);
		L.RegFunction("Get", Get);
		L.RegFunction("Release", Release);
		L.RegFunction("Destory", Destory);
		L.RegFunction("Recycle", Recycle);
		// Lua creates instances with MAnimator.New(), which maps to the constructor callback
		// rather than to a C# method named New.
		L.RegFunction("New", _CreateZalnoRel_MAnimator);
		// Lets Lua's tostring() on an instance produce the object's C# string form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes these names read-only from Lua, and each getter returns
		// the current value of the static string on every read.
		L.RegVar("STATE_EMPTY", get_STATE_EMPTY, null);
		L.RegVar("STATE_IDLE", get_STATE_IDLE, null);
		L.RegVar("STATE_FIDLE", get_STATE_FIDLE, null);
		L.RegVar("STATE_CARRY_IDLE", get_STATE_CARRY_IDLE, null);
		L.RegVar("STATE_SELFY_IDLE", get_STATE_SELFY_IDLE, null);
		L.RegVar("STATE_SHOOT_IDLE", get_STATE_SHOOT_IDLE, null);
		L.RegVar("STATE_MOVE", get_STATE_MOVE, null);
		L.RegVar("STATE_FMOVE", get_STATE_FMOVE, null);
		L.RegVar("STATE_CARRY_MOVE", get_STATE_CARRY_MOVE, null);
		L.RegVar("STATE_SELFY_MOVE", get_STATE_SELFY_MOVE, null);
		L.RegVar("STATE_BORN", get_STATE_BORN, null);
		L.RegVar("STATE_DEAD", get_STATE_DEAD, null);
		L.RegVar("STATE_STUN", get_STATE_STUN, null);
		L.RegVar("STATE_BEHIT", get_STATE_BEHIT, null);
		L.RegVar("STATE_SINGING", get_STATE_SINGING, null);
		L.RegVar("STATE_SKILL", get_STATE_SKILL, null);
		L.RegVar("STATE_SPECIAL", get_STATE_SPECIAL, null);
		L.RegVar("STATE_START_CLIMB_UP", get_STATE_START_CLIMB_UP, null);
		L.RegVar("STATE_START_CLIMB_DOWN", get_STATE_START_CLIMB_DOWN, null);
		L.RegVar("STATE_CLIMB_IDLE", get_STATE_CLIMB_IDLE, null);
		L.RegVar("STATE_CLIMBING", get_STATE_CLIMBING, null);
		L.RegVar("STATE_END_CLIMB_UP", get_STATE_END_CLIMB_UP, null);
		L.RegVar("STATE_END_CLIMB_DOWN", get_STATE_END_CLIMB_DOWN, null);
		L.RegVar("STATE_FISHING_WAIT_IDLE", get_STATE_FISHING_WAIT_IDLE, null);
		L.RegVar("STATE_FISHING_IDLE", get_STATE_FISHING_IDLE, null);
		L.RegVar("STATE_FISHING_START", get_STATE_FISHING_START, null);
		L.RegVar("STATE_FISHING_UP_ROD", get_STATE_FISHING_UP_ROD, null);
		L.RegVar("STATE_FISHING_UPPING_ROD", get_STATE_FISHING_UPPING_ROD, null);
		L.RegVar("STATE_FISHING_BIG_UP_ROD", get_STATE_FISHING_BIG_UP_ROD, null);
		L.RegVar("STATE_FISHING_AUTO", get_STATE_FISHING_AUTO, null);
		L.RegVar("STATE_TEMP_ANIM", get_STATE_TEMP_ANIM, null);
		// Host, IsLoaded and IsPreloadFinished get no setter, so Lua can read but not assign them.
		L.RegVar("Host", get_Host, null);
		L.RegVar("IsLoaded", get_IsLoaded, null);
		L.RegVar("IsPreloadFinished", get_IsPreloadFinished, null);
		// Enabled, Speed and CullingMode have both getter and setter and can be assigned from Lua,
		// such as anim.Speed = 1.5.
		L.RegVar("Enabled", get_Enabled, set_Enabled);
		L.RegVar("Speed", get_Speed, set_Speed);
		L.RegVar("CullingMode", get_CullingMode, set_CullingMode);
		// Closes the class opened by BeginClass; members registered after this line would not
		// belong to MAnimator.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a LuaCSFunction callback so it can be handed to native Lua code,
	/// which ahead-of-time compiled builds need for reverse calls; every callback in this class
	/// carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInteger(IntPtr L)
	{
		// The try block surrounds all stack reads and the C# call, so a wrong argument type or an
		// exception inside MAnimator becomes a Lua error.
		try
		{
			// Expects exactly two stack values: the instance (from a colon call such as
			// anim:GetInteger("speed")) and the parameter name; any other count throws and is
			// caught below.
			ToLua.CheckArgsCount(L, 2);
			// Index 1 is the instance; CheckObject verifies it is an MAnimator before the cast.
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int o = obj.GetInteger(arg0);
			LuaDLL.lua_pushinteger(L, o);
			// Returns 1 because exactly one value, the integer, was pushed for the Lua caller.
			return 1;
		}
		catch (Exception e)
		{
			// Converts the caught exception into a Lua error, so the script sees a failure at the
			// call site instead of a C# crash.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetInteger(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Lua numbers arrive as doubles and the cast to int drops the fractional part toward
			// zero, so 3.9 becomes 3 and -2.7 becomes -2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetInteger(arg0, arg1);
			// Returns 0 because SetInteger produces nothing to hand back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			float o = obj.GetFloat(arg0);
			// Widening the float to double is exact, so the Lua value equals the stored float.
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Narrowing the double to float can lose precision; 0.1 from Lua is stored as the
			// nearest float, roughly 0.100000001.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetFloat(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.GetBool(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// luaL_checkboolean reads the third value as a boolean.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetBool(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The state name is passed through unchanged and the bool result is pushed for Lua.
			bool o = obj.InState(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The overload is chosen by the number of values on the stack, the instance included,
			// not by their types; the types are only checked afterwards by CheckObject and
			// CheckString.
			int count = LuaDLL.lua_gettop(L);

			// Four values means instance, MGameObject, Animator and string, selecting the
			// three-parameter Init.
			if (count == 4)
			{
				ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
				ZalnoRel.MGameObject arg0 = (ZalnoRel.MGameObject)ToLua.CheckObject<ZalnoRel.MGameObject>(L, 2);
				UnityEngine.Animator arg1 = (UnityEngine.Animator)ToLua.CheckObject<UnityEngine.Animator>(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				obj.Init(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				// Five values shift the arguments by one: an MModel comes first, then the same
				// MGameObject, Animator and string as the shorter overload.
				ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
				ZalnoRel.MModel arg0 = (ZalnoRel.MModel)ToLua.CheckObject<ZalnoRel.MModel>(L, 2);
				ZalnoRel.MGameObject arg1 = (ZalnoRel.MGameObject)ToLua.CheckObject<ZalnoRel.MGameObject>(L, 3);
				UnityEngine.Animator arg2 = (UnityEngine.Animator)ToLua.CheckObject<UnityEngine.Animator>(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				obj.Init(arg0, arg1, arg2, arg3);
				return 0;
			}
			// Any other count, such as 3 or 6, matches no overload and raises a Lua error naming
			// the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAnimator.Init");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// Play accepts two values (instance and state name) or three (adding a number),
			// picking the matching C# overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Play(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The extra number is narrowed from double to float before being passed to the
				// two-parameter Play.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.Play(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAnimator.Play");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CrossFade(IntPtr L)
	{
		try
		{
			// CrossFade takes the instance, a name and one number, or a second number at index 4;
			// the numbers are narrowed to float as elsewhere.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.CrossFade(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.CrossFade(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAnimator.CrossFade");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayCurrent(IntPtr L)
	{
		try
		{
			// PlayCurrent, like Reset, Get, Release, Destory and Recycle below, takes only the
			// instance and pushes nothing.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			obj.PlayCurrent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentAnimInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			ZalnoRel.MAnimator.MAnimInfo o = obj.GetCurrentAnimInfo();
			// ToLua.Push hands the MAnimInfo result to Lua; the method returns 1 for that single
			// value.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAnimInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// GetAnimInfo looks up by the name string at index 2 rather than using the current
			// state as GetCurrentAnimInfo does.
			ZalnoRel.MAnimator.MAnimInfo o = obj.GetAnimInfo(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OverrideAnim(IntPtr L)
	{
		try
		{
			// OverrideAnim accepts two or three strings after the instance, chosen by stack size,
			// and both overloads push one MAnimInfo result.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				ZalnoRel.MAnimator.MAnimInfo o = obj.OverrideAnim(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				ZalnoRel.MAnimator.MAnimInfo o = obj.OverrideAnim(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			// With fewer than two strings or more than three, no overload applies and a Lua error
			// is raised.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAnimator.OverrideAnim");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			// Any value Get might return is not forwarded; the callback returns 0 so Lua receives
			// nothing.
			obj.Get();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			// Release, Destory and Recycle each call the member of the same name on the instance
			// and return nothing to Lua.
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			obj.Destory();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Recycle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)ToLua.CheckObject<ZalnoRel.MAnimator>(L, 1);
			obj.Recycle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MAnimator(IntPtr L)
	{
		try
		{
			// Called as MAnimator.New() with no instance, so the stack must be empty.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Builds the object with its parameterless constructor and PushObject wraps it for
				// Lua, returning 1 for that value.
				ZalnoRel.MAnimator o = new ZalnoRel.MAnimator();
				ToLua.PushObject(L, o);
				return 1;
			}
			// Passing any argument to New raises this error, because only the parameterless
			// constructor is bound.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAnimator.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_EMPTY(IntPtr L)
	{
		try
		{
			// Constant getters read no stack values; each pushes the static string of the same
			// name on every read.
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_EMPTY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_IDLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_IDLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_FIDLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_FIDLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_CARRY_IDLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_CARRY_IDLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_SELFY_IDLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_SELFY_IDLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_SHOOT_IDLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_SHOOT_IDLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_MOVE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_MOVE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_FMOVE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_FMOVE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_CARRY_MOVE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_CARRY_MOVE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_SELFY_MOVE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_SELFY_MOVE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_BORN(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_BORN);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_DEAD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_DEAD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_STUN(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_STUN);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_BEHIT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_BEHIT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_SINGING(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_SINGING);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_SKILL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_SKILL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_SPECIAL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_SPECIAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_START_CLIMB_UP(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_START_CLIMB_UP);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_START_CLIMB_DOWN(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_START_CLIMB_DOWN);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_CLIMB_IDLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_CLIMB_IDLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_CLIMBING(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_CLIMBING);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_END_CLIMB_UP(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_END_CLIMB_UP);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_END_CLIMB_DOWN(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_END_CLIMB_DOWN);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_FISHING_WAIT_IDLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_FISHING_WAIT_IDLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_FISHING_IDLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_FISHING_IDLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_FISHING_START(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_FISHING_START);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_FISHING_UP_ROD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_FISHING_UP_ROD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_FISHING_UPPING_ROD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_FISHING_UPPING_ROD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_FISHING_BIG_UP_ROD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_FISHING_BIG_UP_ROD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_FISHING_AUTO(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_FISHING_AUTO);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STATE_TEMP_ANIM(IntPtr L)
	{
		try
		{
			// Last of the state constants; like the rest it has no setter in Register, so Lua
			// cannot assign it.
			LuaDLL.lua_pushstring(L, ZalnoRel.MAnimator.STATE_TEMP_ANIM);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Host(IntPtr L)
	{
		// Declared before the try so the catch block can pass whatever was read from index 1 to
		// the error helper.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the method callbacks; a value of
			// the wrong type fails at the cast on the next line and is reported through the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)o;
			ZalnoRel.MGameObject ret = obj.Host;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passes o together with a nil-index message so the error can report an attempt to
			// read Host from a missing object rather than a bare cast or null failure.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Host on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLoaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)o;
			// IsLoaded is read fresh on each access and pushed as a Lua boolean.
			bool ret = obj.IsLoaded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoaded on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPreloadFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)o;
			// Same read-and-push pattern for IsPreloadFinished, with its own property name in the
			// error message.
			bool ret = obj.IsPreloadFinished;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPreloadFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)o;
			bool ret = obj.Enabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Enabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)o;
			// The new value sits at index 2, after the instance; luaL_checkboolean reads it as a
			// boolean before assignment.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Enabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Enabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)o;
			float ret = obj.Speed;
			// Speed is widened from float to double for Lua, which is exact.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)o;
			// Assigning Speed from Lua narrows the double to float, so anim.Speed = 0.1 stores the
			// nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CullingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)o;
			UnityEngine.AnimatorCullingMode ret = obj.CullingMode;
			// The AnimatorCullingMode enum is pushed with ToLua.Push rather than as a plain
			// number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CullingMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CullingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator obj = (ZalnoRel.MAnimator)o;
			// Uses the non-generic CheckObject with the enum type to read and validate the value
			// before the cast.
			UnityEngine.AnimatorCullingMode arg0 = (UnityEngine.AnimatorCullingMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimatorCullingMode));
			obj.CullingMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Uses the same nil-index message as the getter so both directions name CullingMode in
			// errors.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CullingMode on a nil value");
		}
	}
}
