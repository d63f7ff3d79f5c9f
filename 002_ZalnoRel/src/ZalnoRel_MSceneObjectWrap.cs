/*
 * Exposes ZalnoRel.MSceneObject to Lua through ToLua. Register builds the class table. Each static
 * callback then reads the receiver and arguments from the Lua stack, calls the matching C# member,
 * and pushes any result back. Method callbacks expect the object in slot 1, as a colon call
 * supplies it. Property callbacks find the object in slot 1 and a new value in slot 2. Every
 * callback returns the number of values it pushed, and catches C# exceptions so that they surface
 * in Lua as errors rather than escaping into native code.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSceneObjectWrap
{
	public static void Register(LuaState L)
	{
		// Naming MObject as the base links this class table to MObject's registration, so members
		// not registered here are looked up there. BeginClass and EndClass must bracket every
		// RegFunction and RegVar call that belongs to this class.
		L.BeginClass(typeof(ZalnoRel.MSceneObject), typeof(ZalnoRel.MObject));
		L.RegFunction("Recycle", Recycle);
		L.RegFunction("Valide", Valide);
		L.RegFunction("OnDestrory", OnDestrory);
		L.RegFunction("Update", Update);
		L.RegFunction("AddTweener", AddTweener);
		L.RegFunction("RemoveTweener", RemoveTweener);
		L.RegFunction("OnUObjLoaded", OnUObjLoaded);
		L.RegFunction("OnModelLoaded", OnModelLoaded);
		L.RegFunction("AddUObjLoadedCallback", AddUObjLoadedCallback);
		L.RegFunction("AddModelLoadedCallback", AddModelLoadedCallback);
		// New goes to the constructor dispatcher further down, which picks an overload from the
		// argument count. __tostring uses ToLua's shared ToString-based formatter.
		L.RegFunction("New", _CreateZalnoRel_MSceneObject);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes a property read-only from Lua. DefaultLayer, IsCutScene, IsLoaded,
		// ScaleRate and Model can only be read. IsVisible, Position, Rotation, RunSpeed and
		// RenderMatType can also be assigned.
		L.RegVar("DefaultLayer", get_DefaultLayer, null);
		L.RegVar("IsCutScene", get_IsCutScene, null);
		L.RegVar("IsLoaded", get_IsLoaded, null);
		L.RegVar("ScaleRate", get_ScaleRate, null);
		L.RegVar("IsVisible", get_IsVisible, set_IsVisible);
		L.RegVar("Position", get_Position, set_Position);
		L.RegVar("Rotation", get_Rotation, set_Rotation);
		L.RegVar("RunSpeed", get_RunSpeed, set_RunSpeed);
		L.RegVar("Model", get_Model, null);
		L.RegVar("RenderMatType", get_RenderMatType, set_RenderMatType);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a Lua C function, so ahead-of-time compiled
	/// runtimes can hand native code a callback pointer to it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Recycle(IntPtr L)
	{
		try
		{
			// Exactly one stack value, the receiver, is accepted. obj:Recycle() passes. Calling
			// MSceneObject.Recycle() without the object, or with any extra argument, raises a Lua
			// error before Recycle runs.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
			obj.Recycle();
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// Any C# exception, including a failed type check, is converted into a Lua error
			// raised on L instead of being allowed to leave the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Valide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneObject arg0 = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
			// Valide is static on MSceneObject, so the checked object is passed in as an argument
			// instead of being used as a receiver. The boolean result is pushed as the single
			// return value.
			bool o = ZalnoRel.MSceneObject.Valide(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDestrory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
			obj.OnDestrory();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
			// luaL_checknumber rejects anything that is not a number with a Lua argument error.
			// The double is then narrowed to float, so 0.1 arrives as the nearest float, about
			// 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddTweener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
			// CheckObject rejects any value that is not a Tweener, so a wrong argument fails here
			// before AddTweener is called.
			DG.Tweening.Tweener arg0 = (DG.Tweening.Tweener)ToLua.CheckObject<DG.Tweening.Tweener>(L, 2);
			obj.AddTweener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveTweener(IntPtr L)
	{
		try
		{
			// The stack count includes the receiver. obj:RemoveTweener(t) gives 2 and selects the
			// one-argument overload, while obj:RemoveTweener(t, true) gives 3 and selects the
			// two-argument overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
				DG.Tweening.Tweener arg0 = (DG.Tweening.Tweener)ToLua.CheckObject<DG.Tweening.Tweener>(L, 2);
				obj.RemoveTweener(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
				DG.Tweening.Tweener arg0 = (DG.Tweening.Tweener)ToLua.CheckObject<DG.Tweening.Tweener>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.RemoveTweener(arg0, arg1);
				return 0;
			}
			// Any other count, such as a call that leaves out the tweener, ends in this Lua error
			// naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneObject.RemoveTweener");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnUObjLoaded(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
			// Slot 2 must hold a GameObject here, whereas OnModelLoaded below requires an MModel.
			// Neither callback returns anything to Lua.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.OnUObjLoaded(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnModelLoaded(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
			ZalnoRel.MModel arg0 = (ZalnoRel.MModel)ToLua.CheckObject<ZalnoRel.MModel>(L, 2);
			obj.OnModelLoaded(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUObjLoadedCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
			// CheckDelegate wraps the Lua function in slot 2 as an Action<GameObject>. C# code can
			// later invoke the Lua function through an ordinary delegate call, which keeps that
			// function referenced.
			System.Action<UnityEngine.GameObject> arg0 = (System.Action<UnityEngine.GameObject>)ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 2);
			obj.AddUObjLoadedCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddModelLoadedCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
			// The conversion is the same as in AddUObjLoadedCallback, except that the wrapped Lua
			// function is called with an MModel.
			System.Action<ZalnoRel.MModel> arg0 = (System.Action<ZalnoRel.MModel>)ToLua.CheckDelegate<System.Action<ZalnoRel.MModel>>(L, 2);
			obj.AddModelLoadedCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSceneObject(IntPtr L)
	{
		try
		{
			// Constructors are called with dot syntax, so no receiver is on the stack.
			// MSceneObject.New() gives a count of 0, and MSceneObject.New(3) gives a count of 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MSceneObject o = new ZalnoRel.MSceneObject();
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1)
			{
				// The cast from double to int truncates toward zero. New(3.9) therefore constructs
				// with 3, and New(-1.5) constructs with -1.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				ZalnoRel.MSceneObject o = new ZalnoRel.MSceneObject(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Two or more arguments fall through to this Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneObject.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultLayer(IntPtr L)
	{
		// o is declared before the try so that the catch block can pass along whatever was read
		// from slot 1, possibly null, together with the nil-index message.
		object o = null;

		try
		{
			// Properties read slot 1 with ToObject and a cast rather than CheckObject. If the
			// receiver is nil, obj is null and the property access throws. If it has the wrong
			// type, the cast throws. Both failures land in the catch below.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			int ret = obj.DefaultLayer;
			// The int layer value is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultLayer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCutScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			bool ret = obj.IsCutScene;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCutScene on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLoaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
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
	static int get_ScaleRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			float ret = obj.ScaleRate;
			// The float is widened to double for Lua. Widening is exact, so float rounding stays
			// visible: 0.1f shows up as about 0.10000000149.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScaleRate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			bool ret = obj.IsVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsVisible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			// In a setter, slot 1 is the object being assigned to and slot 2 is the new value, as
			// in obj.IsVisible = false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsVisible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			UnityEngine.Vector3 ret = obj.Position;
			// Vector3 is a struct, so Lua receives a copy. Changing its fields in Lua does not
			// move the object until the vector is assigned back through Position.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			// ToVector3 converts the Lua vector value in slot 2 into a Unity Vector3 before the
			// property setter runs.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.Position = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			// Quaternion is also a struct, so the rotation pushed to Lua is a copy. Changes to it
			// take effect only through set_Rotation.
			UnityEngine.Quaternion ret = obj.Rotation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Rotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			UnityEngine.Quaternion arg0 = ToLua.ToQuaternion(L, 2);
			obj.Rotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RunSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			float ret = obj.RunSpeed;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RunSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			// The new speed is narrowed from double to float, just as the Update argument is.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.RunSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Model(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			ZalnoRel.MModel ret = obj.Model;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Model on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RenderMatType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			ZalnoRel.ModelRenderMaterialType ret = obj.RenderMatType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RenderMatType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RenderMatType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObject obj = (ZalnoRel.MSceneObject)o;
			// The non-generic CheckObject validates slot 2 against ModelRenderMaterialType, and
			// the cast then unboxes it to the enum.
			ZalnoRel.ModelRenderMaterialType arg0 = (ZalnoRel.ModelRenderMaterialType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.ModelRenderMaterialType));
			obj.RenderMatType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RenderMatType on a nil value");
		}
	}
}
