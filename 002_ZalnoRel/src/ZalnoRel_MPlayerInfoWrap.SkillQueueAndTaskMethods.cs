/*
 * Exposes skill, skill-queue, task-NPC, collection and combat-target methods of
 * ZalnoRel.MPlayerInfo to Lua as static callbacks on this partial wrapper class. Each callback
 * follows the same path. It checks how many values Lua passed and takes the MPlayerInfo receiver
 * from stack slot 1. It converts the remaining slots to C# values and calls the instance method of
 * the same name. It then pushes any result and returns how many values it left on the stack.
 * Exceptions from the C# side are caught and turned into Lua errors. The callbacks keep no state
 * of their own; everything lives in the MPlayerInfo instance that Lua passes in.
 */
using System;
using LuaInterface;

public partial class ZalnoRel_MPlayerInfoWrap
{
	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call these static methods under AOT
	/// compilation. The int each one returns is the number of results it pushed, so a call that
	/// only acts, such as ResetSkills, returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ResetSkills(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly one value is on the stack. That
			// value is the receiver itself when Lua uses method syntax, as in info:ResetSkills().
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must hold an MPlayerInfo, or CheckObject rejects it. The cast only re-types
			// the object that CheckObject returns.
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			mPlayerInfo.ResetSkills();
			return 0;
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error here, so it is reported on the Lua side
			// instead of unwinding through the native call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddSkillPoint(IntPtr L)
	{
		try
		{
			// Three values are expected: the receiver, a skill id and a point amount, all read as
			// numbers.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// Lua numbers arrive as doubles, and the int cast drops any fraction. A skill id of
			// 12.9 therefore reaches AddSkillPoint as 12, and the same truncation applies to
			// point.
			int skillID = (int)LuaDLL.luaL_checknumber(L, 2);
			int point = (int)LuaDLL.luaL_checknumber(L, 3);
			mPlayerInfo.AddSkillPoint(skillID, point);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCurrentSkillInfo(IntPtr L)
	{
		try
		{
			// The stack height selects the form. With 2 values Lua passed the receiver and a skill
			// id, and with 3 it also passed the passive flag.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
				int skillId = (int)LuaDLL.luaL_checknumber(L, 2);
				// The two-value form fixes isPassive to false, so info:GetCurrentSkillInfo(7)
				// gives the same result as info:GetCurrentSkillInfo(7, false).
				ZalnoRel.MSkillInfo o = mPlayerInfo.GetCurrentSkillInfo(skillId, false);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// This branch is reached only when the count is not 2. Only a count of exactly 3
				// goes on to the call.
				if (num == 3)
				{
					ZalnoRel.MPlayerInfo mPlayerInfo2 = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
					int skillId2 = (int)LuaDLL.luaL_checknumber(L, 2);
					bool isPassive = LuaDLL.luaL_checkboolean(L, 3);
					ZalnoRel.MSkillInfo o2 = mPlayerInfo2.GetCurrentSkillInfo(skillId2, isPassive);
					ToLua.PushObject(L, o2);
					return 1;
				}
				// Any other count raises a Lua error naming the method, for example a call with
				// only the receiver or with four values.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.GetCurrentSkillInfo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveSkillSlot(IntPtr L)
	{
		try
		{
			// Two values are expected: the receiver and the slot index.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The index is passed through as is. This wrapper does not check it against any slot
			// count, and it does not convert between Lua's 1-based and C#'s 0-based counting, so
			// the meaning of the number is left to MPlayerInfo.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			mPlayerInfo.RemoveSkillSlot(index);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveMainUISkillSlot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// As with RemoveSkillSlot, the slot number goes through unchanged after the fraction
			// is dropped.
			int cur_slot = (int)LuaDLL.luaL_checknumber(L, 2);
			mPlayerInfo.RemoveMainUISkillSlot(cur_slot);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetSkillInfoFromAutoSlot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The number in slot 2 is truncated to an int and passed as dragID, with no range
			// check here.
			int dragID = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MSkillInfo skillInfoFromAutoSlot = mPlayerInfo.GetSkillInfoFromAutoSlot(dragID);
			// The returned MSkillInfo is pushed as a C# object, so the callback reports one
			// result.
			ToLua.PushObject(L, skillInfoFromAutoSlot);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetSkillInfoFromSkillSlot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The index is passed through unchanged, with the same truncation as the other numeric
			// arguments.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MSkillInfo skillInfoFromSkillSlot = mPlayerInfo.GetSkillInfoFromSkillSlot(index);
			ToLua.PushObject(L, skillInfoFromSkillSlot);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetSkillRealTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The time is narrowed from double to float before the call.
			float time = (float)LuaDLL.luaL_checknumber(L, 2);
			float skillRealTime = mPlayerInfo.GetSkillRealTime(time);
			// The float result is widened to double for Lua, so Lua sees only float precision. A
			// float result of 0.1 reaches Lua as about 0.100000001490116.
			LuaDLL.lua_pushnumber(L, (double)skillRealTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RefreshAllSkillToSkillMap(IntPtr L)
	{
		try
		{
			// Only the receiver is taken; the call rebuilds state inside MPlayerInfo and pushes
			// nothing back.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			mPlayerInfo.RefreshAllSkillToSkillMap();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetSlotIndexBySkillId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int skillId = (int)LuaDLL.luaL_checknumber(L, 2);
			int slotIndexBySkillId = mPlayerInfo.GetSlotIndexBySkillId(skillId);
			// Widening int to long is lossless, so any int result, negative ones included, reaches
			// Lua unchanged as an integer.
			LuaDLL.lua_pushinteger(L, (long)slotIndexBySkillId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCombineSkillInfo(IntPtr L)
	{
		try
		{
			// The argument layout is the same as GetSkillInfoFromAutoSlot: the receiver, then a
			// dragID number truncated to int.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int dragID = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MSkillInfo combineSkillInfo = mPlayerInfo.GetCombineSkillInfo(dragID);
			ToLua.PushObject(L, combineSkillInfo);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CheckQueneHasSkill(IntPtr L)
	{
		try
		{
			// Lua must call this method by exactly the spelling CheckQueneHasSkill, because that
			// is how it is bound.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			bool b = mPlayerInfo.CheckQueneHasSkill();
			// The C# bool is pushed as a Lua boolean, so Lua can test it directly.
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int InitQueueIndex(IntPtr L)
	{
		try
		{
			// This call takes only the receiver and returns nothing; any index state it sets stays
			// inside MPlayerInfo.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			mPlayerInfo.InitQueueIndex();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetNextQueneSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// No arguments beyond the receiver are read. The next queued skill is chosen entirely
			// inside MPlayerInfo, and the result is pushed as an object.
			ZalnoRel.MSkillInfo nextQueneSkill = mPlayerInfo.GetNextQueneSkill();
			ToLua.PushObject(L, nextQueneSkill);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsQueueSkillNotNeedRefresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// dragId is truncated from the Lua number and passed on, and the bool result is pushed
			// as a Lua boolean.
			int dragId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = mPlayerInfo.IsQueueSkillNotNeedRefresh(dragId);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetNowQueneSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// This has the same shape as GetNextQueneSkill, but it calls GetNowQueneSkill. The two
			// differ only in the MPlayerInfo method they forward to.
			ZalnoRel.MSkillInfo nowQueneSkill = mPlayerInfo.GetNowQueneSkill();
			ToLua.PushObject(L, nowQueneSkill);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int JudNowQSkillInSelfCD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The drag id is read the same way as in IsQueueSkillNotNeedRefresh before the
			// cooldown query.
			int dragId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = mPlayerInfo.JudNowQSkillInSelfCD(dragId);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetTaskNpcPosition(IntPtr L)
	{
		try
		{
			// Three values are expected: the receiver, a scene id and an id, which identify the
			// cached position.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// Both ids are unsigned on the C# side. The double from Lua is cast to uint, and any
			// fraction is dropped.
			uint sceneId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint id = (uint)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector3 taskNpcPosition = mPlayerInfo.GetTaskNpcPosition(sceneId, id);
			// The Vector3 is pushed with ToLua.Push, which gives Lua ToLua's value form of a
			// vector rather than a reference to a C# object.
			ToLua.Push(L, taskNpcPosition);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CacheTaskNpcPosition(IntPtr L)
	{
		try
		{
			// Four values are expected: the receiver, scene id, id and the position to store. The
			// first three match GetTaskNpcPosition and RemoveTaskNpcPosition.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			uint sceneId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint id = (uint)LuaDLL.luaL_checknumber(L, 3);
			// Unlike the other arguments in this file, the position is read with ToVector3 rather
			// than a Check call.
			UnityEngine.Vector3 position = ToLua.ToVector3(L, 4);
			mPlayerInfo.CacheTaskNpcPosition(sceneId, id, position);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveTaskNpcPosition(IntPtr L)
	{
		try
		{
			// This uses the same (sceneId, id) layout as GetTaskNpcPosition, so Lua can pass the
			// same pair it used with CacheTaskNpcPosition.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			uint sceneId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint id = (uint)LuaDLL.luaL_checknumber(L, 3);
			mPlayerInfo.RemoveTaskNpcPosition(sceneId, id);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ClearTaskNpcPosition(IntPtr L)
	{
		try
		{
			// Only the receiver is taken; the clear acts on MPlayerInfo state and pushes nothing.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			mPlayerInfo.ClearTaskNpcPosition();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CheckCollection(IntPtr L)
	{
		try
		{
			// CheckCollection, AddCollectionWithTask and RemoveCollectionWithTask share one
			// layout: the receiver, a mapID and an actionId, both truncated to int.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int mapID = (int)LuaDLL.luaL_checknumber(L, 2);
			int actionId = (int)LuaDLL.luaL_checknumber(L, 3);
			bool b = mPlayerInfo.CheckCollection(mapID, actionId);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddCollectionWithTask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int mapID = (int)LuaDLL.luaL_checknumber(L, 2);
			int actionId = (int)LuaDLL.luaL_checknumber(L, 3);
			mPlayerInfo.AddCollectionWithTask(mapID, actionId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveCollectionWithTask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int mapID = (int)LuaDLL.luaL_checknumber(L, 2);
			int actionId = (int)LuaDLL.luaL_checknumber(L, 3);
			mPlayerInfo.RemoveCollectionWithTask(mapID, actionId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CheckCollectionByTarget(IntPtr L)
	{
		try
		{
			// The ByTarget family uses the same layout as above, but slot 3 is an entryId instead
			// of an actionId.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int mapID = (int)LuaDLL.luaL_checknumber(L, 2);
			int entryId = (int)LuaDLL.luaL_checknumber(L, 3);
			bool b = mPlayerInfo.CheckCollectionByTarget(mapID, entryId);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddCollectionWithTaskTarget(IntPtr L)
	{
		try
		{
			// This has the same layout as CheckCollectionByTarget, so the mapID and entryId given
			// here are the pair that call receives.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int mapID = (int)LuaDLL.luaL_checknumber(L, 2);
			int entryId = (int)LuaDLL.luaL_checknumber(L, 3);
			mPlayerInfo.AddCollectionWithTaskTarget(mapID, entryId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveCollectionWithTaskTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int mapID = (int)LuaDLL.luaL_checknumber(L, 2);
			int entryId = (int)LuaDLL.luaL_checknumber(L, 3);
			mPlayerInfo.RemoveCollectionWithTaskTarget(mapID, entryId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ClearCollection(IntPtr L)
	{
		try
		{
			// Only the receiver is taken; nothing is pushed back.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			mPlayerInfo.ClearCollection();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ClearTaskSceneObjActionID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			mPlayerInfo.ClearTaskSceneObjActionID();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddTaskSceneObjActionID(IntPtr L)
	{
		try
		{
			// Adding needs both taskUID and actionID.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int taskUID = (int)LuaDLL.luaL_checknumber(L, 2);
			int actionID = (int)LuaDLL.luaL_checknumber(L, 3);
			mPlayerInfo.AddTaskSceneObjActionID(taskUID, actionID);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveTaskSceneObjActionID(IntPtr L)
	{
		try
		{
			// Removing needs only the taskUID, so Lua passes two values here, not three.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			int taskUID = (int)LuaDLL.luaL_checknumber(L, 2);
			mPlayerInfo.RemoveTaskSceneObjActionID(taskUID);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetActionIdByTriggerUID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The lookup takes the same taskUID number used with AddTaskSceneObjActionID and
			// pushes the int result as a Lua integer.
			int taskUID = (int)LuaDLL.luaL_checknumber(L, 2);
			int actionIdByTriggerUID = mPlayerInfo.GetActionIdByTriggerUID(taskUID);
			LuaDLL.lua_pushinteger(L, (long)actionIdByTriggerUID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddTaskNpcAction(IntPtr L)
	{
		try
		{
			// Five values are expected. Slots 2 and 3 are numbers (scene id as uint, uid as int),
			// and slots 4 and 5 must be strings, which CheckString enforces.
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			uint sceneId = (uint)LuaDLL.luaL_checknumber(L, 2);
			int uid = (int)LuaDLL.luaL_checknumber(L, 3);
			// The action id is a string on this path, while GetTaskNpcActionId below returns an
			// int.
			string actionId = ToLua.CheckString(L, 4);
			string option = ToLua.CheckString(L, 5);
			mPlayerInfo.AddTaskNpcAction(sceneId, uid, actionId, option);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveTaskNpcAction(IntPtr L)
	{
		try
		{
			// Removal is keyed by scene id alone. The uid given to AddTaskNpcAction is not part of
			// this call.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			uint sceneId = (uint)LuaDLL.luaL_checknumber(L, 2);
			mPlayerInfo.RemoveTaskNpcAction(sceneId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ClearTaskNpcAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			mPlayerInfo.ClearTaskNpcAction();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetTaskNpcAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			uint sceneId = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The TaskNpcAction for the scene id is pushed as a C# object, so Lua reads its
			// members through the wrapper.
			ZalnoRel.TaskNpcAction o = mPlayerInfo.GetTaskNpcAction(sceneId);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetTaskNpcActionId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			uint sceneId = (uint)LuaDLL.luaL_checknumber(L, 2);
			int taskNpcActionId = mPlayerInfo.GetTaskNpcActionId(sceneId);
			// The int result is widened to long without loss before it is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, (long)taskNpcActionId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CheckFishTaskFinished(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// Only the receiver is taken; the bool answer is pushed as a Lua boolean.
			bool b = mPlayerInfo.CheckFishTaskFinished();
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CheckTaskFinished(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The task id is truncated from the Lua number to int before the check.
			int taskId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = mPlayerInfo.CheckTaskFinished(taskId);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCaptainTargets(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			// The return type is a Dictionary keyed by ulong with float values.
			System.Collections.Generic.Dictionary<ulong, float> captainTargets = mPlayerInfo.GetCaptainTargets();
			// PushSealed pushes the dictionary as C# userdata of this exact generic type, not as a
			// Lua table, so Lua uses the wrapped Dictionary members to read it.
			ToLua.PushSealed<System.Collections.Generic.Dictionary<ulong, float>>(L, captainTargets);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetAttackMeTargets(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerInfo mPlayerInfo = (ZalnoRel.MPlayerInfo)ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
			System.Collections.Generic.List<ulong> attackMeTargets = mPlayerInfo.GetAttackMeTargets();
			// The ulong list is likewise pushed as C# userdata of the sealed List type, not
			// converted to a Lua table.
			ToLua.PushSealed<System.Collections.Generic.List<ulong>>(L, attackMeTargets);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
