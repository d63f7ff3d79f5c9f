/*
 * Exposes ZalnoRel.MPostUber's methods and fields to Lua scripts through ToLua. Register is called
 * once with a LuaState and maps a Lua name to each static callback below. Lua then calls those
 * callbacks with the MPostUber object in stack slot 1 and any arguments after it. Method callbacks
 * convert each slot to a .NET type, forward the call to the instance and push nothing. Getters
 * push one value, and setters read the new value from slot 2. Overloaded methods are told apart
 * only by how many values are on the stack, never by their types.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

/// <summary>
/// Binds ZalnoRel.MPostUber into Lua through ToLua. Every entry point follows the Lua C-function
/// contract: it reads arguments from the Lua stack, returns how many values it pushed, and turns
/// any .NET exception into a Lua error instead of letting it cross the native boundary.
/// </summary>
public class ZalnoRel_MPostUberWrap
{
	/// <summary>
	/// Scripts use the string names given here, not the C# callback names. Changing a string
	/// changes the API that scripts see. Renaming a callback only needs the matching argument here
	/// to be updated.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type links this class to the base binding. Members not
		// registered below can then be looked up through MonoBehaviour's registration.
		L.BeginClass(typeof(ZalnoRel.MPostUber), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("EnableUberFeature", EnableUberFeature);
		L.RegFunction("DisableUberFeature", DisableUberFeature);
		L.RegFunction("DOFIn", DOFIn);
		L.RegFunction("DOFOut", DOFOut);
		L.RegFunction("AddFocusRenderer", AddFocusRenderer);
		L.RegFunction("ReleaseFocusBuffer", ReleaseFocusBuffer);
		L.RegFunction("Desaturate", Desaturate);
		L.RegFunction("SetExposure", SetExposure);
		L.RegFunction("FadeIn", FadeIn);
		L.RegFunction("FadeOut", FadeOut);
		L.RegFunction("StartRedEye", StartRedEye);
		L.RegFunction("SetFXAA", SetFXAA);
		L.RegFunction("DisableFXAA", DisableFXAA);
		L.RegFunction("SetVignette", SetVignette);
		L.RegFunction("HeatDistort", HeatDistort);
		L.RegFunction("SetVision", SetVision);
		L.RegFunction("RainDrop", RainDrop);
		L.RegFunction("WaveDistrot", WaveDistrot);
		L.RegFunction("RadialBlur", RadialBlur);
		L.RegFunction("ApplyDof", ApplyDof);
		// __eq and __tostring are Lua metamethods. In Lua, a == b reaches op_Equality, and
		// tostring(x) reaches ToLua's shared string conversion.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter. The six entries
		// registered with a null setter at the end have no setter, so they are read-only from Lua.
		L.RegVar("redEyeIntensity", get_redEyeIntensity, set_redEyeIntensity);
		L.RegVar("redEyeSmoothness", get_redEyeSmoothness, set_redEyeSmoothness);
		L.RegVar("redEyeRoundness", get_redEyeRoundness, set_redEyeRoundness);
		L.RegVar("focalDistance", get_focalDistance, set_focalDistance);
		L.RegVar("nearBlurScale", get_nearBlurScale, set_nearBlurScale);
		L.RegVar("farBlurScale", get_farBlurScale, set_farBlurScale);
		L.RegVar("downSample", get_downSample, set_downSample);
		L.RegVar("samplerScale", get_samplerScale, set_samplerScale);
		L.RegVar("Focus", get_Focus, set_Focus);
		L.RegVar("BackIntensity", get_BackIntensity, set_BackIntensity);
		// The Lua name is spelled exactly as the C# member ForwarIntensity, so scripts must use
		// that spelling.
		L.RegVar("ForwarIntensity", get_ForwarIntensity, set_ForwarIntensity);
		L.RegVar("FocusPos", get_FocusPos, set_FocusPos);
		L.RegVar("FocusMaxLen", get_FocusMaxLen, set_FocusMaxLen);
		L.RegVar("IsFocusPos", get_IsFocusPos, set_IsFocusPos);
		L.RegVar("IsPointDepth", get_IsPointDepth, set_IsPointDepth);
		L.RegVar("NearLen", get_NearLen, set_NearLen);
		L.RegVar("NearIntensity", get_NearIntensity, set_NearIntensity);
		L.RegVar("Deprecated", get_Deprecated, set_Deprecated);
		L.RegVar("Cam", get_Cam, null);
		L.RegVar("UberRT", get_UberRT, null);
		L.RegVar("CurHeatDistort", get_CurHeatDistort, null);
		L.RegVar("CamPixel", get_CamPixel, null);
		L.RegVar("UberMat", get_UberMat, null);
		L.RegVar("fullscreenTriangle", get_fullscreenTriangle, null);
		L.EndClass();
	}
	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be passed to native code as a C
	/// function, which Unity's ahead-of-time builds need. This binding is variadic: every value
	/// after the object becomes one string in the array. lua_gettop counts the object too, so count
	/// - 1 is the number of strings. For example, obj:EnableUberFeature("A", "B") gives a top of 3,
	/// and the strings are read from slots 2 and 3 into a two-element array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableUberFeature(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// CheckObject raises a Lua error unless slot 1 holds an MPostUber. This catches calls
			// written with a dot instead of a colon, because then slot 1 holds the first argument
			// rather than the object.
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			string[] args3 = ToLua.CheckParamsString(L, 2, count - 1);
			obj.EnableUberFeature(args3);
			// Returning 0 tells Lua that the call left no results on the stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same slot layout as EnableUberFeature. Strings from slot 2 up to the top are
	/// collected and forwarded as one array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisableUberFeature(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			string[] args3 = ToLua.CheckParamsString(L, 2, count - 1);
			obj.DisableUberFeature(args3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the object and one List&lt;Renderer&gt;, so the expected count is 2. The list must be
	/// a .NET List&lt;Renderer&gt; object that was carried into Lua, not a Lua table built in
	/// script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DOFIn(IntPtr L)
	{
		try
		{
			// CheckArgsCount compares the whole stack size, including the object, with the
			// expected count. On a mismatch it errors before any slot is read.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			System.Collections.Generic.List<UnityEngine.Renderer> arg0 = (System.Collections.Generic.List<UnityEngine.Renderer>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Renderer>));
			obj.DOFIn(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes nothing beyond the object, so the only accepted stack size is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DOFOut(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			obj.DOFOut();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same slot layout as DOFIn: the object at slot 1 and a List&lt;Renderer&gt; at slot 2, with
	/// no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddFocusRenderer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			System.Collections.Generic.List<UnityEngine.Renderer> arg0 = (System.Collections.Generic.List<UnityEngine.Renderer>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Renderer>));
			obj.AddFocusRenderer(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseFocusBuffer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			obj.ReleaseFocusBuffer();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// luaL_checknumber returns a double and raises a Lua error unless slot 2 holds a number or a
	/// numeric string. The cast to float narrows precision, so a Lua 0.1 arrives as the nearest
	/// float value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Desaturate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Desaturate(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as Desaturate: one float at slot 2 and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetExposure(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetExposure(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks a C# overload by stack size alone. Two slots call FadeIn(float), and three slots call
	/// FadeIn(float, bool). Types are only checked after a branch is chosen. So obj:FadeIn(1, 5)
	/// takes the three-slot branch and fails in luaL_checkboolean instead of trying another
	/// overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeIn(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 2)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.FadeIn(arg0);
				return 0;
			}
			else if(count == 3)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.FadeIn(arg0, arg1);
				return 0;
			}
			// Any other count ends here with a Lua error that names the method. That includes one
			// slot, meaning the object without a duration.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPostUber.FadeIn");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same dispatch as FadeIn. Two slots call the float-only overload, three slots call the
	/// float-and-bool overload, and any other count errors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeOut(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 2)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.FadeOut(arg0);
				return 0;
			}
			else if(count == 3)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.FadeOut(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPostUber.FadeOut");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object. The redEye values registered in Register are not passed here; scripts
	/// read and write them through their own accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartRedEye(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			obj.StartRedEye();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four overloads, chosen by count. One slot calls SetFXAA() with no values, and each extra
	/// slot adds one float, up to three floats at count 4. Passing a fourth value makes the count
	/// 5, which falls through to the error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFXAA(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 1)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				obj.SetFXAA();
				return 0;
			}
			else if(count == 2)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.SetFXAA(arg0);
				return 0;
			}
			else if(count == 3)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.SetFXAA(arg0, arg1);
				return 0;
			}
			else if(count == 4)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.SetFXAA(arg0, arg1, arg2);
				return 0;
			}
			// Counts of 0 or more than 4 reach this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPostUber.SetFXAA");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisableFXAA(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			obj.DisableFXAA();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloads chosen by count. Two slots pass one float. Three slots add a Texture at slot 3.
	/// Four slots add a float after that texture. Seven slots pass float, Color, float, float, bool
	/// and Vector2. Because only the count decides, slot 3 must hold a Texture when there are 3 or
	/// 4 slots but a Color when there are 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVignette(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 2)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.SetVignette(arg0);
				return 0;
			}
			else if(count == 3)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.CheckObject(L, 3, typeof(UnityEngine.Texture));
				obj.SetVignette(arg0, arg1);
				return 0;
			}
			else if(count == 4)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.CheckObject(L, 3, typeof(UnityEngine.Texture));
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.SetVignette(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 7)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				// Color and Vector2 are Unity value types, so they are read with ToColor and
				// ToVector2. CheckObject is used in this file only for reference types such as
				// Texture.
				UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				UnityEngine.Vector2 arg5 = ToLua.ToVector2(L, 7);
				obj.SetVignette(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			// Counts 5 and 6, and any count outside the four handled above, end here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPostUber.SetVignette");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Accepts 4 to 7 slots. Every form needs two floats and a Texture at slot 4. Each further slot
	/// adds one trailing float, so 7 slots pass three extra floats to the six-parameter overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeatDistort(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 4)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Texture arg2 = (UnityEngine.Texture)ToLua.CheckObject(L, 4, typeof(UnityEngine.Texture));
				obj.HeatDistort(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 5)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Texture arg2 = (UnityEngine.Texture)ToLua.CheckObject(L, 4, typeof(UnityEngine.Texture));
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.HeatDistort(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if(count == 6)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Texture arg2 = (UnityEngine.Texture)ToLua.CheckObject(L, 4, typeof(UnityEngine.Texture));
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				obj.HeatDistort(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if(count == 7)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Texture arg2 = (UnityEngine.Texture)ToLua.CheckObject(L, 4, typeof(UnityEngine.Texture));
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				obj.HeatDistort(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			// Fewer than 4 or more than 7 slots raise this error before any argument is converted.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPostUber.HeatDistort");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Fixed layout of the object and one float, with no overloads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVision(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetVision(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Fixed layout of four slots: object, float, Texture, float. CheckArgsCount rejects any other
	/// count before any slot is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RainDrop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.CheckObject(L, 3, typeof(UnityEngine.Texture));
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.RainDrop(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Counts 2 through 8 each select the overload that takes count - 1 floats, so 2 slots pass one
	/// float and 8 slots pass seven. Each branch repeats the reads of the shorter ones. Supporting
	/// another parameter count means adding a branch and a matching C# overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WaveDistrot(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 2)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.WaveDistrot(arg0);
				return 0;
			}
			else if(count == 3)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.WaveDistrot(arg0, arg1);
				return 0;
			}
			else if(count == 4)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.WaveDistrot(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 5)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.WaveDistrot(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if(count == 6)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				obj.WaveDistrot(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if(count == 7)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				obj.WaveDistrot(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if(count == 8)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
				obj.WaveDistrot(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			// Fewer than 2 or more than 8 slots end here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPostUber.WaveDistrot");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// At least two floats are needed. Three slots call the two-float overload, and 4 or 5 slots
	/// add a third and fourth float. A call with a single float (2 slots) has no branch and raises
	/// the error below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RadialBlur(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 3)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.RadialBlur(arg0, arg1);
				return 0;
			}
			else if(count == 4)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.RadialBlur(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 5)
			{
				ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.RadialBlur(arg0, arg1, arg2, arg3);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPostUber.RadialBlur");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects five slots: object, float, int, float, float. The int at slot 3 comes from casting
	/// the double returned by luaL_checknumber. That cast drops any fraction toward zero, so 2.9
	/// becomes 2 and -2.9 becomes -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyDof(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MPostUber));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.ApplyDof(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == for these objects. Both slots are read with ToObject, which does no type
	/// check, and cast to UnityEngine.Object. The comparison therefore uses Unity's overloaded ==
	/// operator, under which a destroyed object compares equal to null. A slot holding a non-Unity
	/// object makes the cast throw, and the catch reports that as a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// One boolean is left on the stack, so the callback returns 1.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every instance getter follows this pattern. Slot 1 is read with ToObject, without a type
	/// check, and cast to MPostUber. o is declared before the try so the catch can pass the raw
	/// slot value to toluaL_exception along with the nil-index message. When slot 1 is nil, obj is
	/// null and the field read throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_redEyeIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.redEyeIntensity;
			// The float is widened to a Lua number. The return value of 1 reports that one value
			// was pushed.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redEyeIntensity on a nil value");
		}
	}

	/// <summary>
	/// Same getter pattern, pushing redEyeSmoothness as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_redEyeSmoothness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.redEyeSmoothness;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redEyeSmoothness on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_redEyeRoundness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.redEyeRoundness;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redEyeRoundness on a nil value");
		}
	}

	/// <summary>
	/// Same getter pattern for the focalDistance float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_focalDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.focalDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index focalDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nearBlurScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.nearBlurScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearBlurScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_farBlurScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.farBlurScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index farBlurScale on a nil value");
		}
	}

	/// <summary>
	/// downSample is an int, so it is pushed with lua_pushinteger instead of lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_downSample(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			int ret = obj.downSample;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downSample on a nil value");
		}
	}

	/// <summary>
	/// Same int handling as get_downSample.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_samplerScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			int ret = obj.samplerScale;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index samplerScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Focus(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.Focus;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Focus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.BackIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ForwarIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.ForwarIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForwarIntensity on a nil value");
		}
	}

	/// <summary>
	/// The Vector3 is pushed through ToLua.Push's overload for that type, not as separate numbers.
	/// set_FocusPos reads the same kind of value back with ToVector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FocusPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			UnityEngine.Vector3 ret = obj.FocusPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FocusPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FocusMaxLen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.FocusMaxLen;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FocusMaxLen on a nil value");
		}
	}

	/// <summary>
	/// Bool fields are pushed with lua_pushboolean, so Lua sees true or false rather than 1 or 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFocusPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			bool ret = obj.IsFocusPos;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFocusPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPointDepth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			bool ret = obj.IsPointDepth;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPointDepth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NearLen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.NearLen;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NearLen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NearIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.NearIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NearIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Deprecated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			bool ret = obj.Deprecated;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}

	/// <summary>
	/// Cam has no setter in Register, so scripts can read it but cannot assign it through this
	/// binding. The Camera is pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Cam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			UnityEngine.Camera ret = obj.Cam;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Cam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UberRT(IntPtr L)
	{
		object o = null;

		try
		{
			// UberRT and UberMat are pushed with the general ToLua.Push overload. Like Cam,
			// neither has a setter registered.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			UnityEngine.RenderTexture ret = obj.UberRT;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UberRT on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurHeatDistort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float ret = obj.CurHeatDistort;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurHeatDistort on a nil value");
		}
	}

	/// <summary>
	/// Vector2Int is a struct, so it goes through PushValue rather than the reference-type pushes
	/// used for Camera, RenderTexture and Material.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CamPixel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			UnityEngine.Vector2Int ret = obj.CamPixel;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CamPixel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UberMat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			UnityEngine.Material ret = obj.UberMat;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UberMat on a nil value");
		}
	}

	/// <summary>
	/// Reads a static member through the type, so nothing is taken from slot 1. With no object to
	/// report, the catch uses the plain form of toluaL_exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fullscreenTriangle(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, ZalnoRel.MPostUber.fullscreenTriangle);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every setter follows this pattern: slot 1 holds the object and slot 2 the new value.
	/// luaL_checknumber raises a Lua error for a non-number before the assignment, so the field
	/// keeps its old value. Nothing is pushed, so the setter returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_redEyeIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.redEyeIntensity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redEyeIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_redEyeSmoothness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.redEyeSmoothness = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redEyeSmoothness on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_redEyeRoundness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.redEyeRoundness = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redEyeRoundness on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_focalDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.focalDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index focalDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nearBlurScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.nearBlurScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearBlurScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_farBlurScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.farBlurScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index farBlurScale on a nil value");
		}
	}

	/// <summary>
	/// The double from slot 2 is cast to int, dropping the fraction toward zero. For example, 3.9
	/// stores 3 and -1.5 stores -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_downSample(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.downSample = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downSample on a nil value");
		}
	}

	/// <summary>
	/// Same truncating int conversion as set_downSample.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_samplerScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.samplerScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index samplerScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Focus(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Focus = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Focus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BackIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BackIntensity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ForwarIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ForwarIntensity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForwarIntensity on a nil value");
		}
	}

	/// <summary>
	/// ToVector3 converts the value at slot 2 into a Vector3. It is the counterpart of the push in
	/// get_FocusPos.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FocusPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.FocusPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FocusPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FocusMaxLen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.FocusMaxLen = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FocusMaxLen on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean requires an actual boolean at slot 2. Lua truthiness is not applied, so 1
	/// or a string is rejected instead of being read as true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsFocusPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsFocusPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFocusPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsPointDepth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPointDepth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPointDepth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NearLen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.NearLen = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NearLen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NearIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.NearIntensity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NearIntensity on a nil value");
		}
	}

	/// <summary>
	/// Same boolean handling as set_IsFocusPos.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Deprecated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostUber obj = (ZalnoRel.MPostUber)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Deprecated = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}
}
