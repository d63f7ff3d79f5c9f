/// <summary>
/// Exposes ZalnoRel.MFxMgr.OriginData to Lua as a plain class whose fields are read and written
/// as properties. Every callback follows the Lua C function rule: the return value is how many
/// results it left on the Lua stack.
/// </summary>
public class ZalnoRel_MFxMgr_OriginDataWrap
{
	/// <summary>
	/// BeginClass opens the class table, each RegFunction and RegVar call adds one entry to it, and
	/// EndClass closes it, so every registration must stay between those two calls. Each RegVar
	/// pairs a Lua field name with the getter that answers reads and the setter that answers
	/// writes. A field added to OriginData stays invisible to Lua until a matching getter and
	/// setter are written below and registered here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// OriginData is registered with System.Object as its base type.
		L.BeginClass(typeof(ZalnoRel.MFxMgr.OriginData), typeof(System.Object), null);
		// Lua builds instances with OriginData.New(), which takes no arguments; any argument makes
		// the constructor callback raise an error.
		L.RegFunction("New", _CreateZalnoRel_MFxMgr_OriginData);
		// __tostring is the metamethod Lua's tostring() uses; here it is routed to ToLua's shared
		// op_ToString handler.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("userData", get_userData, set_userData);
		L.RegVar("attachedModel", get_attachedModel, set_attachedModel);
		L.RegVar("loadedCallback", get_loadedCallback, set_loadedCallback);
		L.RegVar("destroyHandler", get_destroyHandler, set_destroyHandler);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("layer", get_layer, set_layer);
		L.RegVar("playTime", get_playTime, set_playTime);
		L.RegVar("warningTime", get_warningTime, set_warningTime);
		L.RegVar("warningRatio", get_warningRatio, set_warningRatio);
		L.RegVar("parent", get_parent, set_parent);
		L.RegVar("scaleFac", get_scaleFac, set_scaleFac);
		L.RegVar("position", get_position, set_position);
		L.RegVar("rotation", get_rotation, set_rotation);
		L.RegVar("follow", get_follow, set_follow);
		L.RegVar("cameraFxType", get_cameraFxType, set_cameraFxType);
		L.RegVar("uiSortOrder", get_uiSortOrder, set_uiSortOrder);
		L.RegVar("rawImage", get_rawImage, set_rawImage);
		L.RegVar("useVector3OneScale", get_useVector3OneScale, set_useVector3OneScale);
		L.RegVar("mask", get_mask, set_mask);
		L.EndClass();
	}

	/// <summary>
	/// Accepts only an empty argument list. With count 0 it builds a fresh OriginData and pushes it
	/// as the single result. A call such as New(5) gives count 1 and takes the error branch
	/// instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZalnoRel_MFxMgr_OriginData(System.IntPtr L)
	{
		try
		{
			// On entry the stack holds exactly the arguments passed from Lua, so lua_gettop gives
			// the argument count.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MFxMgr.OriginData obj = new ZalnoRel.MFxMgr.OriginData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message; its int result is returned so
				// the method keeps the callback signature.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MFxMgr.OriginData.New");
			}
		}
		catch(System.Exception e)
		{
			// Any .NET exception thrown while constructing is handed to toluaL_exception here, so
			// it is reported as a Lua error and does not propagate out of the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every get_ method follows this shape: index 1 holds the OriginData, one field is read and
	/// pushed, and one result is reported. If index 1 is nil, the cast yields null and reading the
	/// field throws NullReferenceException. If index 1 holds some other type, the cast throws
	/// InvalidCastException. In both cases the catch turns the exception into a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_userData(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass the possibly-null instance to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// userData is typed System.Object, so the object overload of Push is chosen; what Lua
			// receives depends on what was stored.
			System.Object ret = obj.userData;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index userData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_attachedModel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			ZalnoRel.MModel ret = obj.attachedModel;
			// The push overload follows the field's declared type; MModel goes through PushSealed
			// rather than the general Push.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attachedModel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_loadedCallback(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// loadedCallback is a delegate field, and reading it hands Lua whatever delegate is
			// currently stored, which may be null if none was assigned.
			MoonCommonLib.FxLoadedHandler ret = obj.loadedCallback;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadedCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_destroyHandler(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// Same as get_loadedCallback, for the FxDestroyHandler delegate.
			MoonCommonLib.FxDestroyHandler ret = obj.destroyHandler;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index destroyHandler on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_speed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			float ret = obj.speed;
			// speed is a float widened to a Lua number, so a stored 0.1f reads back in Lua as
			// about 0.100000001 rather than exactly 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_layer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			int ret = obj.layer;
			// layer is an int, so it goes out through lua_pushinteger rather than the
			// lua_pushnumber used for the float fields.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index layer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_playTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// playTime, warningTime and warningRatio are floats pushed the same way as speed.
			float ret = obj.playTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_warningTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			float ret = obj.warningTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index warningTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_warningRatio(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			float ret = obj.warningRatio;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index warningRatio on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_parent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// parent is a Transform and goes through the general Push.
			UnityEngine.Transform ret = obj.parent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_scaleFac(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// Vector3 is a struct, so ret is a copy of the field. To change scaleFac from Lua,
			// assign a whole vector through set_scaleFac.
			UnityEngine.Vector3 ret = obj.scaleFac;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleFac on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_position(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// Same copy rule as scaleFac: position changes only through set_position.
			UnityEngine.Vector3 ret = obj.position;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// Quaternion is also a struct, so the same copy rule applies; rotation changes only
			// through set_rotation.
			UnityEngine.Quaternion ret = obj.rotation;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_follow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			ZalnoRel.MFx.FxFollow ret = obj.follow;
			// FxFollow leaves through PushValue and comes back in set_follow through
			// StackTraits<FxFollow>.Check. If the type of follow changes, keep the two calls in
			// step.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index follow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_cameraFxType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			ZalnoRel.CameraFxType ret = obj.cameraFxType;
			// cameraFxType goes out through the general Push. set_cameraFxType reads it back with
			// CheckObject against typeof(CameraFxType), so Lua must return a value of that same
			// type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraFxType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_uiSortOrder(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// uiSortOrder is an int pushed with lua_pushinteger, like layer.
			int ret = obj.uiSortOrder;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiSortOrder on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rawImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// rawImage is a UI RawImage component reference pushed through the general Push.
			UnityEngine.UI.RawImage ret = obj.rawImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rawImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_useVector3OneScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			bool ret = obj.useVector3OneScale;
			// The value reaches Lua as a real boolean, the form luaL_checkboolean in
			// set_useVector3OneScale expects back.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useVector3OneScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mask(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// mask goes through the general Push; set_mask expects a FxOriginMask back through
			// CheckObject.
			ZalnoRel.FxOriginMask ret = obj.mask;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mask on a nil value");
		}
	}

	/// <summary>
	/// Every set_ method follows this shape: index 1 holds the OriginData and index 2 the new
	/// value. The value is converted or checked, assigned to the field, and nothing is pushed. A
	/// nil instance is noticed only at the assignment, after arg0 has already been converted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_userData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// Because the field is typed System.Object, ToVarObject converts whatever Lua value
			// sits at index 2 rather than checking it against one type.
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.userData = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index userData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_attachedModel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// CheckObject compares index 2 with typeof(MModel); a value of another type raises an
			// error, which the catch below reports.
			ZalnoRel.MModel arg0 = (ZalnoRel.MModel)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.MModel));
			obj.attachedModel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attachedModel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_loadedCallback(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// CheckDelegate turns the Lua value at index 2 into an FxLoadedHandler, so the
			// callback assigned from Lua arrives in C# as a delegate of that type.
			MoonCommonLib.FxLoadedHandler arg0 = (MoonCommonLib.FxLoadedHandler)LuaInterface.ToLua.CheckDelegate<MoonCommonLib.FxLoadedHandler>(L, 2);
			obj.loadedCallback = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadedCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_destroyHandler(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// Same conversion as set_loadedCallback, for FxDestroyHandler.
			MoonCommonLib.FxDestroyHandler arg0 = (MoonCommonLib.FxDestroyHandler)LuaInterface.ToLua.CheckDelegate<MoonCommonLib.FxDestroyHandler>(L, 2);
			obj.destroyHandler = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index destroyHandler on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_speed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// luaL_checknumber rejects a non-number at index 2 with a Lua error. The double it
			// returns is narrowed to float, so a Lua value of 0.1 is stored as 0.1f.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_layer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// The cast truncates toward zero with no rounding: 3.9 stores 3 and -3.9 stores -3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.layer = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index layer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_playTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// Same check and float narrowing as set_speed.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.playTime = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_warningTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// Same check and float narrowing as set_speed.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.warningTime = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index warningTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_warningRatio(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// Same check and float narrowing as set_speed.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.warningRatio = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index warningRatio on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_parent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// The generic CheckObject<Transform> checks that index 2 holds a Transform before it
			// is assigned as parent.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.parent = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_scaleFac(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// ToVector3 reads index 2 as a Vector3 into the local, which is then copied into the
			// field.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.scaleFac = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleFac on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_position(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// Reads index 2 the same way as set_scaleFac.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.position = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// ToQuaternion reads index 2 as a Quaternion before it is copied into rotation.
			UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
			obj.rotation = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_follow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// This is the read-back counterpart of the PushValue call in get_follow.
			ZalnoRel.MFx.FxFollow arg0 = LuaInterface.StackTraits<ZalnoRel.MFx.FxFollow>.Check(L, 2);
			obj.follow = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index follow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_cameraFxType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// CheckObject checks index 2 against typeof(CameraFxType), matching the general Push
			// in get_cameraFxType.
			ZalnoRel.CameraFxType arg0 = (ZalnoRel.CameraFxType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.CameraFxType));
			obj.cameraFxType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraFxType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_uiSortOrder(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// Truncates like set_layer: a Lua value of 2.5 stores 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.uiSortOrder = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiSortOrder on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rawImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// The generic CheckObject<RawImage> checks that index 2 holds a RawImage before it is
			// assigned.
			UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
			obj.rawImage = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rawImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_useVector3OneScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// luaL_checkboolean requires index 2 to be a Lua boolean. The value comes from the Lua
			// side, so a number such as 1 is not taken as true.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.useVector3OneScale = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useVector3OneScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mask(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr.OriginData obj = (ZalnoRel.MFxMgr.OriginData)o;
			// CheckObject checks index 2 against typeof(FxOriginMask), the type get_mask pushes.
			ZalnoRel.FxOriginMask arg0 = (ZalnoRel.FxOriginMask)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.FxOriginMask));
			obj.mask = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mask on a nil value");
		}
	}
}
