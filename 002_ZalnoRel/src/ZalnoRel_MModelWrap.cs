/*
 * Exposes ZalnoRel.MModel to Lua through the ToLua binding. Register builds a Lua class table that
 * maps each Lua method name to a static C# callback, and each property name to a getter and an
 * optional setter. Each callback gets the native Lua state, reads its arguments from the Lua stack
 * with the model at index 1, calls the matching MModel member, pushes any results and returns how
 * many values it pushed. Overloaded members choose a C# overload by argument count and, where
 * counts tie, by the Lua types, trying branches in order so the first match wins. Every callback
 * wraps its work in try/catch and turns a C# exception into a Lua error, so the exception does not
 * unwind into native Lua frames.
 */
using LuaInterface;
using System;
using UnityEngine;

/// <summary>
/// Holds no fields and has only static members, so one set of callbacks serves every MModel
/// instance that scripts create or receive.
/// </summary>
public class ZalnoRel_MModelWrap
{
	/// <summary>
	/// Must run on a Lua state before any script uses these names. BeginClass opens the MModel
	/// class table with object as its base, and EndClass closes it, so every entry must sit between
	/// the two calls. RegFunction entries become methods that expect the model as their first
	/// argument, which Lua's colon call syntax supplies. RegVar entries become fields: reading one
	/// runs the getter, and assigning one runs the setter. A null setter leaves the field with no
	/// write path through this binding.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MModel), typeof(object));
		L.RegFunction("SetParent", new LuaCSFunction(ZalnoRel_MModelWrap.SetParent));
		L.RegFunction("Load", new LuaCSFunction(ZalnoRel_MModelWrap.Load));
		L.RegFunction("SetGameObject", new LuaCSFunction(ZalnoRel_MModelWrap.SetGameObject));
		L.RegFunction("SetModelFxLayer", new LuaCSFunction(ZalnoRel_MModelWrap.SetModelFxLayer));
		L.RegFunction("AddEventListener", new LuaCSFunction(ZalnoRel_MModelWrap.AddEventListener));
		L.RegFunction("RemoveEventListener", new LuaCSFunction(ZalnoRel_MModelWrap.RemoveEventListener));
		L.RegFunction("FireEvent", new LuaCSFunction(ZalnoRel_MModelWrap.FireEvent));
		L.RegFunction("CreateFx", new LuaCSFunction(ZalnoRel_MModelWrap.CreateFx));
		L.RegFunction("ChangeFxRoot", new LuaCSFunction(ZalnoRel_MModelWrap.ChangeFxRoot));
		L.RegFunction("TryGetFxParent", new LuaCSFunction(ZalnoRel_MModelWrap.TryGetFxParent));
		L.RegFunction("OnFxDestroyed", new LuaCSFunction(ZalnoRel_MModelWrap.OnFxDestroyed));
		L.RegFunction("SetRim", new LuaCSFunction(ZalnoRel_MModelWrap.SetRim));
		L.RegFunction("SetSkillColor", new LuaCSFunction(ZalnoRel_MModelWrap.SetSkillColor));
		L.RegFunction("AddNoCombineRender", new LuaCSFunction(ZalnoRel_MModelWrap.AddNoCombineRender));
		L.RegFunction("AddRenderExt", new LuaCSFunction(ZalnoRel_MModelWrap.AddRenderExt));
		L.RegFunction("RemoveRender", new LuaCSFunction(ZalnoRel_MModelWrap.RemoveRender));
		L.RegFunction("SetHighLighting", new LuaCSFunction(ZalnoRel_MModelWrap.SetHighLighting));
		L.RegFunction("ClearRenderList", new LuaCSFunction(ZalnoRel_MModelWrap.ClearRenderList));
		L.RegFunction("ChangeEmotion", new LuaCSFunction(ZalnoRel_MModelWrap.ChangeEmotion));
		L.RegFunction("StopEmotion", new LuaCSFunction(ZalnoRel_MModelWrap.StopEmotion));
		L.RegFunction("ChangeTexture", new LuaCSFunction(ZalnoRel_MModelWrap.ChangeTexture));
		L.RegFunction("AddLoadGoCallback", new LuaCSFunction(ZalnoRel_MModelWrap.AddLoadGoCallback));
		L.RegFunction("AddResetGoCallback", new LuaCSFunction(ZalnoRel_MModelWrap.AddResetGoCallback));
		L.RegFunction("AddLoadModelCallback", new LuaCSFunction(ZalnoRel_MModelWrap.AddLoadModelCallback));
		L.RegFunction("PlayAudio", new LuaCSFunction(ZalnoRel_MModelWrap.PlayAudio));
		L.RegFunction("PlayAudioInstance", new LuaCSFunction(ZalnoRel_MModelWrap.PlayAudioInstance));
		L.RegFunction("StopAudioInstance", new LuaCSFunction(ZalnoRel_MModelWrap.StopAudioInstance));
		L.RegFunction("InitData", new LuaCSFunction(ZalnoRel_MModelWrap.InitData));
		L.RegFunction("RefreshEquipData", new LuaCSFunction(ZalnoRel_MModelWrap.RefreshEquipData));
		L.RegFunction("Update", new LuaCSFunction(ZalnoRel_MModelWrap.Update));
		L.RegFunction("Reset", new LuaCSFunction(ZalnoRel_MModelWrap.Reset));
		L.RegFunction("Release", new LuaCSFunction(ZalnoRel_MModelWrap.Release));
		L.RegFunction("Get", new LuaCSFunction(ZalnoRel_MModelWrap.Get));
		// The Lua name keeps the spelling of the C# member it forwards to, so scripts must call
		// Destory, not Destroy.
		L.RegFunction("Destory", new LuaCSFunction(ZalnoRel_MModelWrap.Destory));
		// Scripts construct a model with MModel.New(). The constructor takes no arguments, and any
		// arguments make _CreateZalnoRel_MModel throw.
		L.RegFunction("New", new LuaCSFunction(ZalnoRel_MModelWrap._CreateZalnoRel_MModel));
		// __tostring is a Lua metamethod, so tostring(model) and print(model) go through ToLua's
		// generic op_ToString instead of a callback in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The getter pushes a fixed string and never reads a model, and no setter is given, so the
		// field is read-only from Lua.
		L.RegVar("TAG_OUTLINE_RENDERS", new LuaCSFunction(ZalnoRel_MModelWrap.get_TAG_OUTLINE_RENDERS), null);
		// Name, Tag and Layer are read-write; their setters read the new value with a checked
		// conversion before assigning it.
		L.RegVar("Name", new LuaCSFunction(ZalnoRel_MModelWrap.get_Name), new LuaCSFunction(ZalnoRel_MModelWrap.set_Name));
		L.RegVar("Tag", new LuaCSFunction(ZalnoRel_MModelWrap.get_Tag), new LuaCSFunction(ZalnoRel_MModelWrap.set_Tag));
		L.RegVar("Layer", new LuaCSFunction(ZalnoRel_MModelWrap.get_Layer), new LuaCSFunction(ZalnoRel_MModelWrap.set_Layer));
		// Position, rotation, forward and scale fields move Unity value types, so each read gives
		// Lua a separate value and each write replaces the model's value as a whole.
		L.RegVar("Position", new LuaCSFunction(ZalnoRel_MModelWrap.get_Position), new LuaCSFunction(ZalnoRel_MModelWrap.set_Position));
		L.RegVar("LocalPosition", new LuaCSFunction(ZalnoRel_MModelWrap.get_LocalPosition), new LuaCSFunction(ZalnoRel_MModelWrap.set_LocalPosition));
		L.RegVar("Rotation", new LuaCSFunction(ZalnoRel_MModelWrap.get_Rotation), new LuaCSFunction(ZalnoRel_MModelWrap.set_Rotation));
		L.RegVar("LocalRotation", new LuaCSFunction(ZalnoRel_MModelWrap.get_LocalRotation), new LuaCSFunction(ZalnoRel_MModelWrap.set_LocalRotation));
		L.RegVar("Forward", new LuaCSFunction(ZalnoRel_MModelWrap.get_Forward), new LuaCSFunction(ZalnoRel_MModelWrap.set_Forward));
		L.RegVar("Scale", new LuaCSFunction(ZalnoRel_MModelWrap.get_Scale), new LuaCSFunction(ZalnoRel_MModelWrap.set_Scale));
		L.RegVar("UObj", new LuaCSFunction(ZalnoRel_MModelWrap.get_UObj), null);
		L.RegVar("IsMObjActive", new LuaCSFunction(ZalnoRel_MModelWrap.get_IsMObjActive), null);
		L.RegVar("IsLoadCalled", new LuaCSFunction(ZalnoRel_MModelWrap.get_IsLoadCalled), null);
		L.RegVar("Trans", new LuaCSFunction(ZalnoRel_MModelWrap.get_Trans), null);
		// ParentUObj is the only GameObject field here that has a setter; UObj above is read-only.
		L.RegVar("ParentUObj", new LuaCSFunction(ZalnoRel_MModelWrap.get_ParentUObj), new LuaCSFunction(ZalnoRel_MModelWrap.set_ParentUObj));
		L.RegVar("EnableCC", new LuaCSFunction(ZalnoRel_MModelWrap.get_EnableCC), new LuaCSFunction(ZalnoRel_MModelWrap.set_EnableCC));
		L.RegVar("Collider", new LuaCSFunction(ZalnoRel_MModelWrap.get_Collider), null);
		L.RegVar("ColCenter", new LuaCSFunction(ZalnoRel_MModelWrap.get_ColCenter), new LuaCSFunction(ZalnoRel_MModelWrap.set_ColCenter));
		// ColHeight and ColRadius are read-only, while ColCenter above can be assigned.
		L.RegVar("ColHeight", new LuaCSFunction(ZalnoRel_MModelWrap.get_ColHeight), null);
		L.RegVar("ColRadius", new LuaCSFunction(ZalnoRel_MModelWrap.get_ColRadius), null);
		L.RegVar("Visible", new LuaCSFunction(ZalnoRel_MModelWrap.get_Visible), new LuaCSFunction(ZalnoRel_MModelWrap.set_Visible));
		L.RegVar("UpdateWhenOffScreen", new LuaCSFunction(ZalnoRel_MModelWrap.get_UpdateWhenOffScreen), new LuaCSFunction(ZalnoRel_MModelWrap.set_UpdateWhenOffScreen));
		L.RegVar("IsHiding", new LuaCSFunction(ZalnoRel_MModelWrap.get_IsHiding), new LuaCSFunction(ZalnoRel_MModelWrap.set_IsHiding));
		L.RegVar("IsOffScreen", new LuaCSFunction(ZalnoRel_MModelWrap.get_IsOffScreen), new LuaCSFunction(ZalnoRel_MModelWrap.set_IsOffScreen));
		L.RegVar("TransWeaponR", new LuaCSFunction(ZalnoRel_MModelWrap.get_TransWeaponR), null);
		L.RegVar("TransWeaponL", new LuaCSFunction(ZalnoRel_MModelWrap.get_TransWeaponL), null);
		L.RegVar("TransWeaponFxL", new LuaCSFunction(ZalnoRel_MModelWrap.get_TransWeaponFxL), null);
		L.RegVar("TransWeaponFxR", new LuaCSFunction(ZalnoRel_MModelWrap.get_TransWeaponFxR), null);
		L.RegVar("TransHelmetPoint", new LuaCSFunction(ZalnoRel_MModelWrap.get_TransHelmetPoint), null);
		L.RegVar("TransBackPoint", new LuaCSFunction(ZalnoRel_MModelWrap.get_TransBackPoint), null);
		L.RegVar("TransTailPoint", new LuaCSFunction(ZalnoRel_MModelWrap.get_TransTailPoint), null);
		L.RegVar("TransMountPoint", new LuaCSFunction(ZalnoRel_MModelWrap.get_TransMountPoint), null);
		L.RegVar("TransCartPoint", new LuaCSFunction(ZalnoRel_MModelWrap.get_TransCartPoint), null);
		L.RegVar("TransFingerR", new LuaCSFunction(ZalnoRel_MModelWrap.get_TransFingerR), null);
		L.RegVar("Ator", new LuaCSFunction(ZalnoRel_MModelWrap.get_Ator), null);
		L.RegVar("IsUObjLoaded", new LuaCSFunction(ZalnoRel_MModelWrap.get_IsUObjLoaded), null);
		L.RegVar("IsModelLoaded", new LuaCSFunction(ZalnoRel_MModelWrap.get_IsModelLoaded), null);
		L.RegVar("MainSkin", new LuaCSFunction(ZalnoRel_MModelWrap.get_MainSkin), null);
		L.RegVar("ModelPrepareData", new LuaCSFunction(ZalnoRel_MModelWrap.get_ModelPrepareData), null);
		L.RegVar("IsLockEquip", new LuaCSFunction(ZalnoRel_MModelWrap.get_IsLockEquip), new LuaCSFunction(ZalnoRel_MModelWrap.set_IsLockEquip));
		L.RegVar("EquipData", new LuaCSFunction(ZalnoRel_MModelWrap.get_EquipData), null);
		L.RegVar("CustomLightDir", new LuaCSFunction(ZalnoRel_MModelWrap.get_CustomLightDir), new LuaCSFunction(ZalnoRel_MModelWrap.set_CustomLightDir));
		L.RegVar("RenderType", new LuaCSFunction(ZalnoRel_MModelWrap.get_RenderType), null);
		L.RegVar("RenderMatType", new LuaCSFunction(ZalnoRel_MModelWrap.get_RenderMatType), new LuaCSFunction(ZalnoRel_MModelWrap.set_RenderMatType));
		L.RegVar("RendererDict", new LuaCSFunction(ZalnoRel_MModelWrap.get_RendererDict), null);
		L.RegVar("RenderAlpha", new LuaCSFunction(ZalnoRel_MModelWrap.get_RenderAlpha), new LuaCSFunction(ZalnoRel_MModelWrap.set_RenderAlpha));
		L.RegVar("OutlineType", new LuaCSFunction(ZalnoRel_MModelWrap.get_OutlineType), new LuaCSFunction(ZalnoRel_MModelWrap.set_OutlineType));
		L.RegVar("EnableShadowPlane", new LuaCSFunction(ZalnoRel_MModelWrap.get_EnableShadowPlane), new LuaCSFunction(ZalnoRel_MModelWrap.set_EnableShadowPlane));
		L.RegVar("FollowShadowPoint", new LuaCSFunction(ZalnoRel_MModelWrap.get_FollowShadowPoint), new LuaCSFunction(ZalnoRel_MModelWrap.set_FollowShadowPoint));
		L.RegVar("ShadowType", new LuaCSFunction(ZalnoRel_MModelWrap.get_ShadowType), new LuaCSFunction(ZalnoRel_MModelWrap.set_ShadowType));
		L.RegVar("DisplayType", new LuaCSFunction(ZalnoRel_MModelWrap.get_DisplayType), new LuaCSFunction(ZalnoRel_MModelWrap.set_DisplayType));
		// IsCombineMesh has only a getter, so scripts can test it but not change it through this
		// binding.
		L.RegVar("IsCombineMesh", new LuaCSFunction(ZalnoRel_MModelWrap.get_IsCombineMesh), null);
		L.RegVar("EmotionEyeId", new LuaCSFunction(ZalnoRel_MModelWrap.get_EmotionEyeId), new LuaCSFunction(ZalnoRel_MModelWrap.set_EmotionEyeId));
		L.RegVar("EmotionMouthId", new LuaCSFunction(ZalnoRel_MModelWrap.get_EmotionMouthId), new LuaCSFunction(ZalnoRel_MModelWrap.set_EmotionMouthId));
		L.EndClass();
	}

	/// <summary>
	/// Bound to MModel.New. The new instance is pushed with PushSealed, which attaches the MModel
	/// metatable directly without a run-time type search, and one result is reported. The
	/// MonoPInvokeCallback attribute, which every callback here carries, lets ahead-of-time builds
	/// expose the static method to the native Lua runtime as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MModel(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns the number of values the caller passed; zero is the only count
			// that constructs.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ZalnoRel.MModel o = new ZalnoRel.MModel();
				ToLua.PushSealed(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this text in the calling script, so
				// MModel.New(x) fails there instead of ignoring x.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MModel.New");
			}
		}
		catch (Exception e)
		{
			// Catches any C# exception, including one from the constructor, and turns it into a
			// Lua error, so it never crosses back into native code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Chooses a SetParent overload by argument count alone. With 2 arguments it passes the model
	/// and the parent, 3 adds a local position, 4 adds a local rotation and 5 adds a local scale.
	/// The extras are positional, so a caller that wants a scale must also pass a position and a
	/// rotation. Nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetParent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				// CheckObject fails with a type error if argument 2 is not a GameObject, and the
				// catch below reports that to the script.
				GameObject objtParent = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
				modelCache.SetParent(objtParent);
				result = 0;
			}
			else if (num == 3)
			{
				ZalnoRel.MModel modelCache2 = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				GameObject objtParent2 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
				// ToVector3 is an unchecked read, unlike the CheckObject calls above it. The
				// branch was picked by count only, so no type test runs on position 3 before this
				// conversion.
				Vector3 vLocalPosition = ToLua.ToVector3(L, 3);
				modelCache2.SetParent(objtParent2, vLocalPosition);
				result = 0;
			}
			else if (num == 4)
			{
				ZalnoRel.MModel modelCache3 = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				GameObject objtParent3 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
				Vector3 vLocalPosition2 = ToLua.ToVector3(L, 3);
				// The rotation at position 4 is read the same unchecked way, as a Quaternion.
				Quaternion qLocalRotation = ToLua.ToQuaternion(L, 4);
				modelCache3.SetParent(objtParent3, vLocalPosition2, qLocalRotation);
				result = 0;
			}
			else if (num == 5)
			{
				ZalnoRel.MModel modelCache4 = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				GameObject objtParent4 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
				Vector3 vLocalPosition3 = ToLua.ToVector3(L, 3);
				Quaternion qLocalRotation2 = ToLua.ToQuaternion(L, 4);
				Vector3 vLocalScale = ToLua.ToVector3(L, 5);
				modelCache4.SetParent(objtParent4, vLocalPosition3, qLocalRotation2, vLocalScale);
				result = 0;
			}
			else
			{
				// Any other count ends here, for example a call with only the model (1 argument)
				// or with 6 arguments.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MModel.SetParent");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Forwards one path string to MModel.Load. CheckArgsCount rejects any call that does not pass
	/// exactly the model and the path, and CheckString rejects a non-string argument 2. No result
	/// is pushed, so the Lua call returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Load(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			string pPath = ToLua.CheckString(L, 2);
			modelCache.Load(pPath);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Hands a GameObject to the model. Argument 2 is type-checked, and the call returns no value
	/// to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGameObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			GameObject uObj = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			modelCache.SetGameObject(uObj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Forwards a layer number. Argument 2 arrives as a Lua double and the int cast truncates
	/// toward zero, so 9.8 becomes layer 9 and -0.5 becomes 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetModelFxLayer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			modelCache.SetModelFxLayer(layer);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Registers a handler for one event type. Argument 2 goes through CheckObject and is then
	/// unboxed into MEventType by the cast, so it must be an MEventType value as the binding
	/// exposes it. Argument 3 must check as an MEventHandler. Exactly three arguments are required,
	/// and no result is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEventListener(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			ZalnoRel.MEventType eventType = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
			// CheckObject<T> is the generic form of the same check; it tests argument 3 against
			// MEventHandler before the cast.
			ZalnoRel.MEventHandler handler = (ZalnoRel.MEventHandler)ToLua.CheckObject<ZalnoRel.MEventHandler>(L, 3);
			modelCache.AddEventListener(eventType, handler);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Uses the same three-argument layout and the same checks as AddEventListener, then forwards
	/// to RemoveEventListener.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveEventListener(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			ZalnoRel.MEventType eventType = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
			ZalnoRel.MEventHandler handler = (ZalnoRel.MEventHandler)ToLua.CheckObject<ZalnoRel.MEventHandler>(L, 3);
			modelCache.RemoveEventListener(eventType, handler);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Sends an event to the model. The argument at position 3 is checked against the IEventArg
	/// interface, not a concrete class, and is passed on unchanged. No value comes back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FireEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			ZalnoRel.MEventType eventType = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
			ZalnoRel.IEventArg iEventArg = (ZalnoRel.IEventArg)ToLua.CheckObject<ZalnoRel.IEventArg>(L, 3);
			modelCache.FireEvent(eventType, iEventArg);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Resolves six C# overloads. With four arguments it tests positions 2 to 4 against each
	/// signature in turn: an effect id or a path at 2, an EModelBone enum or a bone name at 3, and
	/// origin data at 4. The first branch whose types match wins, and each four-argument form
	/// pushes one integer. With five arguments it picks the overloads that also return an MFx
	/// through an out parameter, and pushes two results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateFx(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The id forms are tested before the path forms, so a numeric argument 2 reaches an id
			// overload before any path overload is tried.
			if (num == 4 && TypeChecker.CheckTypes<int, ZalnoRel.EModelBone, ZalnoRel.MFxMgr.OriginData>(L, 2))
			{
				ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				// lua_tonumber is used without a check because CheckTypes has already confirmed a
				// number. The int cast truncates, so 1001.9 becomes id 1001.
				int nFxId = (int)LuaDLL.lua_tonumber(L, 2);
				ZalnoRel.EModelBone eBone = (ZalnoRel.EModelBone)ToLua.ToObject(L, 3);
				ZalnoRel.MFxMgr.OriginData pOrigin = (ZalnoRel.MFxMgr.OriginData)ToLua.ToObject(L, 4);
				// The integer from CreateFx is pushed as a Lua integer and is the only result of
				// this branch.
				int o = modelCache.CreateFx(nFxId, eBone, pOrigin);
				LuaDLL.lua_pushinteger(L, (long)o);
				result = 1;
			}
			else if (num == 4 && TypeChecker.CheckTypes<string, ZalnoRel.EModelBone, ZalnoRel.MFxMgr.OriginData>(L, 2))
			{
				ZalnoRel.MModel modelCache2 = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				string fxPath = ToLua.ToString(L, 2);
				ZalnoRel.EModelBone eBone2 = (ZalnoRel.EModelBone)ToLua.ToObject(L, 3);
				ZalnoRel.MFxMgr.OriginData pOrigin2 = (ZalnoRel.MFxMgr.OriginData)ToLua.ToObject(L, 4);
				int o2 = modelCache2.CreateFx(fxPath, eBone2, pOrigin2);
				LuaDLL.lua_pushinteger(L, (long)o2);
				result = 1;
			}
			else if (num == 4 && TypeChecker.CheckTypes<int, string, ZalnoRel.MFxMgr.OriginData>(L, 2))
			{
				ZalnoRel.MModel modelCache3 = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				int nFxId2 = (int)LuaDLL.lua_tonumber(L, 2);
				string boneName = ToLua.ToString(L, 3);
				ZalnoRel.MFxMgr.OriginData pOrigin3 = (ZalnoRel.MFxMgr.OriginData)ToLua.ToObject(L, 4);
				int o3 = modelCache3.CreateFx(nFxId2, boneName, pOrigin3);
				LuaDLL.lua_pushinteger(L, (long)o3);
				result = 1;
			}
			else if (num == 4 && TypeChecker.CheckTypes<string, string, ZalnoRel.MFxMgr.OriginData>(L, 2))
			{
				ZalnoRel.MModel modelCache4 = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				string fxPath2 = ToLua.ToString(L, 2);
				string boneName2 = ToLua.ToString(L, 3);
				ZalnoRel.MFxMgr.OriginData pOrigin4 = (ZalnoRel.MFxMgr.OriginData)ToLua.ToObject(L, 4);
				int o4 = modelCache4.CreateFx(fxPath2, boneName2, pOrigin4);
				LuaDLL.lua_pushinteger(L, (long)o4);
				result = 1;
			}
			else if (num == 5 && TypeChecker.CheckTypes<ZalnoRel.EModelBone, ZalnoRel.MFxMgr.OriginData>(L, 3))
			{
				ZalnoRel.MModel modelCache5 = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				int nFxId3 = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.EModelBone eBone3 = (ZalnoRel.EModelBone)ToLua.ToObject(L, 3);
				ZalnoRel.MFxMgr.OriginData pOrigin5 = (ZalnoRel.MFxMgr.OriginData)ToLua.ToObject(L, 4);
				ZalnoRel.MFx ret;
				// The callee fills ret, which is pushed after the integer. Lua receives (int, MFx)
				// in that order, and result 2 tells Lua to keep both.
				int o5 = modelCache5.CreateFx(nFxId3, eBone3, pOrigin5, out ret);
				LuaDLL.lua_pushinteger(L, (long)o5);
				ToLua.PushObject(L, ret);
				result = 2;
			}
			else if (num == 5 && TypeChecker.CheckTypes<string, ZalnoRel.MFxMgr.OriginData>(L, 3))
			{
				ZalnoRel.MModel modelCache6 = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				int nFxId4 = (int)LuaDLL.luaL_checknumber(L, 2);
				string boneName3 = ToLua.ToString(L, 3);
				ZalnoRel.MFxMgr.OriginData pOrigin6 = (ZalnoRel.MFxMgr.OriginData)ToLua.ToObject(L, 4);
				ZalnoRel.MFx ret2;
				int o6 = modelCache6.CreateFx(nFxId4, boneName3, pOrigin6, out ret2);
				LuaDLL.lua_pushinteger(L, (long)o6);
				ToLua.PushObject(L, ret2);
				result = 2;
			}
			else
			{
				// Any other count or type mix ends here, for example three arguments, or four
				// arguments with a plain number at position 4.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MModel.CreateFx");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes two MModel instances, the receiver at 1 and another model at 2, and checks both for
	/// type before forwarding. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeFxRoot(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			ZalnoRel.MModel modelCache2 = (ZalnoRel.MModel)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MModel));
			modelCache.ChangeFxRoot(modelCache2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Turns the C# Try pattern into two Lua results: the success flag first, then the out
	/// Transform. The effect id at argument 2 is read with a checked call and truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TryGetFxParent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			int fxId = (int)LuaDLL.luaL_checknumber(L, 2);
			Transform parent;
			bool b = modelCache.TryGetFxParent(fxId, out parent);
			LuaDLL.lua_pushboolean(L, b);
			// This is pushed even when b is false, so Lua always gets two values. The second holds
			// whatever the callee left in parent.
			ToLua.Push(L, parent);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Forwards one effect id, truncated from the Lua number, and returns nothing. It takes an id
	/// only, like TryGetFxParent, not an MFx object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnFxDestroyed(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			int fxId = (int)LuaDLL.luaL_checknumber(L, 2);
			modelCache.OnFxDestroyed(fxId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// RimData is passed by ref, so SetRim may change it. Lua cannot see a C# ref write, so the
	/// value left in rimData after the call is pushed back as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRim(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			MoonSerializable.RimData rimData = (MoonSerializable.RimData)ToLua.CheckObject<MoonSerializable.RimData>(L, 2);
			modelCache.SetRim(ref rimData);
			// This pushes the value as it stands after the call. If SetRim replaced the ref
			// target, the script receives the replacement, not its own argument.
			ToLua.PushObject(L, rimData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Color is a Unity value type and is read into a local copy. Any change SetSkillColor makes
	/// through ref therefore reaches Lua only through the Color pushed back as the single result;
	/// the script's own color value stays as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSkillColor(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			Color color = ToLua.ToColor(L, 2);
			modelCache.SetSkillColor(ref color);
			ToLua.Push(L, color);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Passes one GameObject to the model. The type check rejects any other object at argument 2,
	/// and nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNoCombineRender(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			GameObject pObj = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			modelCache.AddNoCombineRender(pObj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Needs exactly four arguments: the model, a Renderer, then a ModelRendererType and a
	/// ModelRenderMaterialType. Both enums are unboxed from CheckObject, so bare numbers are not
	/// accepted in their place. The ModelRenderMaterial returned by the model is pushed as the
	/// single result, so scripts can keep a handle to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRenderExt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			// Argument 2 is checked against Renderer before the cast; a GameObject, which
			// RemoveRender takes, would fail here.
			Renderer renderer = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			ZalnoRel.ModelRendererType eRendType = (ZalnoRel.ModelRendererType)ToLua.CheckObject(L, 3, typeof(ZalnoRel.ModelRendererType));
			ZalnoRel.ModelRenderMaterialType eType = (ZalnoRel.ModelRenderMaterialType)ToLua.CheckObject(L, 4, typeof(ZalnoRel.ModelRenderMaterialType));
			ZalnoRel.ModelRenderMaterial o = modelCache.AddRenderExt(renderer, eRendType, eType);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Identifies what to remove by a GameObject, not by the Renderer that AddRenderExt takes.
	/// Argument 2 must check as a GameObject, and no value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRender(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			GameObject pObj = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			modelCache.RemoveRender(pObj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Argument 2 goes through luaL_checkboolean, a checked read, so a value of another Lua type
	/// raises an error here instead of being coerced to true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHighLighting(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			bool targetHighLight = LuaDLL.luaL_checkboolean(L, 2);
			modelCache.SetHighLighting(targetHighLight);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only the model; CheckArgsCount(L, 1) rejects any extra argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearRenderList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			modelCache.ClearRenderList();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads an eye id, a mouth id and a time, all as checked numbers. The two ids are truncated to
	/// int, and the time is narrowed from Lua's double to float, so 0.25 stays exact while 0.1
	/// becomes the nearest float value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeEmotion(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			int eyeId = (int)LuaDLL.luaL_checknumber(L, 2);
			int mouthId = (int)LuaDLL.luaL_checknumber(L, 3);
			float fTime = (float)LuaDLL.luaL_checknumber(L, 4);
			modelCache.ChangeEmotion(eyeId, mouthId, fTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments beyond the model and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopEmotion(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			modelCache.StopEmotion();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Forwards the texture path from argument 2. CheckString rejects a value that is not a string,
	/// and exactly two arguments are required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeTexture(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			string texPath = ToLua.CheckString(L, 2);
			modelCache.ChangeTexture(texPath);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// CheckDelegate adapts the Lua value at argument 2, usually a Lua function, to an
	/// Action&lt;GameObject&gt;, so a script can register its own function. The delegate takes a
	/// single GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLoadGoCallback(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			Action<GameObject> callback = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 2);
			modelCache.AddLoadGoCallback(callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Uses the same delegate type and the same checks as AddLoadGoCallback; only the model member
	/// called differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddResetGoCallback(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			Action<GameObject> callback = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 2);
			modelCache.AddResetGoCallback(callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The delegate here takes an MModel instead of a GameObject, so a Lua function registered
	/// through it receives a model value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLoadModelCallback(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			Action<ZalnoRel.MModel> callback = (Action<ZalnoRel.MModel>)ToLua.CheckDelegate<Action<ZalnoRel.MModel>>(L, 2);
			modelCache.AddLoadModelCallback(callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Two overloads with the same count, told apart by the type of argument 2: a path string or a
	/// numeric cue id. The string test runs first, so any value that passes it is played as a path
	/// and never reaches the cue-id branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAudio(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				string pPath = ToLua.ToString(L, 2);
				modelCache.PlayAudio(pPath);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ZalnoRel.MModel modelCache2 = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				// The cue id is truncated to int, so 12.0 and 12.7 both play cue 12.
				int cueID = (int)LuaDLL.lua_tonumber(L, 2);
				modelCache2.PlayAudio(cueID);
				result = 0;
			}
			else
			{
				// Reached for any count other than 2, or when argument 2 passes neither test, such
				// as a table.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MModel.PlayAudio");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Dispatches like PlayAudio, but each branch pushes the IMFModEventInstance the model returns
	/// as the single result. That value is the type StopAudioInstance expects as its second
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAudioInstance(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				string pPath = ToLua.ToString(L, 2);
				MoonCommonLib.IMFModEventInstance instance = modelCache.PlayAudioInstance(pPath);
				ToLua.PushObject(L, instance);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ZalnoRel.MModel modelCache2 = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
				int cueID = (int)LuaDLL.lua_tonumber(L, 2);
				MoonCommonLib.IMFModEventInstance instance2 = modelCache2.PlayAudioInstance(cueID);
				ToLua.PushObject(L, instance2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MModel.PlayAudioInstance");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Expects an IMFModEventInstance at argument 2, checked against that interface. It returns
	/// nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAudioInstance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			MoonCommonLib.IMFModEventInstance pInstance = (MoonCommonLib.IMFModEventInstance)ToLua.CheckObject<MoonCommonLib.IMFModEventInstance>(L, 2);
			modelCache.StopAudioInstance(pInstance);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Argument 2 is the OriginData type nested in MModel, which is not the MFxMgr.OriginData that
	/// CreateFx takes. The names match, but the check here is against the MModel one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			ZalnoRel.MModel.OriginData model = (ZalnoRel.MModel.OriginData)ToLua.CheckObject<ZalnoRel.MModel.OriginData>(L, 2);
			modelCache.InitData(model);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Argument 2 must check as MEquipData. This is the only callback here that passes an
	/// MEquipData into the model; the EquipData field has a getter only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshEquipData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			ZalnoRel.MEquipData equipData = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 2);
			modelCache.RefreshEquipData(equipData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Only forwards the call with the model and no other argument. How often it runs depends
	/// entirely on the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			modelCache.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only the model, with the same single-argument check as Update, and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			modelCache.Reset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Forwards with no arguments beyond the model and pushes no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Release(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			modelCache.Release();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// No value is pushed and result is 0, so a Lua call to Get returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			modelCache.Get();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Like Reset and Release, takes only the model, and CheckArgsCount rejects any other argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Destory(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MModel));
			modelCache.Destory();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The getter ignores its arguments and reads no model, so the string is the same whichever
	/// model it is read through. A failure while pushing is still reported through
	/// toluaL_exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TAG_OUTLINE_RENDERS(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "OutlineRenderer");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// This is the getter pattern used by every property below. obj is declared outside try so the
	/// handler can see whether index 1 held a model. If index 1 was nil, the cast yields null and
	/// the property read throws. toluaL_exception is then given obj and this message, so a script
	/// sees a nil-index error instead of a bare C# exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A non-MModel object at index 1 makes the cast throw
			// InvalidCastException, and the catch below handles that too.
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			string name = modelCache.Name;
			LuaDLL.lua_pushstring(L, name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Tag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Tag uses the same shape as Name: read the string, push it, and report one result.
			string tag = modelCache.Tag;
			LuaDLL.lua_pushstring(L, tag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Tag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Layer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Pushed as a Lua integer; widening from int to long never changes the value.
			int layer = modelCache.Layer;
			LuaDLL.lua_pushinteger(L, (long)layer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Layer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vector3 is a value type, so the script receives a separate value. Changing its components in
	/// Lua does not move the model until the vector is assigned back through the Position setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Position(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Vector3 position = modelCache.Position;
			ToLua.Push(L, position);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Position on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same copy rule as Position. A changed value takes effect only once it is written back
	/// through the LocalPosition setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LocalPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Vector3 localPosition = modelCache.LocalPosition;
			ToLua.Push(L, localPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Quaternion is also a value type, so the rotation Lua receives is a separate value, just as
	/// with Position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Rotation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Quaternion rotation = modelCache.Rotation;
			ToLua.Push(L, rotation);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Rotation on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A local rotation follows the same copy rule; to apply a change, assign it through the
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LocalRotation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Quaternion localRotation = modelCache.LocalRotation;
			ToLua.Push(L, localRotation);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalRotation on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Forward is read as a Vector3 copy. It also has a setter, so scripts can assign a direction
	/// directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Forward(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Vector3 forward = modelCache.Forward;
			ToLua.Push(L, forward);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Forward on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Scale is returned as a Vector3 copy; editing it in Lua has no effect until the whole value
	/// is assigned back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Scale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Vector3 scale = modelCache.Scale;
			ToLua.Push(L, scale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Scale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// PushSealed is used because GameObject is a sealed Unity type. It attaches the GameObject
	/// metatable directly, without a run-time type search.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			GameObject uObj = modelCache.UObj;
			ToLua.PushSealed(L, uObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UObj on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A boolean flag read from the model and pushed as a Lua boolean; it has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsMObjActive(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool isMObjActive = modelCache.IsMObjActive;
			LuaDLL.lua_pushboolean(L, isMObjActive);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsMObjActive on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only flag. Load is the member this binding exposes with a path, and this getter only
	/// reports the model's value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsLoadCalled(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool isLoadCalled = modelCache.IsLoadCalled;
			LuaDLL.lua_pushboolean(L, isLoadCalled);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsLoadCalled on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Transform is pushed with the general Push, not PushSealed, so ToLua resolves the metatable
	/// from the object at run time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Trans(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Transform trans = modelCache.Trans;
			ToLua.Push(L, trans);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Trans on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read side of ParentUObj, pushed sealed like UObj.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ParentUObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			GameObject parentUObj = modelCache.ParentUObj;
			ToLua.PushSealed(L, parentUObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ParentUObj on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean with a matching setter that uses a checked boolean read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableCC(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool enableCC = modelCache.EnableCC;
			LuaDLL.lua_pushboolean(L, enableCC);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EnableCC on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Collider is a Unity base class; ToLua.Push binds whatever runtime collider type the model
	/// returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Collider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Collider collider = modelCache.Collider;
			ToLua.Push(L, collider);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Collider on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vector3 copy; the setter below is the only way to change the center from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ColCenter(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Vector3 colCenter = modelCache.ColCenter;
			ToLua.Push(L, colCenter);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ColCenter on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The float is widened to double for Lua. Widening keeps the float's exact value, so 1.8f
	/// reads as 1.7999999523162842 in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ColHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			float colHeight = modelCache.ColHeight;
			LuaDLL.lua_pushnumber(L, (double)colHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ColHeight on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same float-to-double widening as ColHeight, with no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ColRadius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			float colRadius = modelCache.ColRadius;
			LuaDLL.lua_pushnumber(L, (double)colRadius);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ColRadius on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Visible is a read-write boolean; its setter rejects values that are not booleans.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Visible(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool visible = modelCache.Visible;
			LuaDLL.lua_pushboolean(L, visible);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Visible on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Plain boolean read; the setter below uses luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UpdateWhenOffScreen(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool updateWhenOffScreen = modelCache.UpdateWhenOffScreen;
			LuaDLL.lua_pushboolean(L, updateWhenOffScreen);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UpdateWhenOffScreen on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the model's IsHiding value; it is writable through set_IsHiding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsHiding(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool isHiding = modelCache.IsHiding;
			LuaDLL.lua_pushboolean(L, isHiding);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHiding on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the model's IsOffScreen value; it is writable through set_IsOffScreen.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsOffScreen(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool isOffScreen = modelCache.IsOffScreen;
			LuaDLL.lua_pushboolean(L, isOffScreen);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsOffScreen on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The attachment-point getters from here to TransFingerR all push a Transform through
	/// ToLua.Push and have no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TransWeaponR(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Transform transWeaponR = modelCache.TransWeaponR;
			ToLua.Push(L, transWeaponR);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TransWeaponR on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TransWeaponL(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Transform transWeaponL = modelCache.TransWeaponL;
			ToLua.Push(L, transWeaponL);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TransWeaponL on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TransWeaponFxL(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Transform transWeaponFxL = modelCache.TransWeaponFxL;
			ToLua.Push(L, transWeaponFxL);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TransWeaponFxL on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TransWeaponFxR(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Transform transWeaponFxR = modelCache.TransWeaponFxR;
			ToLua.Push(L, transWeaponFxR);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TransWeaponFxR on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Another Transform getter, with the same push path and nil-receiver handling as those above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TransHelmetPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Transform transHelmetPoint = modelCache.TransHelmetPoint;
			ToLua.Push(L, transHelmetPoint);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TransHelmetPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TransBackPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Transform transBackPoint = modelCache.TransBackPoint;
			ToLua.Push(L, transBackPoint);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TransBackPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TransTailPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Transform transTailPoint = modelCache.TransTailPoint;
			ToLua.Push(L, transTailPoint);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TransTailPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TransMountPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Transform transMountPoint = modelCache.TransMountPoint;
			ToLua.Push(L, transMountPoint);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TransMountPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TransCartPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Transform transCartPoint = modelCache.TransCartPoint;
			ToLua.Push(L, transCartPoint);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TransCartPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TransFingerR(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Transform transFingerR = modelCache.TransFingerR;
			ToLua.Push(L, transFingerR);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TransFingerR on a nil value");
		}
		return result;
	}

	/// <summary>
	/// MAnimator is pushed with PushObject, the general path for reference types; the field is
	/// read-only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Ator(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			ZalnoRel.MAnimator ator = modelCache.Ator;
			ToLua.PushObject(L, ator);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Ator on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A status flag pushed as a boolean; no setter is registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsUObjLoaded(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool isUObjLoaded = modelCache.IsUObjLoaded;
			LuaDLL.lua_pushboolean(L, isUObjLoaded);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsUObjLoaded on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same shape as IsUObjLoaded, reading a different model flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsModelLoaded(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool isModelLoaded = modelCache.IsModelLoaded;
			LuaDLL.lua_pushboolean(L, isModelLoaded);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsModelLoaded on a nil value");
		}
		return result;
	}

	/// <summary>
	/// SkinnedMeshRenderer goes through ToLua.Push, so its metatable is resolved at run time like
	/// Transform's.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MainSkin(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			SkinnedMeshRenderer mainSkin = modelCache.MainSkin;
			ToLua.Push(L, mainSkin);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MainSkin on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The prepare data is pushed with ToLua.Push, and the field has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ModelPrepareData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			ZalnoRel.MModelPrepareData modelPrepareData = modelCache.ModelPrepareData;
			ToLua.Push(L, modelPrepareData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ModelPrepareData on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean with a setter; RefreshEquipData is a separate method, not bound to this field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsLockEquip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool isLockEquip = modelCache.IsLockEquip;
			LuaDLL.lua_pushboolean(L, isLockEquip);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsLockEquip on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushed with PushObject; Lua has no setter for this field, and RefreshEquipData takes an
	/// MEquipData value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EquipData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			ZalnoRel.MEquipData equipData = modelCache.EquipData;
			ToLua.PushObject(L, equipData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EquipData on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vector3 copy; assign a new vector through the setter to change it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CustomLightDir(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			Vector3 customLightDir = modelCache.CustomLightDir;
			ToLua.Push(L, customLightDir);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CustomLightDir on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The enum is pushed with ToLua.Push. The field has no setter, unlike RenderMatType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RenderType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			ZalnoRel.ModelRendererType renderType = modelCache.RenderType;
			ToLua.Push(L, renderType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RenderType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The pushed enum value is one that set_RenderMatType's CheckObject accepts, so a value read
	/// here can be assigned back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RenderMatType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			ZalnoRel.ModelRenderMaterialType renderMatType = modelCache.RenderMatType;
			ToLua.Push(L, renderMatType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RenderMatType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The type comes from the property's declared type through var, and PushSealed binds that
	/// type's metatable without a run-time search.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RendererDict(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			var rendererDict = modelCache.RendererDict;
			ToLua.PushSealed(L, rendererDict);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RendererDict on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The float alpha is widened to double, which keeps its exact value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RenderAlpha(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			float renderAlpha = modelCache.RenderAlpha;
			LuaDLL.lua_pushnumber(L, (double)renderAlpha);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RenderAlpha on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushed as an EOutlineColorType enum value, the form that set_OutlineType's checked read
	/// expects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutlineType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			ZalnoRel.EOutlineColorType outlineType = modelCache.OutlineType;
			ToLua.Push(L, outlineType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OutlineType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean flag, read-write through set_EnableShadowPlane.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableShadowPlane(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool enableShadowPlane = modelCache.EnableShadowPlane;
			LuaDLL.lua_pushboolean(L, enableShadowPlane);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EnableShadowPlane on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean flag, read-write through set_FollowShadowPoint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FollowShadowPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool followShadowPoint = modelCache.FollowShadowPoint;
			LuaDLL.lua_pushboolean(L, followShadowPoint);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FollowShadowPoint on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ShadowGradeType comes from MoonSerializable, not ZalnoRel; it is pushed as an enum value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ShadowType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			MoonSerializable.ShadowGradeType shadowType = modelCache.ShadowType;
			ToLua.Push(L, shadowType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShadowType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushed as an EModelDisplayType enum value, the form that set_DisplayType accepts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DisplayType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			ZalnoRel.EModelDisplayType displayType = modelCache.DisplayType;
			ToLua.Push(L, displayType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DisplayType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsCombineMesh(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			bool isCombineMesh = modelCache.IsCombineMesh;
			LuaDLL.lua_pushboolean(L, isCombineMesh);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsCombineMesh on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushed as a Lua integer. Values written through the setter are truncated from Lua numbers
	/// before they reach the model.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EmotionEyeId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			int emotionEyeId = modelCache.EmotionEyeId;
			LuaDLL.lua_pushinteger(L, (long)emotionEyeId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EmotionEyeId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same as EmotionEyeId, for the mouth id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EmotionMouthId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			int emotionMouthId = modelCache.EmotionMouthId;
			LuaDLL.lua_pushinteger(L, (long)emotionMouthId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EmotionMouthId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// This is the setter pattern used below: the model is at index 1, the new value at index 2,
	/// and no result is returned. obj is kept outside try so a nil receiver is reported with this
	/// message. Where a checked read exists, the value is read with it, so a wrong type fails
	/// before the property is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// CheckString raises an error for a value that is not a string, so Name is not
			// assigned in that case.
			string name = ToLua.CheckString(L, 2);
			modelCache.Name = name;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same checks as set_Name, applied to Tag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Tag(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			string tag = ToLua.CheckString(L, 2);
			modelCache.Tag = tag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Tag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Layer(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// The number is truncated toward zero, so assigning 5.9 sets layer 5.
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			modelCache.Layer = layer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Layer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Position(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// ToVector3 converts the value at index 2 without a preceding type check; the model
			// receives the whole vector.
			Vector3 position = ToLua.ToVector3(L, 2);
			modelCache.Position = position;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Position on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LocalPosition(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Same unchecked Vector3 read as set_Position.
			Vector3 localPosition = ToLua.ToVector3(L, 2);
			modelCache.LocalPosition = localPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalPosition on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Rotation(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// ToQuaternion reads the rotation without a preceding check, as ToVector3 does for
			// positions.
			Quaternion rotation = ToLua.ToQuaternion(L, 2);
			modelCache.Rotation = rotation;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Rotation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LocalRotation(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Same unchecked Quaternion read as set_Rotation.
			Quaternion localRotation = ToLua.ToQuaternion(L, 2);
			modelCache.LocalRotation = localRotation;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalRotation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Forward(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// The direction vector is read unchecked and assigned as given; any normalizing is
			// left to the model.
			Vector3 forward = ToLua.ToVector3(L, 2);
			modelCache.Forward = forward;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Forward on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Scale(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// The scale vector is read unchecked and assigned in one step.
			Vector3 scale = ToLua.ToVector3(L, 2);
			modelCache.Scale = scale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ParentUObj(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// CheckObject requires a GameObject at index 2 before ParentUObj is assigned.
			GameObject parentUObj = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			modelCache.ParentUObj = parentUObj;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ParentUObj on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableCC(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// luaL_checkboolean requires a real boolean, so 0 or nil is rejected instead of being
			// treated as false.
			bool enableCC = LuaDLL.luaL_checkboolean(L, 2);
			modelCache.EnableCC = enableCC;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EnableCC on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ColCenter(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// The new center is read as a Vector3. ColHeight and ColRadius have no setter to pair
			// with it.
			Vector3 colCenter = ToLua.ToVector3(L, 2);
			modelCache.ColCenter = colCenter;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ColCenter on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Visible(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Same checked boolean read as set_EnableCC.
			bool visible = LuaDLL.luaL_checkboolean(L, 2);
			modelCache.Visible = visible;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Visible on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UpdateWhenOffScreen(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// A checked boolean read before the assignment.
			bool updateWhenOffScreen = LuaDLL.luaL_checkboolean(L, 2);
			modelCache.UpdateWhenOffScreen = updateWhenOffScreen;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UpdateWhenOffScreen on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsHiding(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Same checked boolean read before the assignment.
			bool isHiding = LuaDLL.luaL_checkboolean(L, 2);
			modelCache.IsHiding = isHiding;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHiding on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsOffScreen(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// A checked boolean read; a value of another type raises a Lua error here.
			bool isOffScreen = LuaDLL.luaL_checkboolean(L, 2);
			modelCache.IsOffScreen = isOffScreen;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsOffScreen on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsLockEquip(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// A checked boolean read; the equipment data itself goes in through RefreshEquipData,
			// not this field.
			bool isLockEquip = LuaDLL.luaL_checkboolean(L, 2);
			modelCache.IsLockEquip = isLockEquip;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsLockEquip on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CustomLightDir(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// The light direction is read as an unchecked Vector3 and assigned as given.
			Vector3 customLightDir = ToLua.ToVector3(L, 2);
			modelCache.CustomLightDir = customLightDir;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CustomLightDir on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RenderMatType(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// The boxed enum from CheckObject is unboxed by the cast, so index 2 must be a
			// ModelRenderMaterialType value, not a bare number.
			ZalnoRel.ModelRenderMaterialType renderMatType = (ZalnoRel.ModelRenderMaterialType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.ModelRenderMaterialType));
			modelCache.RenderMatType = renderMatType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RenderMatType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RenderAlpha(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Narrowed from double to float, so 0.5 stays exact while 0.3 is stored as the nearest
			// float, about 0.30000001192.
			float renderAlpha = (float)LuaDLL.luaL_checknumber(L, 2);
			modelCache.RenderAlpha = renderAlpha;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RenderAlpha on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OutlineType(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// The enum is read with a checked CheckObject and unboxed; a value of another type
			// raises an error before the assignment.
			ZalnoRel.EOutlineColorType outlineType = (ZalnoRel.EOutlineColorType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.EOutlineColorType));
			modelCache.OutlineType = outlineType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OutlineType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableShadowPlane(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Same checked boolean read as the other flag setters.
			bool enableShadowPlane = LuaDLL.luaL_checkboolean(L, 2);
			modelCache.EnableShadowPlane = enableShadowPlane;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EnableShadowPlane on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FollowShadowPoint(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Same checked boolean read as the other flag setters.
			bool followShadowPoint = LuaDLL.luaL_checkboolean(L, 2);
			modelCache.FollowShadowPoint = followShadowPoint;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FollowShadowPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ShadowType(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Checked against MoonSerializable.ShadowGradeType, the type the getter pushes.
			MoonSerializable.ShadowGradeType shadowType = (MoonSerializable.ShadowGradeType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.ShadowGradeType));
			modelCache.ShadowType = shadowType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShadowType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DisplayType(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Checked and unboxed as EModelDisplayType before the assignment.
			ZalnoRel.EModelDisplayType displayType = (ZalnoRel.EModelDisplayType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.EModelDisplayType));
			modelCache.DisplayType = displayType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DisplayType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EmotionEyeId(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// The number is truncated toward zero, so -3.9 becomes -3 and 4.99 becomes 4.
			int emotionEyeId = (int)LuaDLL.luaL_checknumber(L, 2);
			modelCache.EmotionEyeId = emotionEyeId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EmotionEyeId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EmotionMouthId(IntPtr L)
	{
		object obj = null;

		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MModel modelCache = (ZalnoRel.MModel)obj;
			// Same truncating read as set_EmotionEyeId.
			int emotionMouthId = (int)LuaDLL.luaL_checknumber(L, 2);
			modelCache.EmotionMouthId = emotionMouthId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EmotionMouthId on a nil value");
		}
		return result;
	}
}
