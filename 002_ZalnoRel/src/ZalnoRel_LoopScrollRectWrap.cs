/*
 * Exposes ZalnoRel.LoopScrollRect, a UIBehaviour, to Lua through ToLua. Register maps each Lua
 * name to a static callback. Each callback checks the argument count, takes the component from
 * slot 1 and its arguments from the following slots, calls the matching C# member, pushes any
 * result and returns the number of values pushed. Methods with several overloads are told apart
 * only by lua_gettop, so the number of arguments, not their types, picks the C# overload. Fields
 * get a getter and setter pair, while members registered with a null setter are read-only from
 * Lua; exceptions become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class ZalnoRel_LoopScrollRectWrap
{
	public static void Register(LuaState L)
	{
		// UIBehaviour is named as the base that ToLua links this class to.
		L.BeginClass(typeof(ZalnoRel.LoopScrollRect), typeof(UnityEngine.EventSystems.UIBehaviour));
		// GetCacheParent and ShowBounds are static and must be called with a dot. Apart from __eq,
		// every other function here is an instance call made with a colon, with the component in
		// slot 1.
		L.RegFunction("GetCacheParent", GetCacheParent);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Release", Release);
		L.RegFunction("GetContentConstraintCount", GetContentConstraintCount);
		L.RegFunction("ShowCells", ShowCells);
		L.RegFunction("RefillCellsWithExistingCellStartIndex", RefillCellsWithExistingCellStartIndex);
		L.RegFunction("RefillCells", RefillCells);
		L.RegFunction("SetCellWithRightPosition", SetCellWithRightPosition);
		L.RegFunction("MoveToShowStart", MoveToShowStart);
		L.RegFunction("MoveToDown", MoveToDown);
		L.RegFunction("RefillCellsFromEnd", RefillCellsFromEnd);
		L.RegFunction("RefreshCells", RefreshCells);
		L.RegFunction("RefreshCell", RefreshCell);
		L.RegFunction("RefreshScrollCellWithCellIndex", RefreshScrollCellWithCellIndex);
		L.RegFunction("ClearActiveCells", ClearActiveCells);
		L.RegFunction("ResetScroll", ResetScroll);
		L.RegFunction("GetCellByIdx", GetCellByIdx);
		L.RegFunction("GetShowCellStartIndex", GetShowCellStartIndex);
		L.RegFunction("GetShowCellEndIndex", GetShowCellEndIndex);
		L.RegFunction("GetCellIndexWithShowIndex", GetCellIndexWithShowIndex);
		L.RegFunction("IsCellCanShowWithDataIndex", IsCellCanShowWithDataIndex);
		L.RegFunction("IsCellCanShowWithCellIndex", IsCellCanShowWithCellIndex);
		L.RegFunction("GetCellStartIndex", GetCellStartIndex);
		L.RegFunction("GetCellEndIndex", GetCellEndIndex);
		L.RegFunction("IsScrollRectExistingCellWithDataIndex", IsScrollRectExistingCellWithDataIndex);
		L.RegFunction("GetExistingCellIndexWithDataIndex", GetExistingCellIndexWithDataIndex);
		L.RegFunction("GetExistingDataIndexWithCellIndex", GetExistingDataIndexWithCellIndex);
		L.RegFunction("IsScrollRectExistingStartCell", IsScrollRectExistingStartCell);
		L.RegFunction("IsScrollRectExistingEndCell", IsScrollRectExistingEndCell);
		L.RegFunction("IsScrollRectExistingCellWithDirection", IsScrollRectExistingCellWithDirection);
		L.RegFunction("GetShowCount", GetShowCount);
		L.RegFunction("GetPreviousCellCount", GetPreviousCellCount);
		L.RegFunction("AddCell", AddCell);
		L.RegFunction("DeleteCell", DeleteCell);
		L.RegFunction("DeleteCellWithDataIndex", DeleteCellWithDataIndex);
		L.RegFunction("ChangeTotalCount", ChangeTotalCount);
		L.RegFunction("StopScroll", StopScroll);
		L.RegFunction("ScrollToCell", ScrollToCell);
		L.RegFunction("RefreshScrollCells", RefreshScrollCells);
		L.RegFunction("RefreshScrollCellsWithStartIndex", RefreshScrollCellsWithStartIndex);
		L.RegFunction("GetSurplusCellCount", GetSurplusCellCount);
		L.RegFunction("SetOnValueChangedMethod", SetOnValueChangedMethod);
		L.RegFunction("GetNormalizedPosition", GetNormalizedPosition);
		L.RegFunction("SetNormalizedPosition", SetNormalizedPosition);
		L.RegFunction("CalculateLayoutInputHorizontal", CalculateLayoutInputHorizontal);
		L.RegFunction("CalculateLayoutInputVertical", CalculateLayoutInputVertical);
		L.RegFunction("SetLayoutHorizontal", SetLayoutHorizontal);
		L.RegFunction("SetLayoutVertical", SetLayoutVertical);
		L.RegFunction("Rebuild", Rebuild);
		L.RegFunction("LayoutComplete", LayoutComplete);
		L.RegFunction("GraphicUpdateComplete", GraphicUpdateComplete);
		L.RegFunction("IsActive", IsActive);
		L.RegFunction("StopMovement", StopMovement);
		L.RegFunction("OnInitializePotentialDrag", OnInitializePotentialDrag);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("SetContentOffset", SetContentOffset);
		L.RegFunction("SetContentAnchoredPosition", SetContentAnchoredPosition);
		L.RegFunction("SetContentAnchoredPositionWithOffset", SetContentAnchoredPositionWithOffset);
		L.RegFunction("ShowBounds", ShowBounds);
		L.RegFunction("CheckLayout", CheckLayout);
		L.RegFunction("GetScrollSize", GetScrollSize);
		L.RegFunction("GetContentSize", GetContentSize);
		L.RegFunction("GetContentAnchoredPosition", GetContentAnchoredPosition);
		// __eq makes Lua's == between two scroll rect userdata compare them as UnityEngine.Object.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// From here on, each field getter reads the receiver from slot 1 without a type check, and
		// each setter reads the new value from slot 2.
		L.RegVar("IsHorizontal", get_IsHorizontal, set_IsHorizontal);
		L.RegVar("reverseDirection", get_reverseDirection, set_reverseDirection);
		L.RegVar("rubberScale", get_rubberScale, set_rubberScale);
		L.RegVar("cellStartIndex", get_cellStartIndex, set_cellStartIndex);
		L.RegVar("cellEndIndex", get_cellEndIndex, set_cellEndIndex);
		L.RegVar("OnEndDragCallback", get_OnEndDragCallback, set_OnEndDragCallback);
		L.RegVar("OnBeginDragCallback", get_OnBeginDragCallback, set_OnBeginDragCallback);
		L.RegVar("OnDragCallback", get_OnDragCallback, set_OnDragCallback);
		// totalCount, m_Dragging, Moveing, viewport and the seven layout entries at the end have a
		// null setter, so Lua can read them but never assign them.
		L.RegVar("totalCount", get_totalCount, null);
		L.RegVar("m_Dragging", get_m_Dragging, null);
		L.RegVar("Moveing", get_Moveing, null);
		L.RegVar("viewport", get_viewport, null);
		L.RegVar("content", get_content, set_content);
		L.RegVar("elasticity", get_elasticity, set_elasticity);
		L.RegVar("inertia", get_inertia, set_inertia);
		L.RegVar("decelerationRate", get_decelerationRate, set_decelerationRate);
		L.RegVar("scrollSensitivity", get_scrollSensitivity, set_scrollSensitivity);
		L.RegVar("Scrollbar", get_Scrollbar, set_Scrollbar);
		L.RegVar("ScrollbarVisibility", get_ScrollbarVisibility, set_ScrollbarVisibility);
		L.RegVar("minWidth", get_minWidth, null);
		L.RegVar("preferredWidth", get_preferredWidth, null);
		L.RegVar("flexibleWidth", get_flexibleWidth, null);
		L.RegVar("minHeight", get_minHeight, null);
		L.RegVar("preferredHeight", get_preferredHeight, null);
		L.RegVar("flexibleHeight", get_flexibleHeight, null);
		L.RegVar("layoutPriority", get_layoutPriority, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCacheParent(IntPtr L)
	{
		try
		{
			// No receiver and no arguments. rect:GetCacheParent() would put the component in slot
			// 1 and fail this check.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Transform o = ZalnoRel.LoopScrollRect.GetCacheParent();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// With the receiver counted, 4 values select Initialize with three delegates, and 5
			// values select the overload with a leading int. Passing the int with only two
			// delegates also gives 4 values, and it then fails at slot 2 because a number is not a
			// function.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				// CheckDelegate wraps the Lua function in slot 2 as a Func<int, GameObject>, so
				// that function must return a GameObject for each int it is given.
				System.Func<int, UnityEngine.GameObject> arg0 = (System.Func<int, UnityEngine.GameObject>)ToLua.CheckDelegate<System.Func<int, UnityEngine.GameObject>>(L, 2);
				System.Action<UnityEngine.GameObject> arg1 = (System.Action<UnityEngine.GameObject>)ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 3);
				// The third delegate receives a Transform and an int on each call from C#.
				System.Action<UnityEngine.Transform, int> arg2 = (System.Action<UnityEngine.Transform, int>)ToLua.CheckDelegate<System.Action<UnityEngine.Transform, int>>(L, 4);
				obj.Initialize(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				// The int cast truncates toward zero, so 3.9 becomes 3 and -1.5 becomes -1.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Func<int, UnityEngine.GameObject> arg1 = (System.Func<int, UnityEngine.GameObject>)ToLua.CheckDelegate<System.Func<int, UnityEngine.GameObject>>(L, 3);
				System.Action<UnityEngine.GameObject> arg2 = (System.Action<UnityEngine.GameObject>)ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 4);
				System.Action<UnityEngine.Transform, int> arg3 = (System.Action<UnityEngine.Transform, int>)ToLua.CheckDelegate<System.Action<UnityEngine.Transform, int>>(L, 5);
				obj.Initialize(arg0, arg1, arg2, arg3);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.LoopScrollRect.Initialize");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.Uninit();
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
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetContentConstraintCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int o = obj.GetContentConstraintCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowCells(IntPtr L)
	{
		try
		{
			// The count includes the receiver. 2 gives ShowCells(int), 3 gives (int, int), 4 adds
			// one bool and 5 adds two bools. A trailing nil still counts toward lua_gettop, so
			// rect:ShowCells(1, 2, nil) takes the bool overload and fails the boolean check on
			// slot 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Every ShowCells overload returns a float, which is widened to double and pushed,
				// so Lua always gets one number back.
				float o = obj.ShowCells(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				float o = obj.ShowCells(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// luaL_checkboolean requires a real boolean, so a truthy number such as 1 is
				// rejected.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				float o = obj.ShowCells(arg0, arg1, arg2);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 5)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				float o = obj.ShowCells(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.LoopScrollRect.ShowCells");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefillCellsWithExistingCellStartIndex(IntPtr L)
	{
		try
		{
			// With only the receiver, the parameterless overload runs. One extra value must be a
			// boolean and selects the other overload. Both return a float.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				float o = obj.RefillCellsWithExistingCellStartIndex();
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 2)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				float o = obj.RefillCellsWithExistingCellStartIndex(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.LoopScrollRect.RefillCellsWithExistingCellStartIndex");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefillCells(IntPtr L)
	{
		try
		{
			// 1 value calls RefillCells(); 2 passes one int; 3 passes an int then a bool. Each
			// overload's float result is pushed as one number.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				float o = obj.RefillCells();
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 2)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float o = obj.RefillCells(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				float o = obj.RefillCells(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.LoopScrollRect.RefillCells");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCellWithRightPosition(IntPtr L)
	{
		try
		{
			// Exactly one int after the receiver; fractional input is truncated by the cast.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCellWithRightPosition(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveToShowStart(IntPtr L)
	{
		try
		{
			// MoveToShowStart and MoveToDown take only the receiver and return nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.MoveToShowStart();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveToDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.MoveToDown();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefillCellsFromEnd(IntPtr L)
	{
		try
		{
			// Unlike RefillCells, neither overload returns a value, so the callback returns 0 and
			// the Lua call yields nothing.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				obj.RefillCellsFromEnd();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.RefillCellsFromEnd(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.LoopScrollRect.RefillCellsFromEnd");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshCells(IntPtr L)
	{
		try
		{
			// Refreshes without arguments; any extra value fails the count check of 1.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.RefreshCells();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshCell(IntPtr L)
	{
		try
		{
			// RefreshCell and RefreshScrollCellWithCellIndex each take one int after the receiver
			// and push nothing.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshCell(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshScrollCellWithCellIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshScrollCellWithCellIndex(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearActiveCells(IntPtr L)
	{
		try
		{
			// ClearActiveCells and ResetScroll take only the receiver.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.ClearActiveCells();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetScroll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.ResetScroll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCellByIdx(IntPtr L)
	{
		try
		{
			// The int index selects a cell, and the C# Transform result is pushed for Lua.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Transform o = obj.GetCellByIdx(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShowCellStartIndex(IntPtr L)
	{
		try
		{
			// The start and end index getters push their int through lua_pushinteger, so Lua sees
			// whole numbers.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int o = obj.GetShowCellStartIndex();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShowCellEndIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int o = obj.GetShowCellEndIndex();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCellIndexWithShowIndex(IntPtr L)
	{
		try
		{
			// One int in, one int out; a fractional show index is truncated before the lookup.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetCellIndexWithShowIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCellCanShowWithDataIndex(IntPtr L)
	{
		try
		{
			// Each IsCellCanShow method takes one int and pushes the C# bool as a Lua boolean.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsCellCanShowWithDataIndex(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCellCanShowWithCellIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsCellCanShowWithCellIndex(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCellStartIndex(IntPtr L)
	{
		try
		{
			// GetCellStartIndex and GetCellEndIndex are method counterparts of the cellStartIndex
			// and cellEndIndex fields registered further down; the wrapper does not link the two.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int o = obj.GetCellStartIndex();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCellEndIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int o = obj.GetCellEndIndex();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsScrollRectExistingCellWithDataIndex(IntPtr L)
	{
		try
		{
			// Data-index lookup: one int argument, boolean result.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsScrollRectExistingCellWithDataIndex(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetExistingCellIndexWithDataIndex(IntPtr L)
	{
		try
		{
			// The two GetExisting conversions each take one int index and push one int result.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetExistingCellIndexWithDataIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetExistingDataIndexWithCellIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetExistingDataIndexWithCellIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsScrollRectExistingStartCell(IntPtr L)
	{
		try
		{
			// The start-cell and end-cell checks take only the receiver and push a boolean.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			bool o = obj.IsScrollRectExistingStartCell();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsScrollRectExistingEndCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			bool o = obj.IsScrollRectExistingEndCell();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsScrollRectExistingCellWithDirection(IntPtr L)
	{
		try
		{
			// The direction flag in slot 2 must be an actual boolean because luaL_checkboolean
			// reads it.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			bool o = obj.IsScrollRectExistingCellWithDirection(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShowCount(IntPtr L)
	{
		try
		{
			// GetShowCount and GetPreviousCellCount take only the receiver and push an int.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int o = obj.GetShowCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPreviousCellCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int o = obj.GetPreviousCellCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddCell(IntPtr L)
	{
		try
		{
			// 1 value calls AddCell(); 2 values pass one int. Neither overload pushes a result.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				obj.AddCell();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.AddCell(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.LoopScrollRect.AddCell");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteCell(IntPtr L)
	{
		try
		{
			// DeleteCell has the same two forms as AddCell, chosen the same way by argument count.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				obj.DeleteCell();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.DeleteCell(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.LoopScrollRect.DeleteCell");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteCellWithDataIndex(IntPtr L)
	{
		try
		{
			// One int data index; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DeleteCellWithDataIndex(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeTotalCount(IntPtr L)
	{
		try
		{
			// Exactly one int after the receiver; 12.7 is passed as 12.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeTotalCount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopScroll(IntPtr L)
	{
		try
		{
			// StopScroll takes only the receiver.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.StopScroll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScrollToCell(IntPtr L)
	{
		try
		{
			// 2 values scroll to an index; 3 add a float; 4 also add a completion delegate. A
			// callback can only be given together with the float, because the delegate is read
			// from slot 4 alone.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.ScrollToCell(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.ScrollToCell(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// The Lua function in slot 4 is wrapped as a System.Action, so it is called with
				// no arguments and its return values are ignored.
				System.Action arg2 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 4);
				obj.ScrollToCell(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.LoopScrollRect.ScrollToCell");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshScrollCells(IntPtr L)
	{
		try
		{
			// RefreshScrollCells takes only the receiver; the WithStartIndex variant below adds
			// one int.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.RefreshScrollCells();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshScrollCellsWithStartIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshScrollCellsWithStartIndex(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSurplusCellCount(IntPtr L)
	{
		try
		{
			// GetSurplusCellCount pushes an int computed on the C# side.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			int o = obj.GetSurplusCellCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOnValueChangedMethod(IntPtr L)
	{
		try
		{
			// The Lua function is wrapped as Action<float>, so it receives one number each time C#
			// invokes it.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			System.Action<float> arg0 = (System.Action<float>)ToLua.CheckDelegate<System.Action<float>>(L, 2);
			obj.SetOnValueChangedMethod(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNormalizedPosition(IntPtr L)
	{
		try
		{
			// The normalized position comes back as a single float, not a vector.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			float o = obj.GetNormalizedPosition();
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNormalizedPosition(IntPtr L)
	{
		try
		{
			// The new position is narrowed from Lua's double to float before it is passed on.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetNormalizedPosition(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculateLayoutInputHorizontal(IntPtr L)
	{
		try
		{
			// The four layout calls CalculateLayoutInput and SetLayout, horizontal and vertical,
			// take only the receiver and return nothing.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.CalculateLayoutInputHorizontal();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculateLayoutInputVertical(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.CalculateLayoutInputVertical();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLayoutHorizontal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.SetLayoutHorizontal();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLayoutVertical(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.SetLayoutVertical();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Rebuild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			// The CanvasUpdate enum is read with the untyped CheckObject overload and unboxed by
			// the cast.
			UnityEngine.UI.CanvasUpdate arg0 = (UnityEngine.UI.CanvasUpdate)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.CanvasUpdate));
			obj.Rebuild(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LayoutComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			// LayoutComplete and GraphicUpdateComplete take only the receiver.
			obj.LayoutComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GraphicUpdateComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.GraphicUpdateComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsActive(IntPtr L)
	{
		try
		{
			// IsActive's bool is pushed as a Lua boolean.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			bool o = obj.IsActive();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopMovement(IntPtr L)
	{
		try
		{
			// StopMovement takes only the receiver.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.StopMovement();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnInitializePotentialDrag(IntPtr L)
	{
		try
		{
			// The four drag entry points each require exactly the receiver and a PointerEventData
			// in slot 2, checked by type before the call.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnInitializePotentialDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetContentOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			// SetContentOffset and SetContentAnchoredPosition read slot 2 as a Vector2 through
			// ToVector2 and pass the struct on.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.SetContentOffset(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetContentAnchoredPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.SetContentAnchoredPosition(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetContentAnchoredPositionWithOffset(IntPtr L)
	{
		try
		{
			// Exactly three values: the receiver, a number narrowed to float, and a real boolean.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetContentAnchoredPositionWithOffset(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowBounds(IntPtr L)
	{
		try
		{
			// This is static, with no receiver. Slot 1 must be a Transform and slot 2 a Bounds
			// read through StackTraits, so the call is LoopScrollRect.ShowBounds(t, b) with a dot.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			UnityEngine.Bounds arg1 = StackTraits<UnityEngine.Bounds>.Check(L, 2);
			ZalnoRel.LoopScrollRect.ShowBounds(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckLayout(IntPtr L)
	{
		try
		{
			// CheckLayout takes only the receiver.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			obj.CheckLayout();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetScrollSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			// GetScrollSize and GetContentSize each push one float.
			float o = obj.GetScrollSize();
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetContentSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			float o = obj.GetContentSize();
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetContentAnchoredPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)ToLua.CheckObject<ZalnoRel.LoopScrollRect>(L, 1);
			// This returns a single float, while SetContentAnchoredPosition takes a Vector2, so
			// Lua cannot pass one straight into the other.
			float o = obj.GetContentAnchoredPosition();
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Both operands are read without a type check and cast to UnityEngine.Object, so
			// comparing with a non-Unity userdata throws InvalidCastException and becomes a Lua
			// error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == treats a destroyed object as null, so two different destroyed scroll
			// rects compare equal here.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHorizontal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			bool ret = obj.IsHorizontal;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHorizontal on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsHorizontal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// IsHorizontal and reverseDirection only accept real booleans from Lua.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsHorizontal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHorizontal on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_reverseDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			bool ret = obj.reverseDirection;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reverseDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_reverseDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.reverseDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reverseDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rubberScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// rubberScale goes out as a double and comes back narrowed to float in the setter
			// below.
			float ret = obj.rubberScale;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rubberScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rubberScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.rubberScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rubberScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cellStartIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			int ret = obj.cellStartIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellStartIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cellStartIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// This callback only assigns the field and calls nothing else, so cells are not
			// refilled here. Fractions are truncated, so 4.5 is stored as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cellStartIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellStartIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cellEndIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			int ret = obj.cellEndIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellEndIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cellEndIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// Same as cellStartIndex: the field is set directly after truncation.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cellEndIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellEndIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnEndDragCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// The stored delegate is pushed as it is; if none is set, Lua gets whatever ToLua
			// pushes for a null delegate.
			System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData> ret = obj.OnEndDragCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnEndDragCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnEndDragCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// CheckDelegate wraps the Lua function as Action<LoopScrollRect, PointerEventData>.
			// The assignment replaces any earlier callback instead of adding to it.
			System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			obj.OnEndDragCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnEndDragCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnBeginDragCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData> ret = obj.OnBeginDragCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnBeginDragCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnBeginDragCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// OnBeginDragCallback has the same two-parameter shape and the same replace-on-assign
			// rule as OnEndDragCallback.
			System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			obj.OnBeginDragCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnBeginDragCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnDragCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			System.Action<ZalnoRel.LoopScrollRect> ret = obj.OnDragCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDragCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnDragCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// OnDragCallback is Action<LoopScrollRect> with one parameter, so a Lua handler here
			// receives only the scroll rect and no event data.
			System.Action<ZalnoRel.LoopScrollRect> arg0 = (System.Action<ZalnoRel.LoopScrollRect>)ToLua.CheckDelegate<System.Action<ZalnoRel.LoopScrollRect>>(L, 2);
			obj.OnDragCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDragCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// No setter exists for totalCount, so Lua cannot assign it directly.
			int ret = obj.totalCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_Dragging(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// m_Dragging and Moveing are pushed as booleans and are read-only from Lua.
			bool ret = obj.m_Dragging;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Dragging on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Moveing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			bool ret = obj.Moveing;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Moveing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_viewport(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// viewport is read-only, while content below also has a setter.
			UnityEngine.RectTransform ret = obj.viewport;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index viewport on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_content(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			UnityEngine.RectTransform ret = obj.content;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_content(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// The new content must pass a RectTransform type check in slot 2 before it is
			// assigned.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject<UnityEngine.RectTransform>(L, 2);
			obj.content = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_elasticity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			float ret = obj.elasticity;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index elasticity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_elasticity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// elasticity, decelerationRate and scrollSensitivity are all narrowed from Lua's
			// double to float on assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.elasticity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index elasticity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inertia(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			bool ret = obj.inertia;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inertia on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_inertia(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// inertia accepts only a real boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.inertia = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inertia on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_decelerationRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			float ret = obj.decelerationRate;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index decelerationRate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_decelerationRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.decelerationRate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index decelerationRate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scrollSensitivity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			float ret = obj.scrollSensitivity;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollSensitivity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scrollSensitivity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scrollSensitivity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollSensitivity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Scrollbar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			UnityEngine.UI.Scrollbar ret = obj.Scrollbar;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scrollbar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Scrollbar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// Slot 2 must pass a Scrollbar type check before it replaces the current reference.
			UnityEngine.UI.Scrollbar arg0 = (UnityEngine.UI.Scrollbar)ToLua.CheckObject<UnityEngine.UI.Scrollbar>(L, 2);
			obj.Scrollbar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scrollbar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ScrollbarVisibility(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			ZalnoRel.LoopScrollRect.eScrollbarVisibility ret = obj.ScrollbarVisibility;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollbarVisibility on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ScrollbarVisibility(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// The enum value is read with the untyped CheckObject overload and unboxed into
			// eScrollbarVisibility.
			ZalnoRel.LoopScrollRect.eScrollbarVisibility arg0 = (ZalnoRel.LoopScrollRect.eScrollbarVisibility)ToLua.CheckObject(L, 2, typeof(ZalnoRel.LoopScrollRect.eScrollbarVisibility));
			obj.ScrollbarVisibility = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollbarVisibility on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// The six size entries minWidth through flexibleHeight are read-only floats pushed as
			// Lua numbers.
			float ret = obj.minWidth;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preferredWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			float ret = obj.preferredWidth;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preferredWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flexibleWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			float ret = obj.flexibleWidth;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flexibleWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			float ret = obj.minHeight;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preferredHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			float ret = obj.preferredHeight;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preferredHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flexibleHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			float ret = obj.flexibleHeight;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flexibleHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_layoutPriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LoopScrollRect obj = (ZalnoRel.LoopScrollRect)o;
			// layoutPriority is the only integer among the layout entries, so it goes through
			// lua_pushinteger.
			int ret = obj.layoutPriority;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layoutPriority on a nil value");
		}
	}
}
