/*
 * Exposes ZalnoRel.MAttrComponent to Lua. Register builds a class table in which each method or
 * property name points at one static callback. Lua then calls a callback with the receiver at
 * stack index 1 and any arguments after it. Method callbacks check the argument count and types,
 * convert Lua numbers to int by truncation, call the component, and return 0 or 1 as the number of
 * pushed results. Overloaded methods pick a C# overload from the stack height. Property callbacks
 * come in get_/set_ pairs that fetch the receiver with ToObject, and Register must run on a state
 * before any of these names can be reached from Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds ZalnoRel.MAttrComponent into a ToLua state. Each static callback reads its arguments
/// from the Lua stack, calls the C# member and returns how many results it pushed. Every callback
/// catches all exceptions and hands them to toluaL_exception so that a C# failure becomes a Lua
/// error rather than escaping the native call boundary.
/// </summary>
public class ZalnoRel_MAttrComponentWrap
{
	/// <summary>
	/// Every registration has to sit between BeginClass and EndClass, so new entries must be added
	/// inside that bracket. Passing MComponent as the base type lets a lookup that finds no name
	/// here fall through to the base class's bindings. Each RegFunction name is the key Lua code
	/// uses, so renaming a string here breaks callers even when the C# method keeps its name.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MAttrComponent), typeof(ZalnoRel.MComponent));
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("OnDetachFromHost", new LuaCSFunction(OnDetachFromHost));
		L.RegFunction("OnAttachToHost", new LuaCSFunction(OnAttachToHost));
		L.RegFunction("OnStateSync", new LuaCSFunction(OnStateSync));
		L.RegFunction("GetAttr", new LuaCSFunction(GetAttr));
		L.RegFunction("SetAttr", new LuaCSFunction(SetAttr));
		L.RegFunction("ClearAttr", new LuaCSFunction(ClearAttr));
		L.RegFunction("SetWeaponEx", new LuaCSFunction(SetWeaponEx));
		L.RegFunction("SetBeiLuZi", new LuaCSFunction(SetBeiLuZi));
		L.RegFunction("SetWeapon", new LuaCSFunction(SetWeapon));
		L.RegFunction("SetHead", new LuaCSFunction(SetHead));
		L.RegFunction("SetHeadIconFrame", new LuaCSFunction(SetHeadIconFrame));
		L.RegFunction("SetHair", new LuaCSFunction(SetHair));
		L.RegFunction("SetEye", new LuaCSFunction(SetEye));
		L.RegFunction("SetEyeColor", new LuaCSFunction(SetEyeColor));
		L.RegFunction("SetFashion", new LuaCSFunction(SetFashion));
		L.RegFunction("SetOrnament", new LuaCSFunction(SetOrnament));
		L.RegFunction("SetOrnamentByType", new LuaCSFunction(SetOrnamentByType));
		L.RegFunction("SetOrnamentByIntType", new LuaCSFunction(SetOrnamentByIntType));
		L.RegFunction("SetBuffHair", new LuaCSFunction(SetBuffHair));
		L.RegFunction("SetOrnamentFake", new LuaCSFunction(SetOrnamentFake));
		// Lua constructs instances with MAttrComponent.New(), which maps to the constructor
		// callback below, not to a C# method named New.
		L.RegFunction("New", new LuaCSFunction(_CreateZalnoRel_MAttrComponent));
		// tostring(obj) in Lua is served by ToLua's shared op_ToString and not by any callback in
		// this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes the property read-only from Lua. ID, EntityID, Prefab, MiniMapIcon,
		// all six speed values, HPPercent, SPPercent, Species, PresentDataView,
		// CommonIdleAnimPath, EquipData, IsCombinedModel, IsMale and AttrList can be read but have
		// no set_ callback.
		L.RegVar("ID", new LuaCSFunction(get_ID), null);
		// Properties registered with both a getter and a setter accept plain assignment from Lua,
		// such as obj.Level = 10, which runs set_Level with the value at stack index 2.
		L.RegVar("EntityTableData", new LuaCSFunction(get_EntityTableData), new LuaCSFunction(set_EntityTableData));
		L.RegVar("EntityID", new LuaCSFunction(get_EntityID), null);
		L.RegVar("UID", new LuaCSFunction(get_UID), new LuaCSFunction(set_UID));
		L.RegVar("Name", new LuaCSFunction(get_Name), new LuaCSFunction(set_Name));
		L.RegVar("Prefab", new LuaCSFunction(get_Prefab), null);
		L.RegVar("DisplayWeight", new LuaCSFunction(get_DisplayWeight), new LuaCSFunction(set_DisplayWeight));
		L.RegVar("IsDead", new LuaCSFunction(get_IsDead), new LuaCSFunction(set_IsDead));
		L.RegVar("Level", new LuaCSFunction(get_Level), new LuaCSFunction(set_Level));
		L.RegVar("IsSelfMgrEntity", new LuaCSFunction(get_IsSelfMgrEntity), new LuaCSFunction(set_IsSelfMgrEntity));
		L.RegVar("MiniMapIcon", new LuaCSFunction(get_MiniMapIcon), null);
		L.RegVar("FightGroup", new LuaCSFunction(get_FightGroup), new LuaCSFunction(set_FightGroup));
		L.RegVar("RunSpeed", new LuaCSFunction(get_RunSpeed), null);
		L.RegVar("RealRunSpeed", new LuaCSFunction(get_RealRunSpeed), null);
		L.RegVar("RunAtorSpeed", new LuaCSFunction(get_RunAtorSpeed), null);
		L.RegVar("VehicleSpeed", new LuaCSFunction(get_VehicleSpeed), null);
		L.RegVar("BattleVehicleSpeed", new LuaCSFunction(get_BattleVehicleSpeed), null);
		L.RegVar("VehicleOrRunSpeed", new LuaCSFunction(get_VehicleOrRunSpeed), null);
		L.RegVar("MaxHP", new LuaCSFunction(get_MaxHP), new LuaCSFunction(set_MaxHP));
		L.RegVar("MaxSP", new LuaCSFunction(get_MaxSP), new LuaCSFunction(set_MaxSP));
		L.RegVar("HP", new LuaCSFunction(get_HP), new LuaCSFunction(set_HP));
		L.RegVar("SP", new LuaCSFunction(get_SP), new LuaCSFunction(set_SP));
		L.RegVar("DefType", new LuaCSFunction(get_DefType), new LuaCSFunction(set_DefType));
		L.RegVar("HPPercent", new LuaCSFunction(get_HPPercent), null);
		L.RegVar("SPPercent", new LuaCSFunction(get_SPPercent), null);
		L.RegVar("Species", new LuaCSFunction(get_Species), null);
		L.RegVar("TransfigureID", new LuaCSFunction(get_TransfigureID), new LuaCSFunction(set_TransfigureID));
		L.RegVar("ShapeshiftID", new LuaCSFunction(get_ShapeshiftID), new LuaCSFunction(set_ShapeshiftID));
		L.RegVar("PresentDataReal", new LuaCSFunction(get_PresentDataReal), new LuaCSFunction(set_PresentDataReal));
		L.RegVar("PresentDataView", new LuaCSFunction(get_PresentDataView), null);
		L.RegVar("CommonIdleAnimPath", new LuaCSFunction(get_CommonIdleAnimPath), null);
		L.RegVar("DefaultEquip", new LuaCSFunction(get_DefaultEquip), new LuaCSFunction(set_DefaultEquip));
		L.RegVar("EquipData", new LuaCSFunction(get_EquipData), null);
		L.RegVar("Hiding", new LuaCSFunction(get_Hiding), new LuaCSFunction(set_Hiding));
		L.RegVar("IsCombinedModel", new LuaCSFunction(get_IsCombinedModel), null);
		L.RegVar("IsMale", new LuaCSFunction(get_IsMale), null);
		L.RegVar("Freezing", new LuaCSFunction(get_Freezing), new LuaCSFunction(set_Freezing));
		L.RegVar("AttrList", new LuaCSFunction(get_AttrList), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MAttrComponent(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments Lua passed, and only the zero-argument
			// form is supported.
			int count = LuaDLL.lua_gettop(L);

			// MAttrComponent.New() gives count 0 and creates an object. MAttrComponent.New(1)
			// gives count 1 and falls through to luaL_throw.
			if (count == 0)
			{
				ZalnoRel.MAttrComponent obj = new ZalnoRel.MAttrComponent();
				// PushObject places the new instance on the stack as userdata, and returning 1
				// tells Lua that exactly one result is waiting there.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAttrComponent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Called as obj:Reset(), where colon syntax supplies the component as the single
			// argument. CheckArgsCount turns obj:Reset(x) into a Lua error instead of silently
			// dropping x.
			ToLua.CheckArgsCount(L, 1);
			// Index 1 is read with a type check against MAttrComponent, so calling Reset with dot
			// syntax and no receiver fails here before any component code runs.
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			obj.Reset();
			// Reset returns nothing, so 0 results are reported to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDetachFromHost(IntPtr L)
	{
		try
		{
			// Exactly one stack slot, the receiver, is allowed.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			obj.OnDetachFromHost();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnAttachToHost(IntPtr L)
	{
		try
		{
			// Two slots are required: the component at index 1 and the host object at index 2.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			// The host must be an MObject (or a subtype accepted by CheckObject). Any other
			// userdata at index 2 raises a Lua error before OnAttachToHost runs.
			ZalnoRel.MObject arg0 = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 2);
			obj.OnAttachToHost(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnStateSync(IntPtr L)
	{
		try
		{
			// Expects the receiver plus one dictionary argument, as in obj:OnStateSync(dict).
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			// The second argument is checked against IDictionary<AttrType, int>, so it has to be
			// an object of that dictionary type passed back from C#, such as the value read from
			// the AttrList property.
			System.Collections.Generic.IDictionary<TALNEVEX.AttrType, int> arg0 = (System.Collections.Generic.IDictionary<TALNEVEX.AttrType, int>)ToLua.CheckObject<System.Collections.Generic.IDictionary<TALNEVEX.AttrType, int>>(L, 2);
			obj.OnStateSync(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttr(IntPtr L)
	{
		try
		{
			// Two slots: the component and the attribute key.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			// The attribute key has to be a boxed TALNEVEX.AttrType enum value pushed from C#. A bare
			// Lua number is checked against that type and may be rejected.
			TALNEVEX.AttrType arg0 = (TALNEVEX.AttrType)ToLua.CheckObject(L, 2, typeof(TALNEVEX.AttrType));
			// The int result is pushed with lua_pushinteger, so Lua receives an integer value and
			// not a float.
			int o = obj.GetAttr(arg0);
			LuaDLL.lua_pushinteger(L, o);
			// One result is reported, matching the single push above.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAttr(IntPtr L)
	{
		try
		{
			// Three slots: the component, the attribute key and the new value.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			// The key follows the same rule as in GetAttr and must be a boxed AttrType, not a bare
			// number.
			TALNEVEX.AttrType arg0 = (TALNEVEX.AttrType)ToLua.CheckObject(L, 2, typeof(TALNEVEX.AttrType));
			// luaL_checknumber returns a double, and the cast to int truncates toward zero. A Lua
			// value of 3.9 is stored as 3, and -2.5 as -2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetAttr(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAttr(IntPtr L)
	{
		try
		{
			// ClearAttr takes no arguments beyond the receiver.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			obj.ClearAttr();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetWeaponEx(IntPtr L)
	{
		try
		{
			// The stack height chooses the C# overload. It counts the receiver too, so
			// obj:SetWeaponEx(5) gives count 2 and obj:SetWeaponEx(5, true) gives count 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// Both branches read the receiver and the id the same way and differ only in the
				// optional flag.
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				// The id is truncated toward zero, so 12.0 and 12.7 both select 12.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.SetWeaponEx(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Index 3 has to be a real Lua boolean. Passing nil or a number there is rejected
				// rather than treated as false or true.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetWeaponEx(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other height, such as obj:SetWeaponEx() with count 1 or four arguments with
				// count 5, ends in this Lua error carrying the method name.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAttrComponent.SetWeaponEx");
			}
		}
		catch (Exception e)
		{
			// The catch also covers exceptions thrown inside SetWeaponEx itself, which are
			// rethrown to Lua as errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBeiLuZi(IntPtr L)
	{
		try
		{
			// One numeric argument after the receiver is required; passing more or fewer raises an
			// error from CheckArgsCount.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			// The value is truncated to int before it reaches SetBeiLuZi.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetBeiLuZi(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetWeapon(IntPtr L)
	{
		try
		{
			// Same dispatch as SetWeaponEx: count 2 calls the one-argument overload and count 3
			// calls the overload that also takes a boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.SetWeapon(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The flag must be a Lua boolean, as in SetWeaponEx.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetWeapon(arg0, arg1);
				return 0;
			}
			else
			{
				// Unmatched argument counts raise this error instead of picking either overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAttrComponent.SetWeapon");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHead(IntPtr L)
	{
		try
		{
			// SetHead has a single form: the receiver plus one numeric id.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			// A non-numeric value at index 2 fails inside luaL_checknumber and surfaces as a Lua
			// error through the catch below.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetHead(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHeadIconFrame(IntPtr L)
	{
		try
		{
			// Single form: the receiver plus one numeric id.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetHeadIconFrame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHair(IntPtr L)
	{
		try
		{
			// Single form: the receiver plus one numeric id.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			// Fractions are dropped, so 101.5 from Lua is passed as 101.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetHair(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEye(IntPtr L)
	{
		try
		{
			// Single form: the receiver plus one numeric id.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetEye(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEyeColor(IntPtr L)
	{
		try
		{
			// Single form: the receiver plus one numeric value.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetEyeColor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFashion(IntPtr L)
	{
		try
		{
			// Count 2 calls SetFashion(id) and count 3 calls SetFashion(id, flag). For example,
			// obj:SetFashion(7, false) has three stack slots and takes the second branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.SetFashion(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetFashion(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count raises this error naming SetFashion.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAttrComponent.SetFashion");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOrnament(IntPtr L)
	{
		try
		{
			// Count 2 calls SetOrnament(id) and count 3 calls SetOrnament(id, flag).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.SetOrnament(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The optional third argument must be a Lua boolean.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetOrnament(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAttrComponent.SetOrnament");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOrnamentByType(IntPtr L)
	{
		try
		{
			// Both forms carry one more argument than SetOrnament because of the mount-part
			// argument, so the counts checked are 3 and 4 instead of 2 and 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				// As with the attribute key in GetAttr, the part must be a boxed ECombineMountPart
				// value, and a bare Lua number may be rejected here.
				ZalnoRel.ECombineMountPart arg0 = (ZalnoRel.ECombineMountPart)ToLua.CheckObject(L, 2, typeof(ZalnoRel.ECombineMountPart));
				// The ornament id is the third slot and is truncated to int.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.SetOrnamentByType(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				ZalnoRel.ECombineMountPart arg0 = (ZalnoRel.ECombineMountPart)ToLua.CheckObject(L, 2, typeof(ZalnoRel.ECombineMountPart));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The optional fourth slot must be a Lua boolean.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetOrnamentByType(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Counts other than 3 or 4 raise this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAttrComponent.SetOrnamentByType");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOrnamentByIntType(IntPtr L)
	{
		try
		{
			// Same shape as SetOrnamentByType, except the part arrives as a plain number instead
			// of an enum object, so scripts that hold only the numeric part value use this entry.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				// The part is truncated to int like any other numeric argument, so 2.0 and 2.9
				// both become 2.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.SetOrnamentByIntType(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The optional fourth slot must be a Lua boolean.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetOrnamentByIntType(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAttrComponent.SetOrnamentByIntType");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBuffHair(IntPtr L)
	{
		try
		{
			// Single form: the receiver plus one numeric id.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetBuffHair(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOrnamentFake(IntPtr L)
	{
		try
		{
			// SetOrnamentFake is static, so no receiver occupies index 1. It is called with dot
			// syntax as MAttrComponent.SetOrnamentFake(id, equipData, model), and the id sits at
			// index 1.
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// The equipment data must be an MEquipData object, such as the value read from the
			// EquipData property.
			ZalnoRel.MEquipData arg1 = (ZalnoRel.MEquipData)ToLua.CheckObject<ZalnoRel.MEquipData>(L, 2);
			// The model at index 3 is checked against MModel through the non-generic CheckObject
			// overload.
			ZalnoRel.MModel arg2 = (ZalnoRel.MModel)ToLua.CheckObject(L, 3, typeof(ZalnoRel.MModel));
			// No component instance is involved in this call.
			ZalnoRel.MAttrComponent.SetOrnamentFake(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// o is declared outside the try block so that the catch can pass it to toluaL_exception,
		// which receives the receiver (or null) alongside the nil-indexing message.
		object o = null;

		try
		{
			// ToObject does no type check of its own. A wrong type fails at the cast on the next
			// line, and a nil receiver yields null, which then fails when ID is read. Both cases
			// land in the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			uint ret = obj.ID;
			// A uint is pushed through lua_pushnumber. Every uint value up to 4294967295 is
			// exactly representable as a double, so no precision is lost.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EntityTableData(IntPtr L)
	{
		object o = null;

		try
		{
			// Same receiver handling as get_ID: no type check here, with a failed cast or a null
			// receiver caught below.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			ZalnoRel.EntityTable.RowData ret = obj.EntityTableData;
			// The row object is pushed as userdata with PushObject, so Lua sees the C# RowData
			// object rather than a Lua table.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityTableData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EntityID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// EntityID is an int and is pushed as a Lua integer, unlike ID, which goes through
			// lua_pushnumber.
			int ret = obj.EntityID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			ulong ret = obj.UID;
			// UID is a ulong, which can exceed 2^53 (9007199254740992), the largest range in which
			// a double holds every integer. Pushing it as a number would turn 2^53 + 1 into 2^53,
			// so tolua_pushuint64 is used instead.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The string is read from the component and pushed as a Lua string.
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Prefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Prefab is read-only from Lua; only this getter is registered for it.
			string ret = obj.Prefab;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Prefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DisplayWeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// DisplayWeight is an int pushed as a Lua integer; its setter truncates incoming
			// numbers to int.
			int ret = obj.DisplayWeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DisplayWeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsDead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// C# bool maps directly to a Lua boolean with lua_pushboolean.
			bool ret = obj.IsDead;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDead on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Level is pushed as a Lua integer; set_Level accepts any Lua number and truncates it.
			int ret = obj.Level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSelfMgrEntity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Pushed as a Lua boolean; the matching setter requires a boolean and rejects nil.
			bool ret = obj.IsSelfMgrEntity;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSelfMgrEntity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MiniMapIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// MiniMapIcon has no setter, so Lua can only read it.
			int ret = obj.MiniMapIcon;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MiniMapIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// FightGroup is pushed as a Lua integer.
			int ret = obj.FightGroup;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FightGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RunSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The float is widened to double for lua_pushnumber, so Lua sees its exact binary
			// value. For example, 0.1f arrives as about 0.10000000149, and Lua code comparing
			// speeds for equality against a literal like 0.1 will not match.
			float ret = obj.RunSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RealRunSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Same float-to-double widening as RunSpeed.
			float ret = obj.RealRunSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealRunSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RunAtorSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Same float-to-double widening as RunSpeed.
			float ret = obj.RunAtorSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunAtorSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VehicleSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Same float-to-double widening as RunSpeed.
			float ret = obj.VehicleSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattleVehicleSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Same float-to-double widening as RunSpeed.
			float ret = obj.BattleVehicleSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BattleVehicleSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VehicleOrRunSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Same float-to-double widening as RunSpeed; this value is read-only from Lua.
			float ret = obj.VehicleOrRunSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleOrRunSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxHP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// MaxHP is pushed as a Lua integer.
			int ret = obj.MaxHP;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxSP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// MaxSP is pushed as a Lua integer.
			int ret = obj.MaxSP;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxSP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// HP is pushed as a Lua integer; the value comes straight from the component's HP
			// property.
			int ret = obj.HP;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// SP is pushed as a Lua integer.
			int ret = obj.SP;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// DefType is an int here and is pushed as a Lua integer, not as an enum object.
			int ret = obj.DefType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HPPercent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// HPPercent is a float widened to double; it is computed by the component and has no
			// setter.
			float ret = obj.HPPercent;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HPPercent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SPPercent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// SPPercent is a float widened to double and is read-only from Lua.
			float ret = obj.SPPercent;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SPPercent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Species(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Species is typed as EntitySpecies and is pushed through the generic ToLua.Push
			// overload, unlike the int and bool properties, which use the typed LuaDLL push calls.
			ZalnoRel.EntitySpecies ret = obj.Species;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Species on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TransfigureID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// TransfigureID is pushed as a Lua integer.
			int ret = obj.TransfigureID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TransfigureID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShapeshiftID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// ShapeshiftID is pushed as a Lua integer.
			int ret = obj.ShapeshiftID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShapeshiftID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PresentDataReal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// PresentDataReal is writable through set_PresentDataReal, while PresentDataView below
			// is read-only.
			ZalnoRel.PresentTable.RowData ret = obj.PresentDataReal;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PresentDataReal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PresentDataView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The view row is pushed as userdata in the same way as PresentDataReal.
			ZalnoRel.PresentTable.RowData ret = obj.PresentDataView;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PresentDataView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CommonIdleAnimPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Pushed as a Lua string; the property has no setter.
			string ret = obj.CommonIdleAnimPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CommonIdleAnimPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultEquip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The default-equipment row is pushed as userdata; set_DefaultEquip accepts only a
			// DefaultEquipTable.RowData object back.
			ZalnoRel.DefaultEquipTable.RowData ret = obj.DefaultEquip;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultEquip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// EquipData is pushed as an MEquipData object, which is the type SetOrnamentFake
			// expects as its second argument.
			ZalnoRel.MEquipData ret = obj.EquipData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hiding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Hiding is pushed as a Lua boolean; its setter requires a boolean.
			bool ret = obj.Hiding;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hiding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsCombinedModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// IsCombinedModel has no setter.
			bool ret = obj.IsCombinedModel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCombinedModel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// IsMale has no setter.
			bool ret = obj.IsMale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Freezing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// Freezing is pushed as a Lua boolean.
			bool ret = obj.Freezing;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Freezing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// AttrList is typed as the concrete Dictionary<AttrType, int>, which also satisfies
			// the IDictionary parameter that OnStateSync checks for.
			System.Collections.Generic.Dictionary<TALNEVEX.AttrType,int> ret = obj.AttrList;
			// PushSealed pushes the dictionary as userdata of its exact type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EntityTableData(IntPtr L)
	{
		object o = null;

		try
		{
			// For assignments such as obj.EntityTableData = row, Lua places the receiver at index
			// 1 and the new value at index 2.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The new value is type-checked, so assigning a Lua table or a row of another table
			// type raises an error.
			ZalnoRel.EntityTable.RowData arg0 = (ZalnoRel.EntityTable.RowData)ToLua.CheckObject<ZalnoRel.EntityTable.RowData>(L, 2);
			obj.EntityTableData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityTableData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// tolua_checkuint64 reads the value at index 2 as a ulong, matching how get_UID pushes
			// it.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.UID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// CheckString reads the new name from index 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DisplayWeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The number is truncated to int, so obj.DisplayWeight = 2.6 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DisplayWeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DisplayWeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsDead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// A Lua boolean is required, so obj.IsDead = nil raises an error instead of storing
			// false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsDead = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDead on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// obj.Level = 9.99 stores 9, because the double is truncated toward zero.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsSelfMgrEntity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// A Lua boolean is required at index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSelfMgrEntity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSelfMgrEntity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FightGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The number is truncated to int before it is assigned.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FightGroup = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FightGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxHP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The number is truncated to int before it is assigned.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxHP = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxSP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The number is truncated to int before it is assigned.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxSP = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxSP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// obj.HP = -0.5 stores 0, since truncation toward zero discards the fraction on both
			// sides of zero.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HP = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The number is truncated to int before it is assigned.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SP = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DefType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// DefType is set from a plain number, matching the int that get_DefType pushes.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DefType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TransfigureID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The number is truncated to int before it is assigned.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TransfigureID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TransfigureID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShapeshiftID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The number is truncated to int before it is assigned.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShapeshiftID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShapeshiftID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PresentDataReal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The new value must be a PresentTable.RowData object, such as one read earlier from
			// PresentDataReal or PresentDataView.
			ZalnoRel.PresentTable.RowData arg0 = (ZalnoRel.PresentTable.RowData)ToLua.CheckObject<ZalnoRel.PresentTable.RowData>(L, 2);
			obj.PresentDataReal = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PresentDataReal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DefaultEquip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// The new value must be a DefaultEquipTable.RowData object.
			ZalnoRel.DefaultEquipTable.RowData arg0 = (ZalnoRel.DefaultEquipTable.RowData)ToLua.CheckObject<ZalnoRel.DefaultEquipTable.RowData>(L, 2);
			obj.DefaultEquip = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultEquip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Hiding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// A Lua boolean is required at index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Hiding = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hiding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Freezing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrComponent obj = (ZalnoRel.MAttrComponent)o;
			// A Lua boolean is required at index 2; as in the other setters, a nil receiver fails
			// at the assignment and is reported through the catch below.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Freezing = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Freezing on a nil value");
		}
	}
}
