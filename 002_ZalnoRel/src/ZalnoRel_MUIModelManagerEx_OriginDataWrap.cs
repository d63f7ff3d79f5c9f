/// <summary>
/// Exposes ZalnoRel.MUIModelManagerEx.OriginData to Lua through the LuaInterface binding layer.
/// Register declares the class, a constructor that takes no arguments, a __tostring metamethod and
/// a getter and setter pair for each of its data members. Each callback receives the Lua state
/// pointer and reads the target instance from stack slot 1. Getters push one result and return 1;
/// setters also read the new value from slot 2, write the member and return 0. No state is kept
/// here, so every Lua read or write goes straight to the same OriginData instance that C# code
/// holds. Any exception, including one caused by a nil or wrongly typed instance in slot 1, is
/// caught and passed to toluaL_exception so it is reported as a Lua error and does not cross back
/// through the native call.
/// </summary>
public class ZalnoRel_MUIModelManagerEx_OriginDataWrap
{
	/// <summary>
	/// Must run against the LuaState before any Lua code uses OriginData. Every RegFunction and
	/// RegVar sits between BeginClass and EndClass, which open and close the class being described,
	/// so any new member belongs inside that pair.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Declares OriginData as the class being registered, with System.Object given as its base
		// type.
		L.BeginClass(typeof(ZalnoRel.MUIModelManagerEx.OriginData), typeof(System.Object), null);
		// New maps to the constructor callback, which accepts only a call with no arguments.
		L.RegFunction("New", _CreateZalnoRel_MUIModelManagerEx_OriginData);
		// Routes Lua's tostring() on an OriginData value through the library's generic
		// op_ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each Lua name matches the C# member it reaches: reading obj.prefabPath in Lua calls
		// get_prefabPath, and assigning to it calls set_prefabPath. A pair wired to the wrong
		// callbacks would read one member and write another.
		L.RegVar("prefabPath", get_prefabPath, set_prefabPath);
		L.RegVar("rawImage", get_rawImage, set_rawImage);
		L.RegVar("attr", get_attr, set_attr);
		L.RegVar("position", get_position, set_position);
		L.RegVar("scale", get_scale, set_scale);
		L.RegVar("rotation", get_rotation, set_rotation);
		L.RegVar("isMask", get_isMask, set_isMask);
		L.RegVar("isCustom", get_isCustom, set_isCustom);
		L.RegVar("isCameraMatrixCustom", get_isCameraMatrixCustom, set_isCameraMatrixCustom);
		L.RegVar("isOneFrame", get_isOneFrame, set_isOneFrame);
		L.RegVar("useLight", get_useLight, set_useLight);
		L.RegVar("useCustomLight", get_useCustomLight, set_useCustomLight);
		L.RegVar("customLightDirX", get_customLightDirX, set_customLightDirX);
		L.RegVar("customLightDirY", get_customLightDirY, set_customLightDirY);
		L.RegVar("customLightDirZ", get_customLightDirZ, set_customLightDirZ);
		// The two Matrix4x4 members use PushValue and StackTraits for conversion, not the Push and
		// To helpers used for the Vector3 and Quaternion members.
		L.RegVar("vMatrix", get_vMatrix, set_vMatrix);
		L.RegVar("pMatrix", get_pMatrix, set_pMatrix);
		L.RegVar("useOutLine", get_useOutLine, set_useOutLine);
		L.RegVar("useShadow", get_useShadow, set_useShadow);
		L.RegVar("shadowDir", get_shadowDir, set_shadowDir);
		L.RegVar("width", get_width, set_width);
		L.RegVar("height", get_height, set_height);
		L.RegVar("enablePostEffect", get_enablePostEffect, set_enablePostEffect);
		L.RegVar("defaultAnim", get_defaultAnim, set_defaultAnim);
		L.RegVar("cameraPos", get_cameraPos, set_cameraPos);
		L.RegVar("cameraRot", get_cameraRot, set_cameraRot);
		L.RegVar("isCameraPosRotCustom", get_isCameraPosRotCustom, set_isCameraPosRotCustom);
		// Closes the class declaration opened by BeginClass.
		L.EndClass();
	}

	/// <summary>
	/// Marks this static method as a LuaCSFunction callback, so native Lua code can call it through
	/// a function pointer on ahead-of-time compiled platforms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZalnoRel_MUIModelManagerEx_OriginData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which for this call is the
			// number of arguments passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only an empty call is accepted. OriginData.New() builds an instance;
			// OriginData.New(1), or a call with any other arguments, goes to the error branch.
			if (count == 0)
			{
				ZalnoRel.MUIModelManagerEx.OriginData obj = new ZalnoRel.MUIModelManagerEx.OriginData();
				// The new instance is pushed to Lua, and the return value of 1 tells Lua that one
				// result is on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message. Its result is returned only so
				// that this branch satisfies the int return type.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MUIModelManagerEx.OriginData.New");
			}
		}
		catch (System.Exception e)
		{
			// An exception from the constructor becomes a Lua error and does not escape into the
			// native caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_prefabPath(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass toluaL_exception whatever slot 1
		// held, which may be null.
		object o = null;

		try
		{
			// Slot 1 is the instance being indexed, that is, the obj in obj.prefabPath on the Lua
			// side.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 is nil, the cast yields null and reading the member on the next line
			// throws NullReferenceException. A value of another type throws InvalidCastException
			// here instead. Both cases end in the catch below.
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			string ret = obj.prefabPath;
			// The string goes to Lua as a Lua string, and returning 1 reports a single result.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The handler receives both the caught exception and o. The getter and the setter for
			// this member use the same message, so the error names prefabPath whether it was read
			// or written.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabPath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rawImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// RawImage is a Unity component, so it goes through ToLua.Push, while attr uses
			// PushObject.
			UnityEngine.UI.RawImage ret = obj.rawImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rawImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_attr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// attr is a reference, so Lua receives the same MAttrComponent object and not a copy.
			ZalnoRel.MAttrComponent ret = obj.attr;
			// PushObject sends the component to Lua as a generic object reference.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attr on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_position(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Vector3 is a struct, so ret is a copy. Changing the value on the Lua side does not
			// alter obj until it is written back with set_position.
			UnityEngine.Vector3 ret = obj.position;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_scale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// scale is read by value like position, so Lua must assign it back to change the
			// stored scale.
			UnityEngine.Vector3 ret = obj.scale;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Quaternion is also a struct, so Lua receives a copy of the stored rotation.
			UnityEngine.Quaternion ret = obj.rotation;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isMask(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			bool ret = obj.isMask;
			// lua_pushboolean turns the C# bool into a Lua boolean, so Lua sees true or false and
			// never 0 or 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isMask on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isCustom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Same pattern as isMask: the bool read from the instance is pushed as a Lua boolean.
			bool ret = obj.isCustom;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCustom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isCameraMatrixCustom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// The flag is read directly from the instance. This method leaves vMatrix and pMatrix
			// untouched.
			bool ret = obj.isCameraMatrixCustom;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCameraMatrixCustom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isOneFrame(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Pushed as a Lua boolean, as with the other flag getters.
			bool ret = obj.isOneFrame;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isOneFrame on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_useLight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Reading useLight here does not read useCustomLight or the customLightDir values;
			// each has its own getter.
			bool ret = obj.useLight;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useLight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_useCustomLight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// A plain boolean read. It has no effect on customLightDirX, Y or Z.
			bool ret = obj.useCustomLight;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useCustomLight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_customLightDirX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// The float widens to a Lua number without loss. set_customLightDirX narrows it back
			// to float.
			float ret = obj.customLightDirX;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index customLightDirX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_customLightDirY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// The Y component is read on its own. Lua reads the three direction parts with
			// separate getters, not as one Vector3.
			float ret = obj.customLightDirY;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index customLightDirY on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_customLightDirZ(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// The Z component is read the same way as X and Y.
			float ret = obj.customLightDirZ;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index customLightDirZ on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_vMatrix(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Matrix4x4 is a struct, so ret is a copy. Lua edits reach obj only when the whole
			// matrix is assigned back through set_vMatrix.
			UnityEngine.Matrix4x4 ret = obj.vMatrix;
			// PushValue is the conversion used for the matrix members, unlike the Push overloads
			// used for Vector3 and Quaternion.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vMatrix on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pMatrix(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// pMatrix is read as a copy the same way as vMatrix.
			UnityEngine.Matrix4x4 ret = obj.pMatrix;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pMatrix on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_useOutLine(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Pushed as a Lua boolean, as with the other flag getters.
			bool ret = obj.useOutLine;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useOutLine on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_useShadow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Reading useShadow does not read shadowDir; the direction has its own getter below.
			bool ret = obj.useShadow;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useShadow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_shadowDir(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// shadowDir is a Vector3 copy, so it has to be assigned back from Lua for a change to
			// take effect.
			UnityEngine.Vector3 ret = obj.shadowDir;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowDir on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_width(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// width is an int, so it reaches Lua through lua_pushinteger and not lua_pushnumber.
			int ret = obj.width;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_height(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// height is pushed as an integer, the same as width.
			int ret = obj.height;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_enablePostEffect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Pushed as a Lua boolean, as with the other flag getters.
			bool ret = obj.enablePostEffect;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enablePostEffect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_defaultAnim(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// defaultAnim is a string, pushed the same way as prefabPath.
			string ret = obj.defaultAnim;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultAnim on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_cameraPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// cameraPos is read by value, as the other Vector3 members are.
			UnityEngine.Vector3 ret = obj.cameraPos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_cameraRot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// cameraRot is a Quaternion copy, pushed like rotation.
			UnityEngine.Quaternion ret = obj.cameraRot;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraRot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isCameraPosRotCustom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// This flag is read on its own. cameraPos and cameraRot have their own getters.
			bool ret = obj.isCameraPosRotCustom;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCameraPosRotCustom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_prefabPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			// A Lua field assignment such as obj.prefabPath = value arrives with the instance in
			// slot 1 and the new value in slot 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// CheckString validates slot 2 before the assignment, so a value that fails the check
			// leaves prefabPath unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.prefabPath = arg0;
			// Returning 0 tells Lua that the setter pushed nothing.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabPath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rawImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// CheckObject<RawImage> validates slot 2 as a RawImage before it is stored. The outer
			// cast then matches the declared type of arg0.
			UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
			// The member now refers to the component that Lua passed in; the component is not
			// copied.
			obj.rawImage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rawImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_attr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Slot 2 is checked as an MAttrComponent before the assignment, so a wrongly typed
			// value never reaches obj.attr.
			ZalnoRel.MAttrComponent arg0 = (ZalnoRel.MAttrComponent)LuaInterface.ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 2);
			obj.attr = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attr on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_position(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// ToVector3 converts slot 2 directly. It is a To conversion, not one of the Check
			// calls used by the string, object and number setters.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			// The whole Vector3 is replaced. Lua cannot change a single component of the stored
			// position in place.
			obj.position = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_scale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// scale is converted and replaced as a whole, like position.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.scale = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// ToQuaternion converts slot 2, and the whole rotation is replaced.
			UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
			obj.rotation = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isMask(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// luaL_checkboolean checks slot 2 as a boolean before the assignment on the next line
			// runs.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isMask = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isMask on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isCustom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Same check-then-assign order as isMask.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isCustom = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCustom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isCameraMatrixCustom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Only the flag changes here; vMatrix and pMatrix keep their values until they are set
			// through their own setters.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isCameraMatrixCustom = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCameraMatrixCustom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isOneFrame(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Slot 2 is checked as a boolean and then stored.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isOneFrame = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isOneFrame on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_useLight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Changing useLight leaves useCustomLight and the direction values as they are.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.useLight = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useLight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_useCustomLight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Slot 2 is checked as a boolean and then stored, independent of the direction
			// components.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.useCustomLight = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useCustomLight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_customLightDirX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// luaL_checknumber returns a double, and the cast narrows it to float. For example,
			// 0.1 is stored as the nearest float, about 0.100000001.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.customLightDirX = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index customLightDirX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_customLightDirY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// The Y component is narrowed to float the same way as X and is set on its own.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.customLightDirY = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index customLightDirY on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_customLightDirZ(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// The Z component is set on its own. Lua needs three assignments to change the whole
			// direction.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.customLightDirZ = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index customLightDirZ on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_vMatrix(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// StackTraits<Matrix4x4>.Check validates and converts slot 2 into a matrix before the
			// assignment.
			UnityEngine.Matrix4x4 arg0 = LuaInterface.StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
			// The whole matrix is replaced. Lua has no path through this wrapper to change a
			// single element.
			obj.vMatrix = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vMatrix on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pMatrix(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// pMatrix is checked and replaced as a whole, like vMatrix.
			UnityEngine.Matrix4x4 arg0 = LuaInterface.StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
			obj.pMatrix = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pMatrix on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_useOutLine(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Slot 2 is checked as a boolean and then stored.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.useOutLine = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useOutLine on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_useShadow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Setting useShadow leaves shadowDir unchanged.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.useShadow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useShadow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_shadowDir(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// shadowDir is converted with ToVector3 and replaced as a whole.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.shadowDir = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowDir on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_width(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// The cast from double to int truncates toward zero, so 320.9 becomes 320 and -1.5
			// becomes -1. This method applies no bounds to the value it stores.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.width = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_height(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// height is truncated to int the same way as width, so 240.7 is stored as 240.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_enablePostEffect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Slot 2 is checked as a boolean and then stored.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enablePostEffect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enablePostEffect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_defaultAnim(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// defaultAnim is validated with CheckString before it is stored, the same as
			// prefabPath.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.defaultAnim = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultAnim on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_cameraPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// cameraPos is converted with ToVector3 and replaced as a whole.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.cameraPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_cameraRot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// cameraRot is converted with ToQuaternion and replaced as a whole, like rotation.
			UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
			obj.cameraRot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraRot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isCameraPosRotCustom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx.OriginData obj = (ZalnoRel.MUIModelManagerEx.OriginData)o;
			// Only the flag is written here. cameraPos and cameraRot keep their values until they
			// are set separately.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isCameraPosRotCustom = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCameraPosRotCustom on a nil value");
		}
	}
}
