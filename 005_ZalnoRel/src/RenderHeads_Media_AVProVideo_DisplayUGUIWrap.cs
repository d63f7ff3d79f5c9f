/*
 * Exposes the DisplayUGUI video display component to Lua through the ToLua binding layer. Register
 * builds the Lua class table and points each method, operator, field and property at one of the
 * static callbacks below. Each callback reads the instance from Lua stack slot 1 and any value
 * from slot 2, calls into the C# object, and pushes any result. It returns the number of values
 * pushed and turns any thrown exception into a Lua error through toluaL_exception. Fields are read
 * and written directly, while CurrentMediaPlayer, uvRect and mainTexture go through the
 * component's own properties.
 */
using System;
using LuaInterface;

public class RenderHeads_Media_AVProVideo_DisplayUGUIWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call must sit between this BeginClass and the EndClass
		// below. The second argument names MaskableGraphic as the base type of the Lua class.
		L.BeginClass(typeof(RenderHeads.Media.AVProVideo.DisplayUGUI), typeof(UnityEngine.UI.MaskableGraphic));
		L.RegFunction("HasValidTexture", HasValidTexture);
		L.RegFunction("SetNativeSize", SetNativeSize);
		// Lua's == on two of these objects is routed to op_Equality, so it uses
		// UnityEngine.Object's overloaded == instead of Lua's raw identity test.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("_mediaPlayer", get__mediaPlayer, set__mediaPlayer);
		L.RegVar("m_UVRect", get_m_UVRect, set_m_UVRect);
		L.RegVar("_setNativeSize", get__setNativeSize, set__setNativeSize);
		L.RegVar("_scaleMode", get__scaleMode, set__scaleMode);
		L.RegVar("_noDefaultDisplay", get__noDefaultDisplay, set__noDefaultDisplay);
		L.RegVar("_displayInEditor", get__displayInEditor, set__displayInEditor);
		L.RegVar("_defaultTexture", get__defaultTexture, set__defaultTexture);
		// The setter is null, so Lua can read mainTexture but no setter is registered for it here.
		L.RegVar("mainTexture", get_mainTexture, null);
		// CurrentMediaPlayer and _mediaPlayer are both exposed: the property runs the component's
		// own accessor code, while the field callbacks read and write the raw field.
		L.RegVar("CurrentMediaPlayer", get_CurrentMediaPlayer, set_CurrentMediaPlayer);
		L.RegVar("uvRect", get_uvRect, set_uvRect);
		L.EndClass();
	}

	/// <summary>
	/// Bound as a method, so Lua calls it with colon syntax and the instance arrives in slot 1. The
	/// attribute marks the callback as invoked from native Lua code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasValidTexture(IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance, is accepted; a call with extra arguments raises
			// an error instead of ignoring them.
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)ToLua.CheckObject<RenderHeads.Media.AVProVideo.DisplayUGUI>(L, 1);
			bool o = obj.HasValidTexture();
			LuaDLL.lua_pushboolean(L, o);
			// The return value tells Lua how many results were pushed, here the single boolean.
			return 1;
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error here rather than being left to unwind
			// through the native Lua call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNativeSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)ToLua.CheckObject<RenderHeads.Media.AVProVideo.DisplayUGUI>(L, 1);
			obj.SetNativeSize();
			// Returns 0 because nothing is pushed; the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so either operand may be nil. Passing a value that is
			// not a UnityEngine.Object makes the cast throw, which the catch reports.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == treats a destroyed object as equal to null, so comparing a destroyed
			// display with nil gives true.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__mediaPlayer(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from slot 1, along with
		// a message naming the member, to toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil instance or one of another type makes this cast or access throw, and the
			// exception goes to the catch.
			RenderHeads.Media.AVProVideo.MediaPlayer ret = ((RenderHeads.Media.AVProVideo.DisplayUGUI)o)._mediaPlayer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _mediaPlayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_UVRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Rect is a struct, so the pushed value is a copy. Changing it in Lua does not affect
			// the component until it is written back through set_m_UVRect.
			UnityEngine.Rect ret = ((RenderHeads.Media.AVProVideo.DisplayUGUI)o).m_UVRect;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_UVRect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__setNativeSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Booleans go through lua_pushboolean directly rather than the generic Push.
			bool ret = ((RenderHeads.Media.AVProVideo.DisplayUGUI)o)._setNativeSize;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _setNativeSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__scaleMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// ScaleMode is an enum, pushed through ToLua's generic Push.
			UnityEngine.ScaleMode ret = ((RenderHeads.Media.AVProVideo.DisplayUGUI)o)._scaleMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _scaleMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__noDefaultDisplay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((RenderHeads.Media.AVProVideo.DisplayUGUI)o)._noDefaultDisplay;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _noDefaultDisplay on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__displayInEditor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((RenderHeads.Media.AVProVideo.DisplayUGUI)o)._displayInEditor;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _displayInEditor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__defaultTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture ret = ((RenderHeads.Media.AVProVideo.DisplayUGUI)o)._defaultTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _defaultTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			// The value comes from the component's mainTexture property each time and is not
			// cached here.
			UnityEngine.Texture ret = obj.mainTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentMediaPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			// Reads through the property, which may differ from the raw _mediaPlayer field if the
			// accessor does more than return it.
			RenderHeads.Media.AVProVideo.MediaPlayer ret = obj.CurrentMediaPlayer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentMediaPlayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uvRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			// Like m_UVRect, this pushes a copy of the Rect; edits in Lua need set_uvRect to take
			// effect.
			UnityEngine.Rect ret = obj.uvRect;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uvRect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__mediaPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			// Slot 2 is type-checked as MediaPlayer, so a value of the wrong type raises a Lua
			// error before the field is touched.
			RenderHeads.Media.AVProVideo.MediaPlayer arg0 = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 2);
			// Writes the field directly, so nothing in the CurrentMediaPlayer setter runs.
			obj._mediaPlayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _mediaPlayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_UVRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			// StackTraits converts the Lua value in slot 2 into a Rect, checking its type.
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
			obj.m_UVRect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_UVRect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__setNativeSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			// Slot 2 is read through luaL_checkboolean, so the value is type-checked as a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._setNativeSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _setNativeSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__scaleMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			// The non-generic CheckObject takes the enum type as a parameter and returns an
			// object, which is then unboxed to ScaleMode.
			UnityEngine.ScaleMode arg0 = (UnityEngine.ScaleMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.ScaleMode));
			obj._scaleMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _scaleMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__noDefaultDisplay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._noDefaultDisplay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _noDefaultDisplay on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__displayInEditor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._displayInEditor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _displayInEditor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__defaultTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			// Slot 2 must hold a Texture; the checked value is stored in the field as is.
			UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			obj._defaultTexture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _defaultTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentMediaPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			RenderHeads.Media.AVProVideo.MediaPlayer arg0 = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 2);
			// Assigns through the property, so the component's setter logic runs, unlike
			// set__mediaPlayer, which stores the field alone.
			obj.CurrentMediaPlayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentMediaPlayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uvRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.DisplayUGUI obj = (RenderHeads.Media.AVProVideo.DisplayUGUI)o;
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
			// Assigns through the uvRect property, while set_m_UVRect writes the backing field
			// without running the property setter.
			obj.uvRect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uvRect on a nil value");
		}
	}
}
