/*
 * Exposes MEventType constants to Lua. Each get_ method is a static callback with the
 * LuaCSFunction shape that pushes one fixed enum value onto the Lua stack at L and returns 1, so
 * Lua receives exactly that value. The getters read no arguments and share no state, so they can
 * be called in any order. IntToEnum works the other way, turning a Lua number at stack slot 1 into
 * an MEventType and pushing it back.
 */
using System;
using LuaInterface;

public partial class ZalnoRel_MEventTypeWrap
{
	
		/// <summary>
		/// The attribute names LuaCSFunction as the delegate type, which lets native Lua code call
		/// this static method directly. Every getter in this class carries the same attribute for
		/// that reason.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_PlayerStartCollect(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_PlayerStartCollect);
		// The return value is the count of results left on the Lua stack. 1 matches the single
		// Push above, and a different number would make Lua take the wrong values as results.
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_PlayerCollectSucc(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_PlayerCollectSucc);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_NpcCreate(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_NpcCreate);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_NpcDestroy(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_NpcDestroy);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_UpdateMapDebugInfoVisible(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_UpdateMapDebugInfoVisible);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_ForceUpdateMiniMapIcon(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_ForceUpdateMiniMapIcon);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_UpdateMapBg(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_UpdateMapBg);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_UpdateStoneFx(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_UpdateStoneFx);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEvent_ShowBeizerArrow(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ShowBeizerArrow);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEvent_SetCameraOnlySlowFollow(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_SetCameraOnlySlowFollow);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEvent_NotifyCutsceneImageShot(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_NotifyCutsceneImageShot);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OpenSkyBox(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OpenSkyBox);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_DelayCloseSkyBoxTime(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_DelayCloseSkyBoxTime);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEvent_UnitFadeIn(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_UnitFadeIn);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEvent_UnitFadeOut(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_UnitFadeOut);
		return 1;
	}
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEvent_SpecialSkyColorChange(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_SpecialSkyColorChange);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEvent_UpdateCollectTimes(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_UpdateCollectTimes);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_MediaPlayerEvent(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_MediaPlayerEvent);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEvent_TriggerGroupEventStart(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_TriggerGroupEventStart);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEvent_TriggerGroupEventInit(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_TriggerGroupEventInit);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEvent_TriggerGroupEventFromServer(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_TriggerGroupEventFromServer);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEvent_TriggerGroupEventEnd(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_TriggerGroupEventEnd);
		return 1;
	}

	/// <summary>
	/// Lets Lua turn a raw integer into a typed MEventType, for example to compare with values from
	/// the getters above. Only stack slot 1 is read, and any further arguments are ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 when slot 1 is missing or cannot be converted to a number. The
		// cast truncates toward zero, so 4.9 becomes 4 and -1.5 becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// An enum cast performs no range check, so 9999 produces an MEventType holding 9999 even
		// when no named member has that value.
		ZalnoRel.MEventType o = (ZalnoRel.MEventType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
