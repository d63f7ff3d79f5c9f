/*
 * Exposes ZalnoRel.UISkillController to Lua scripts through tolua-style callbacks. Register builds
 * the class table once, mapping each Lua-visible name to a static callback here: method wrappers,
 * a zero-argument constructor, and getter/setter pairs for fields. Every method callback first
 * checks the exact argument count, then pulls the controller from slot 1 and typed arguments from
 * the following slots, calls the controller, and pushes at most one result. Field accessors come
 * in two kinds: static ones ignore slot 1 and read or write the class-wide value, while instance
 * ones resolve slot 1 as the controller before touching its member.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for ZalnoRel.UISkillController. Each callback reads its arguments from the Lua
/// stack and returns how many values it pushed back. Any .NET exception is caught and handed to
/// toluaL_exception, so it surfaces as a Lua error instead of unwinding through native code.
/// </summary>
public class ZalnoRel_UISkillControllerWrap
{
	/// <summary>
	/// Must run against a LuaState before any script uses UISkillController; every RegFunction and
	/// RegVar call has to sit between BeginClass and EndClass so the names land in this class table
	/// and not in another one.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type argument names MBaseUI as the base, so the Lua class is set up as
		// deriving from MBaseUI's binding and not as a standalone type.
		L.BeginClass(typeof(ZalnoRel.UISkillController), typeof(ZalnoRel.MBaseUI));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Update", Update);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("setSkillEnergy", setSkillEnergy);
		L.RegFunction("SetEffObj", SetEffObj);
		L.RegFunction("GetTargetFilterSkill", GetTargetFilterSkill);
		L.RegFunction("GetTargetFilterSkillIncludeAISelcetCache", GetTargetFilterSkillIncludeAISelcetCache);
		L.RegFunction("GetSlotPosition", GetSlotPosition);
		L.RegFunction("GetSlotIdx", GetSlotIdx);
		L.RegFunction("ShowBeginnerGuide", ShowBeginnerGuide);
		L.RegFunction("GetSkillSlotGameObjectBySkillId", GetSkillSlotGameObjectBySkillId);
		L.RegFunction("SetSlotPage", SetSlotPage);
		// Lua scripts create instances through the name New, which is wired to the constructor
		// callback below and not to a method of the controller.
		L.RegFunction("New", _CreateZalnoRel_UISkillController);
		// The __tostring metamethod is delegated to the shared ToLua helper, so printing a
		// controller from Lua uses the generic object formatting.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The FX_*, CTRL, SLOT_PAGE and HasShowTip entries are static on UISkillController, so
		// reading or writing them from Lua changes the one value shared by every controller
		// instance.
		L.RegVar("FX_CLASSICS_CHOOSE_ID", get_FX_CLASSICS_CHOOSE_ID, set_FX_CLASSICS_CHOOSE_ID);
		L.RegVar("FX_CLASSICS_CACHE_ID", get_FX_CLASSICS_CACHE_ID, set_FX_CLASSICS_CACHE_ID);
		L.RegVar("FX_QTE_SKILL_ID", get_FX_QTE_SKILL_ID, set_FX_QTE_SKILL_ID);
		L.RegVar("FX_DOUBLE_RELEASE_ID", get_FX_DOUBLE_RELEASE_ID, set_FX_DOUBLE_RELEASE_ID);
		L.RegVar("FX_COMMON_COOLDOWN_ID", get_FX_COMMON_COOLDOWN_ID, set_FX_COMMON_COOLDOWN_ID);
		L.RegVar("FX_COMMON_SWAP_ID", get_FX_COMMON_SWAP_ID, set_FX_COMMON_SWAP_ID);
		// Passing null for the setter registers these two string fields as read-only from Lua;
		// only a getter is exposed.
		L.RegVar("FX_QTE_COOLDOWN", get_FX_QTE_COOLDOWN, null);
		L.RegVar("FX_CD_FINISHED", get_FX_CD_FINISHED, null);
		L.RegVar("MAX_CTRL_THUMB_DIS", get_MAX_CTRL_THUMB_DIS, set_MAX_CTRL_THUMB_DIS);
		L.RegVar("MIN_CTRL_THUMB_DIS", get_MIN_CTRL_THUMB_DIS, set_MIN_CTRL_THUMB_DIS);
		L.RegVar("MAX_CTRL_SKILL_RANGE", get_MAX_CTRL_SKILL_RANGE, set_MAX_CTRL_SKILL_RANGE);
		L.RegVar("MIN_CTRL_SKILL_RANGE", get_MIN_CTRL_SKILL_RANGE, set_MIN_CTRL_SKILL_RANGE);
		L.RegVar("SLOT_PAGE_COUNT", get_SLOT_PAGE_COUNT, set_SLOT_PAGE_COUNT);
		L.RegVar("MAX_SLOT_PAGE", get_MAX_SLOT_PAGE, set_MAX_SLOT_PAGE);
		L.RegVar("HasShowTip", get_HasShowTip, set_HasShowTip);
		// From SlotScale on, the registered variables are instance members, and their callbacks
		// expect the controller object in slot 1.
		L.RegVar("SlotScale", get_SlotScale, set_SlotScale);
		// Instance field with no setter registered, so Lua can read SLOT_PAGE_PLAYERPREFS but has
		// no registered way to assign it.
		L.RegVar("SLOT_PAGE_PLAYERPREFS", get_SLOT_PAGE_PLAYERPREFS, null);
		L.RegVar("Panel", get_Panel, set_Panel);
		L.RegVar("SlotPage", get_SlotPage, set_SlotPage);
		L.RegVar("CastingSkill", get_CastingSkill, set_CastingSkill);
		L.RegVar("CastingOffset", get_CastingOffset, set_CastingOffset);
		L.RegVar("EffectOffset", get_EffectOffset, set_EffectOffset);
		L.RegVar("EffectLockCenter", get_EffectLockCenter, set_EffectLockCenter);
		L.RegVar("ThumbDownPos", get_ThumbDownPos, set_ThumbDownPos);
		L.RegVar("EffectLockTarget", get_EffectLockTarget, set_EffectLockTarget);
		L.RegVar("CastSlot", get_CastSlot, set_CastSlot);
		L.RegVar("CastSkillInfo", get_CastSkillInfo, set_CastSkillInfo);
		L.RegVar("SkillHandler", get_SkillHandler, set_SkillHandler);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code, which
	/// ahead-of-time compiled Mono and IL2CPP builds need for delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_UISkillController(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values the Lua caller passed; only a call with no
			// arguments builds an instance.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.UISkillController obj = new ZalnoRel.UISkillController();
				// The new controller is pushed as the single return value, hence the return of 1.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all is rejected, for example New(5) raises this Lua error and
				// creates nothing.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.UISkillController.New");
			}
		}
		catch (Exception e)
		{
			// The same catch pattern appears in every callback: the exception is converted into a
			// Lua error and its return value is handed back to the Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The expected count includes the controller itself, so Init takes exactly one value,
			// the object it is called on with colon syntax; a call with extra arguments is
			// rejected before the controller is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject with the generic type raises a Lua error if slot 1 is not a
			// UISkillController, so obj is resolved before any controller method runs.
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			obj.Init();
			// Init pushes nothing back to Lua, so zero results are reported.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Two values are required: the controller and one number, for example
			// controller:Update(0.016).
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			// Lua numbers arrive as double and are narrowed to float here, so a value such as
			// 0.016 loses precision beyond float range before reaching the controller.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLogout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			obj.OnLogout();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setSkillEnergy(IntPtr L)
	{
		try
		{
			// Three values are required: the controller, an integer-like number and a float-like
			// number, in that order.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			// The cast truncates toward zero, so a Lua value of 2.9 becomes 2 and -1.5 becomes -1
			// before setSkillEnergy sees it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.setSkillEnergy(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEffObj(IntPtr L)
	{
		try
		{
			// SetEffObj is static on the controller, so the three counted values are all real
			// arguments and none of them is a controller instance.
			ToLua.CheckArgsCount(L, 3);
			// Slot 1 must hold a GameObject; the non-generic CheckObject overload takes the
			// expected type as a runtime argument.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// ToVarObject accepts whatever Lua value is in slot 3 and converts it to a .NET object
			// without a type check, so the callee decides how to treat it.
			object arg2 = ToLua.ToVarObject(L, 3);
			ZalnoRel.UISkillController.SetEffObj(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTargetFilterSkill(IntPtr L)
	{
		try
		{
			// Three values are required: the controller, an MSkillCore in slot 2 and an MEntity in
			// slot 3; a wrong type in either slot raises a Lua error before the lookup runs.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			ZalnoRel.MSkillCore arg0 = (ZalnoRel.MSkillCore)ToLua.CheckObject<ZalnoRel.MSkillCore>(L, 2);
			ZalnoRel.MEntity arg1 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 3);
			ZalnoRel.MEntity o = obj.GetTargetFilterSkill(arg0, arg1);
			// The MEntity chosen by the controller is pushed as one result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTargetFilterSkillIncludeAISelcetCache(IntPtr L)
	{
		try
		{
			// Same argument layout as GetTargetFilterSkill; only the controller method called
			// differs, and both push one MEntity back.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			ZalnoRel.MSkillCore arg0 = (ZalnoRel.MSkillCore)ToLua.CheckObject<ZalnoRel.MSkillCore>(L, 2);
			ZalnoRel.MEntity arg1 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 3);
			ZalnoRel.MEntity o = obj.GetTargetFilterSkillIncludeAISelcetCache(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSlotPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The slot index is truncated from the Lua number before lookup, so 1.7 asks for slot
			// 1.
			UnityEngine.Vector3 o = obj.GetSlotPosition(arg0);
			// The Vector3 result is pushed with the Vector3 overload of Push, so Lua receives a
			// vector value.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSlotIdx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			// Slot 2 must hold an MCsUICom; the controller maps that UI component back to its
			// integer slot index.
			ZalnoRel.MCsUICom arg0 = (ZalnoRel.MCsUICom)ToLua.CheckObject<ZalnoRel.MCsUICom>(L, 2);
			int o = obj.GetSlotIdx(arg0);
			// The index is pushed as a Lua integer, the single value returned.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowBeginnerGuide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			// The number from slot 2 is truncated to int before ShowBeginnerGuide receives it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowBeginnerGuide(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillSlotGameObjectBySkillId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			// The skill id is truncated from the Lua number, so 1001.9 looks up skill 1001.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject o = obj.GetSkillSlotGameObjectBySkillId(arg0);
			// GameObject results go out through PushSealed, which is the helper chosen here for
			// sealed types; keep the push helper matched to the return type if this changes.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSlotPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 1);
			// The requested page is truncated to int before SetSlotPage is called.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// This calls the controller's SetSlotPage method, which is a separate route from
			// assigning the SlotPage field through the registered variable.
			obj.SetSlotPage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FX_CLASSICS_CHOOSE_ID(IntPtr L)
	{
		try
		{
			// Static getters read no argument from the stack; the value comes from the class, not
			// from any object in slot 1.
			LuaDLL.lua_pushinteger(L, ZalnoRel.UISkillController.FX_CLASSICS_CHOOSE_ID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FX_CLASSICS_CACHE_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ZalnoRel.UISkillController.FX_CLASSICS_CACHE_ID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FX_QTE_SKILL_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ZalnoRel.UISkillController.FX_QTE_SKILL_ID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FX_DOUBLE_RELEASE_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ZalnoRel.UISkillController.FX_DOUBLE_RELEASE_ID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FX_COMMON_COOLDOWN_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ZalnoRel.UISkillController.FX_COMMON_COOLDOWN_ID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FX_COMMON_SWAP_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ZalnoRel.UISkillController.FX_COMMON_SWAP_ID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FX_QTE_COOLDOWN(IntPtr L)
	{
		try
		{
			// The static string is pushed with lua_pushstring, so Lua receives a string, not a
			// wrapped .NET object.
			LuaDLL.lua_pushstring(L, ZalnoRel.UISkillController.FX_QTE_COOLDOWN);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FX_CD_FINISHED(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.UISkillController.FX_CD_FINISHED);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAX_CTRL_THUMB_DIS(IntPtr L)
	{
		try
		{
			// The float field widens to a Lua double without loss.
			LuaDLL.lua_pushnumber(L, ZalnoRel.UISkillController.MAX_CTRL_THUMB_DIS);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MIN_CTRL_THUMB_DIS(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, ZalnoRel.UISkillController.MIN_CTRL_THUMB_DIS);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAX_CTRL_SKILL_RANGE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, ZalnoRel.UISkillController.MAX_CTRL_SKILL_RANGE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MIN_CTRL_SKILL_RANGE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, ZalnoRel.UISkillController.MIN_CTRL_SKILL_RANGE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SLOT_PAGE_COUNT(IntPtr L)
	{
		try
		{
			// SLOT_PAGE_COUNT and MAX_SLOT_PAGE are pushed as Lua integers.
			LuaDLL.lua_pushinteger(L, ZalnoRel.UISkillController.SLOT_PAGE_COUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAX_SLOT_PAGE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ZalnoRel.UISkillController.MAX_SLOT_PAGE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasShowTip(IntPtr L)
	{
		try
		{
			// The static flag is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, ZalnoRel.UISkillController.HasShowTip);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SlotScale(IntPtr L)
	{
		// o is declared outside the try so the catch block can still pass whatever was resolved
		// from slot 1 into the error report.
		object o = null;

		try
		{
			// ToObject does no type check; if slot 1 holds another type the cast below throws, and
			// if it holds nil, obj is null and the member read throws, both ending in the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// The array reference is read as-is from the controller and pushed as one result.
			float[] ret = obj.SlotScale;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o along with the message lets the error report use the nil-index text when
			// the receiver turned out to be nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SLOT_PAGE_PLAYERPREFS(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// SLOT_PAGE_PLAYERPREFS is read from the instance even though it has no setter, and
			// the string is returned as a Lua string.
			string ret = obj.SLOT_PAGE_PLAYERPREFS;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SLOT_PAGE_PLAYERPREFS on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Panel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			ZalnoRel.SkillControllerPanel ret = obj.Panel;
			// The panel is pushed through PushSealed, the same helper used for GameObject results.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Panel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SlotPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// Reads the field directly; nothing here calls SetSlotPage or any other controller
			// method.
			int ret = obj.SlotPage;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotPage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CastingSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			ZalnoRel.MSkillCore ret = obj.CastingSkill;
			// The skill core currently held by the controller is pushed as one result.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CastingSkill on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CastingOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			UnityEngine.Vector3 ret = obj.CastingOffset;
			// Vector3 fields are pushed by value, so changing the returned vector in Lua does not
			// write back to the controller.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CastingOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EffectOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			UnityEngine.Vector3 ret = obj.EffectOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EffectLockCenter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			bool ret = obj.EffectLockCenter;
			// The flag is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectLockCenter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ThumbDownPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			UnityEngine.Vector3 ret = obj.ThumbDownPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThumbDownPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EffectLockTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			bool ret = obj.EffectLockTarget;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectLockTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CastSlot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			ZalnoRel.MCsUICom ret = obj.CastSlot;
			// MCsUICom goes out through the general Push overload, unlike the PushObject calls
			// used for MSkillCore and MSkillInfo.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CastSlot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CastSkillInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			ZalnoRel.MSkillInfo ret = obj.CastSkillInfo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CastSkillInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillHandler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			ZalnoRel.ISkillAbstractHandler ret = obj.SkillHandler;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FX_CLASSICS_CHOOSE_ID(IntPtr L)
	{
		try
		{
			// Static setters ignore slot 1 and take the new value from slot 2; a non-number there
			// raises a Lua error and leaves the field unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The assignment changes the value for every controller instance, because the field is
			// static.
			ZalnoRel.UISkillController.FX_CLASSICS_CHOOSE_ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FX_CLASSICS_CACHE_ID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.UISkillController.FX_CLASSICS_CACHE_ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FX_QTE_SKILL_ID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.UISkillController.FX_QTE_SKILL_ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FX_DOUBLE_RELEASE_ID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.UISkillController.FX_DOUBLE_RELEASE_ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FX_COMMON_COOLDOWN_ID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.UISkillController.FX_COMMON_COOLDOWN_ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FX_COMMON_SWAP_ID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.UISkillController.FX_COMMON_SWAP_ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MAX_CTRL_THUMB_DIS(IntPtr L)
	{
		try
		{
			// The new value is narrowed from double to float before being stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.UISkillController.MAX_CTRL_THUMB_DIS = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MIN_CTRL_THUMB_DIS(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.UISkillController.MIN_CTRL_THUMB_DIS = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MAX_CTRL_SKILL_RANGE(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.UISkillController.MAX_CTRL_SKILL_RANGE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MIN_CTRL_SKILL_RANGE(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.UISkillController.MIN_CTRL_SKILL_RANGE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SLOT_PAGE_COUNT(IntPtr L)
	{
		try
		{
			// Truncation applies here too, so assigning 3.8 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.UISkillController.SLOT_PAGE_COUNT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MAX_SLOT_PAGE(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.UISkillController.MAX_SLOT_PAGE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HasShowTip(IntPtr L)
	{
		try
		{
			// luaL_checkboolean takes the value from slot 2 as a boolean before it is stored.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			ZalnoRel.UISkillController.HasShowTip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SlotScale(IntPtr L)
	{
		object o = null;

		try
		{
			// Instance setters resolve the controller from slot 1 without a type check, as in the
			// getters, and take the new value from slot 2.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// CheckNumberArray converts the Lua value in slot 2 into a float array, raising a Lua
			// error if it cannot.
			float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
			obj.SlotScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Panel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// The panel is checked with the runtime-type overload of CheckObject, matching the
			// GameObject check in SetEffObj.
			ZalnoRel.SkillControllerPanel arg0 = (ZalnoRel.SkillControllerPanel)ToLua.CheckObject(L, 2, typeof(ZalnoRel.SkillControllerPanel));
			obj.Panel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Panel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SlotPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// Assigning 2.6 from Lua stores 2, because the number is truncated to int.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Writing the field directly does not go through the SetSlotPage method.
			obj.SlotPage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotPage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CastingSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// Slot 2 must resolve to MSkillCore, or a Lua error is raised before the field
			// changes.
			ZalnoRel.MSkillCore arg0 = (ZalnoRel.MSkillCore)ToLua.CheckObject<ZalnoRel.MSkillCore>(L, 2);
			obj.CastingSkill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CastingSkill on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CastingOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// ToVector3 reads a Vector3 from slot 2 and stores it into the controller's field.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.CastingOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CastingOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EffectOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.EffectOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EffectLockCenter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// A missing or non-boolean value in slot 2 is rejected by luaL_checkboolean before
			// assignment.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EffectLockCenter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectLockCenter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ThumbDownPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.ThumbDownPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThumbDownPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EffectLockTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EffectLockTarget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectLockTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CastSlot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// Slot 2 must resolve to MCsUICom, the same type GetSlotIdx accepts.
			ZalnoRel.MCsUICom arg0 = (ZalnoRel.MCsUICom)ToLua.CheckObject<ZalnoRel.MCsUICom>(L, 2);
			obj.CastSlot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CastSlot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CastSkillInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// Slot 2 must resolve to MSkillInfo before it replaces CastSkillInfo.
			ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
			obj.CastSkillInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CastSkillInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillHandler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UISkillController obj = (ZalnoRel.UISkillController)o;
			// The handler is checked against the ISkillAbstractHandler interface type, so any
			// object implementing it can be assigned from Lua.
			ZalnoRel.ISkillAbstractHandler arg0 = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 2);
			obj.SkillHandler = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillHandler on a nil value");
		}
	}
}
