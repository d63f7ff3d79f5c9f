/*
 * Exposes ZalnoRel.MCamera to Lua through ToLua by registering a class table whose entries point
 * at the static callbacks below. Register must run once against a LuaState before any script
 * touches MCamera; after that, every call, property read or assignment from Lua lands in one of
 * these callbacks. Each callback reads its receiver from stack slot 1 and any arguments from later
 * slots, converts them to C# types, and forwards to the MCamera instance. It then pushes any
 * result back and returns how many values it pushed. Every C# exception is caught and turned into
 * a Lua error, so no managed exception crosses into the native Lua runtime.
 */
using System;
using LuaInterface;
/// <summary>
/// Binds ZalnoRel.MCamera into the Lua state so scripts can create it, call its methods and read
/// or write its properties. Each static callback below takes the raw Lua state and returns the
/// number of values it left on the Lua stack.
/// </summary>
public class ZalnoRel_MCameraWrap
{
	/// <summary>
	/// Builds the Lua class table for MCamera. Every RegFunction, RegConstant and RegVar call must
	/// sit between BeginClass and EndClass, because they add entries to the class that BeginClass
	/// opened. Methods, the constructor, a tostring metamethod, one numeric constant and the
	/// properties are registered in that order. A property registered with a null setter has no
	/// assignment callback, so Lua can only read it through this binding.
	/// </summary>
	public static void Register(LuaState L)
	{
		// MObject is given as the base type, so names that are not found on MCamera fall through
		// to the members registered for MObject. The third argument, null, is passed as is.
		L.BeginClass(typeof(ZalnoRel.MCamera), typeof(ZalnoRel.MObject), null);
		L.RegFunction("InitCamera", InitCamera);
		L.RegFunction("ApplyFovToken", ApplyFovToken);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Recycle", Recycle);
		L.RegFunction("GetMaxCameraRot", GetMaxCameraRot);
		L.RegFunction("GetMinCameraRot", GetMinCameraRot);
		// Lua scripts create instances with MCamera.New(), which maps to _CreateZalnoRel_MCamera
		// rather than to a callback named New.
		L.RegFunction("New", _CreateZalnoRel_MCamera);
		// Installs ToLua's shared tostring handler as the __tostring metamethod, so tostring(cam)
		// in Lua gives a readable string instead of a raw userdata address.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The value 0.5 is a literal in this call, so Lua always sees 0.5 for this constant.
		// Changing a matching constant on MCamera would not change what scripts read unless this
		// line is updated too.
		L.RegConstant("MIN_DIS_TO_TERRIAN", 0.5);
		L.RegVar("TargetOffset", get_TargetOffset, set_TargetOffset);
		L.RegVar("ShakeOffset", get_ShakeOffset, set_ShakeOffset);
		L.RegVar("LastLookPointY", get_LastLookPointY, set_LastLookPointY);
		// OriginOffset, MinCameraDis, Fov and the camera, component and status properties further
		// down are all registered with a null setter, so they are read-only from Lua.
		L.RegVar("OriginOffset", get_OriginOffset, null);
		L.RegVar("Dis", get_Dis, set_Dis);
		L.RegVar("RotX", get_RotX, set_RotX);
		L.RegVar("RotY", get_RotY, set_RotY);
		L.RegVar("RotZ", get_RotZ, set_RotZ);
		L.RegVar("DesRotX", get_DesRotX, set_DesRotX);
		L.RegVar("DesRotY", get_DesRotY, set_DesRotY);
		L.RegVar("DesRotZ", get_DesRotZ, set_DesRotZ);
		L.RegVar("DesDis", get_DesDis, set_DesDis);
		L.RegVar("MinCameraDis", get_MinCameraDis, null);
		L.RegVar("CanRotate", get_CanRotate, set_CanRotate);
		L.RegVar("Fov", get_Fov, null);
		L.RegVar("FollowPoint", get_FollowPoint, set_FollowPoint);
		L.RegVar("ShadowPoint", get_ShadowPoint, set_ShadowPoint);
		L.RegVar("CanUse3DView", get_CanUse3DView, set_CanUse3DView);
		L.RegVar("StableRotY", get_StableRotY, set_StableRotY);
		L.RegVar("UCam", get_UCam, null);
		L.RegVar("TransCam", get_TransCam, null);
		L.RegVar("IsLoaded", get_IsLoaded, null);
		L.RegVar("LayerCullComp", get_LayerCullComp, null);
		L.RegVar("CameraCollider", get_CameraCollider, null);
		L.RegVar("CameraFadeComp", get_CameraFadeComp, null);
		L.RegVar("IsInited", get_IsInited, null);
		// CameraConfig is one of the few object-typed properties that also has a setter; see
		// set_CameraConfig for how the assigned value is checked.
		L.RegVar("CameraConfig", get_CameraConfig, set_CameraConfig);
		L.RegVar("CameraState", get_CameraState, null);
		L.RegVar("IsOpenSky", get_IsOpenSky, null);
		L.RegVar("CurrentModeComponent", get_CurrentModeComponent, null);
		L.RegVar("CameraEnabled", get_CameraEnabled, set_CameraEnabled);
		L.RegVar("CameraForceEnabled", get_CameraForceEnabled, set_CameraForceEnabled);
		L.RegVar("EnablePhysicsRaycaster", get_EnablePhysicsRaycaster, set_EnablePhysicsRaycaster);
		L.RegVar("CullingMask", get_CullingMask, null);
		// Target can be both read and written; set_Target checks the assigned value against
		// MSceneObject.
		L.RegVar("Target", get_Target, set_Target);
		L.RegVar("CustomOffset", get_CustomOffset, set_CustomOffset);
		L.RegVar("ActionComp", get_ActionComp, null);
		L.RegVar("PhotoComp", get_PhotoComp, null);
		L.RegVar("VR360Comp", get_VR360Comp, null);
		L.RegVar("CountDownComp", get_CountDownComp, null);
		L.RegVar("SelfPhotoComp", get_SelfPhotoComp, null);
		L.RegVar("OffSetComp", get_OffSetComp, null);
		L.RegVar("ChangeStateComp", get_ChangeStateComp, null);
		L.RegVar("AdaptiveComp", get_AdaptiveComp, null);
		L.RegVar("RainDropComp", get_RainDropComp, null);
		L.RegVar("CameraFovCtrolComp", get_CameraFovCtrolComp, null);
		L.RegVar("CameraCheckColliderComp", get_CameraCheckColliderComp, null);
		L.RegVar("CheckInViewportComp", get_CheckInViewportComp, null);
		// Closes the class that BeginClass opened. Leaving it out would leave the class half
		// built, and later registrations would go into the wrong table.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native Lua callback, which ahead-of-time
	/// compiled platforms need before they can hand a managed function pointer to native code. Each
	/// callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MCamera(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is exactly the number
			// of arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed. For example, MCamera.New() gives
			// count 0 and builds a camera, while MCamera.New(x) gives count 1 and goes to the
			// error branch.
			if (count == 0)
			{
				ZalnoRel.MCamera obj = new ZalnoRel.MCamera();
				// PushObject wraps the new managed instance as userdata carrying the MCamera
				// metatable, so later method and property lookups on it resolve through the table
				// built in Register.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCamera.New");
			}
		}
		catch (Exception e)
		{
			// Any exception thrown while constructing is reported to Lua as an error through
			// toluaL_exception instead of escaping into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses between the two C# InitCamera overloads by counting stack values, including the
	/// receiver. With colon syntax, cam:InitCamera(ucam) gives count 2 and cam:InitCamera(ucam,
	/// cfg) gives count 3. Any other count raises a Lua error naming the method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitCamera(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                // CheckObject<T> checks that slot 1 holds an MCamera and raises a Lua error if it
                // does not, so a call with dot syntax and no receiver fails here.
                ZalnoRel.MCamera obj = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
                // The Unity camera is checked with the non-generic CheckObject overload and the
                // explicit type, then cast. A wrong type in slot 2 raises a Lua error before
                // InitCamera is reached.
                UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
                bool o = obj.InitCamera(arg0);
                // The bool result of InitCamera comes back to Lua as a real boolean, so scripts
                // can test it directly with if.
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 3)
			{
				ZalnoRel.MCamera obj = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				// In the three-argument form, slot 3 must hold an MCameraConfig. It goes to the
				// two-parameter overload of InitCamera.
				ZalnoRel.MCameraConfig arg1 = (ZalnoRel.MCameraConfig)ToLua.CheckObject<ZalnoRel.MCameraConfig>(L, 3);
				bool o = obj.InitCamera(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCamera.InitCamera");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on stack count in the same way as InitCamera. cam:ApplyFovToken(flag) gives count
	/// 2 and calls the one-argument overload, and cam:ApplyFovToken(flag, value) gives count 3 and
	/// adds a float. Both return an int, which is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyFovToken(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MCamera obj = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
                // luaL_checkboolean reads slot 2 as the bool argument, and a value of another type
                // there raises a Lua error.
                bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
                int o = obj.ApplyFovToken(arg0);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 3)
			{
				ZalnoRel.MCamera obj = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				// Lua numbers are doubles. The cast narrows to float, so a value such as 0.1
				// reaches C# as the nearest float rather than the exact double.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int o = obj.ApplyFovToken(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCamera.ApplyFovToken");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uninit takes no arguments besides the receiver. CheckArgsCount raises a Lua error unless
	/// exactly one value is on the stack, and the callback returns 0 because nothing is pushed
	/// back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Recycle follows the same rules as Uninit: exactly one stack value, which must be the MCamera
	/// receiver, and no return values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Recycle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
			obj.Recycle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls GetMaxCameraRot with only the receiver allowed on the stack, and returns its float
	/// result to Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaxCameraRot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
			float o = obj.GetMaxCameraRot();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirror of GetMaxCameraRot for the lower bound, using the same argument check and the same
	/// number conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMinCameraRot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
			float o = obj.GetMinCameraRot();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters all follow this pattern. Slot 1 is read with ToObject and no type check,
	/// then cast to MCamera. A nil receiver leaves o null and makes the property access throw, and
	/// a wrong type makes the cast throw. In both cases the catch block reports the error to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TargetOffset(IntPtr L)
	{
		// o is declared before the try block so the catch block can still pass it to
		// toluaL_exception, together with a message naming the property for the case where the
		// receiver was nil.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// Vector3 is a struct, so ret is a copy of the offset. Changing the vector on the Lua
			// side does not move the camera; scripts must assign it back through TargetOffset to
			// take effect.
			UnityEngine.Vector3 ret = obj.TargetOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShakeOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// ShakeOffset is returned by value like TargetOffset, so a Lua script that edits the
			// returned vector has to write it back through the setter.
			UnityEngine.Vector3 ret = obj.ShakeOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShakeOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastLookPointY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// The float value widens to a Lua number without loss; only the reverse direction, in
			// the setters, narrows.
			float ret = obj.LastLookPointY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastLookPointY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OriginOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// OriginOffset is read-only from Lua, because Register gives it no setter, and it is
			// copied out as a Vector3 like the other offsets.
			UnityEngine.Vector3 ret = obj.OriginOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Dis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// Dis is pushed as a plain Lua number; set_Dis further down accepts writes to it.
			float ret = obj.Dis;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Dis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RotX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// RotX, RotY and RotZ share this pattern and each has a matching setter registered.
			float ret = obj.RotX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RotY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			float ret = obj.RotY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RotZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			float ret = obj.RotZ;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotZ on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DesRotX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// The DesRot getters read a separate set of values from RotX, RotY and RotZ, and each
			// has its own getter and setter, so scripts can read and write the two sets
			// independently.
			float ret = obj.DesRotX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesRotX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DesRotY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			float ret = obj.DesRotY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesRotY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DesRotZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			float ret = obj.DesRotZ;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesRotZ on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DesDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// DesDis is a separate value from Dis, and each has its own getter and setter.
			float ret = obj.DesDis;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesDis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinCameraDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// MinCameraDis has no setter in Register, so scripts can read it but not change it.
			float ret = obj.MinCameraDis;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinCameraDis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanRotate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// Booleans cross as Lua booleans, so a script reading CanRotate gets true or false
			// rather than 1 or 0.
			bool ret = obj.CanRotate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanRotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fov(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// Fov is read-only through this binding; no setter is registered for it.
			float ret = obj.Fov;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Fov on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FollowPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// FollowPoint is a Vector3 copy; writes go through set_FollowPoint.
			UnityEngine.Vector3 ret = obj.FollowPoint;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShadowPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// ShadowPoint follows the same copy semantics as FollowPoint and is writable through
			// set_ShadowPoint.
			UnityEngine.Vector3 ret = obj.ShadowPoint;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShadowPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanUse3DView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			bool ret = obj.CanUse3DView;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanUse3DView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StableRotY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// StableRotY is a plain float read, and set_StableRotY further down is its matching
			// setter.
			float ret = obj.StableRotY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StableRotY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UCam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			UnityEngine.Camera ret = obj.UCam;
			// The Unity camera is pushed with PushSealed rather than Push, since Camera is a
			// sealed type and no subclass instance can appear here. The property is read-only from
			// Lua.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UCam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TransCam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			UnityEngine.Transform ret = obj.TransCam;
			// The Transform is pushed as a reference to the same Unity object, so Lua code that
			// moves it affects the live camera transform.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TransCam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLoaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// IsLoaded is read-only from Lua, so only C# code changes it.
			bool ret = obj.IsLoaded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoaded on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LayerCullComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			ZalnoRel.MCameraLayerCullComponent ret = obj.LayerCullComp;
			// Component getters push references with PushObject, so Lua and C# share the same
			// component instance rather than a copy. All component properties are read-only from
			// Lua.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LayerCullComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			UnityEngine.Collider ret = obj.CameraCollider;
			// The collider is pushed with the general Push overload for Unity objects, so Lua
			// receives a reference to the same collider.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraCollider on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CameraFadeComp(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
            ZalnoRel.MCameraFadeComponent ret = obj.CameraFadeComp;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraFadeComp on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// IsInited is read-only from Lua; scripts can check it, while InitCamera and Uninit
			// are the calls exposed here that can affect it.
			bool ret = obj.IsInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraConfig(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			ZalnoRel.MCameraConfig ret = obj.CameraConfig;
			// The config is pushed as a shared reference, so Lua edits to its fields act on the
			// object the camera holds.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraConfig on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			ZalnoRel.MCameraState ret = obj.CameraState;
			// CameraState is pushed with the general Push overload; it has no setter in Register.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOpenSky(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// IsOpenSky is read-only from Lua through this binding.
			bool ret = obj.IsOpenSky;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpenSky on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentModeComponent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// The returned value is typed as the base MCameraModeBaseComponent, and PushObject
			// wraps the instance held in CurrentModeComponent.
			ZalnoRel.MCameraModeBaseComponent ret = obj.CurrentModeComponent;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentModeComponent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// CameraEnabled and CameraForceEnabled are separate properties with separate getters
			// and setters, so reading one tells nothing about the other at this layer.
			bool ret = obj.CameraEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraForceEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			bool ret = obj.CameraForceEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraForceEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnablePhysicsRaycaster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// EnablePhysicsRaycaster can be read and written from Lua; the setter is
			// set_EnablePhysicsRaycaster.
			bool ret = obj.EnablePhysicsRaycaster;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnablePhysicsRaycaster on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CullingMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// The int mask is pushed as a Lua integer. The property has no setter here, so Lua
			// cannot assign it through this binding.
			int ret = obj.CullingMask;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CullingMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// Target is pushed as a shared MSceneObject reference; set_Target replaces it.
			ZalnoRel.MSceneObject ret = obj.Target;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CustomOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// CustomOffset is copied out by value like the other Vector3 properties.
			UnityEngine.Vector3 ret = obj.CustomOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CustomOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActionComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// ActionComp through CheckInViewportComp are all read-only component references
			// exposed in the same way.
			ZalnoRel.MCameraActionComponent ret = obj.ActionComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActionComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhotoComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			ZalnoRel.MCameraPhotoComponent ret = obj.PhotoComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PhotoComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VR360Comp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// Note that the Lua name VR360Comp maps to the C# type MCamera360PhotoComponent; only
			// the property name, not the type name, is visible to scripts.
			ZalnoRel.MCamera360PhotoComponent ret = obj.VR360Comp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VR360Comp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CountDownComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			ZalnoRel.MCameraCountDownPhotoComponent ret = obj.CountDownComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CountDownComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SelfPhotoComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			ZalnoRel.MCameraSelfPhotoComponent ret = obj.SelfPhotoComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelfPhotoComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OffSetComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			ZalnoRel.MCameraOffSetComponent ret = obj.OffSetComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OffSetComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChangeStateComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// ChangeStateComp is typed as MCameraChangeState, not as a class whose name ends in
			// Component, but it is pushed like the other component references.
			ZalnoRel.MCameraChangeState ret = obj.ChangeStateComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangeStateComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdaptiveComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			ZalnoRel.MCameraAdaptiveComponent ret = obj.AdaptiveComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AdaptiveComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RainDropComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			ZalnoRel.MCameraRainDropComponent ret = obj.RainDropComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RainDropComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraFovCtrolComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// The Lua name matches the C# property CameraFovCtrolComp exactly, so scripts must use
			// that spelling; the type behind it is MCameraFovCtrlComponent.
			ZalnoRel.MCameraFovCtrlComponent ret = obj.CameraFovCtrolComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraFovCtrolComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraCheckColliderComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			ZalnoRel.MCameraCheckColliderComponent ret = obj.CameraCheckColliderComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraCheckColliderComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CheckInViewportComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// The Lua name is CheckInViewportComp, while the C# type spells ViewPort with a
			// capital P; scripts only ever see the property name.
			ZalnoRel.MCameraCheckInViewPortComponent ret = obj.CheckInViewportComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CheckInViewportComp on a nil value");
		}
	}

	/// <summary>
	/// Property setters follow this pattern. Slot 1 is the receiver, read without a type check as
	/// in the getters, and slot 2 is the new value. Nothing is pushed, so each returns 0. A nil
	/// receiver or a bad value reaches the catch block and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TargetOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// ToVector3 builds a fresh Vector3 from the Lua value in slot 2, and the assignment
			// replaces the whole offset rather than a single component.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.TargetOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShakeOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// ShakeOffset is written the same way as TargetOffset: the whole vector is replaced in
			// one assignment.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.ShakeOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShakeOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastLookPointY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The result is then
			// narrowed from double to float before assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LastLookPointY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastLookPointY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Dis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// Assigning Dis goes straight to the property; any clamping against MinCameraDis would
			// have to happen in MCamera itself, because none is done here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Dis = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Dis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RotX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// Each rotation setter takes a single number and narrows it to float; a non-number
			// value in slot 2 raises a Lua error.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.RotX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RotY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.RotY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RotZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.RotZ = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotZ on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DesRotX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// Writes to DesRotX through DesRotZ only touch those properties, and never touch RotX
			// through RotZ at this layer.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DesRotX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesRotX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DesRotY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DesRotY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesRotY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DesRotZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DesRotZ = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesRotZ on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DesDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// DesDis is narrowed to float and assigned without range checks at this layer.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DesDis = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesDis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CanRotate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// luaL_checkboolean is used rather than a loose truthiness test. A value in slot 2
			// that is not a boolean, such as a number, raises a Lua error instead of being taken
			// as true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CanRotate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanRotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FollowPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// FollowPoint is replaced as a whole vector built from the Lua value in slot 2.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.FollowPoint = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShadowPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// ShadowPoint is replaced as a whole vector, like FollowPoint.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.ShadowPoint = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShadowPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CanUse3DView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// The same strict boolean check applies to CanUse3DView.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CanUse3DView = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanUse3DView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StableRotY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// StableRotY is narrowed from a Lua double to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.StableRotY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StableRotY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CameraConfig(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// The new config is checked with CheckObject<MCameraConfig>, so a value of another
			// type raises a Lua error before the property is touched.
			ZalnoRel.MCameraConfig arg0 = (ZalnoRel.MCameraConfig)ToLua.CheckObject<ZalnoRel.MCameraConfig>(L, 2);
			obj.CameraConfig = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraConfig on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CameraEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// CameraEnabled assignment only changes this property; CameraForceEnabled has its own
			// setter below.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CameraEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CameraForceEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// CameraForceEnabled requires a boolean in slot 2, like the other bool setters.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CameraForceEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraForceEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EnablePhysicsRaycaster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// EnablePhysicsRaycaster takes a strict boolean in the same way.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EnablePhysicsRaycaster = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnablePhysicsRaycaster on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// The new target must pass the MSceneObject type check in slot 2 before it is
			// assigned.
			ZalnoRel.MSceneObject arg0 = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 2);
			obj.Target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CustomOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera obj = (ZalnoRel.MCamera)o;
			// CustomOffset is replaced as a whole Vector3 converted from slot 2, like the other
			// offset setters.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.CustomOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CustomOffset on a nil value");
		}
	}
}
