/*
 * Routes a hatred-target notice for an entity to one of three displays, checked in order. A set
 * sync flag sends a boss-target message to Lua. A set arrow flag fires a Bezier arrow event toward
 * the hated entity. Otherwise a head expression is shown. Notices for entities that are not found
 * locally are ignored.
 */
using MoonCommonLib;
using MoonSerializable.HUDMesh;

namespace ZalnoRel
{
	// Token: 0x02001AD8 RID: 6872
	internal class Process_PtcG2C_HatredTargetNotify
	{
		// Token: 0x0600470F RID: 18191 RVA: 0x002084A8 File Offset: 0x002066A8
		public static void Process(PtcG2C_HatredTargetNotify roPtc)
		{
			ulong entityId = roPtc.Data.EntityId;
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(entityId, true);
			if (entity == null)
			{
				return;
			}
			if (roPtc.Data.UseSyncHatredTarget)
			{
				MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<ulong, ulong>("ENUM_BOSS_TARGET_CHANGE", entityId, roPtc.Data.BehatredEntityUuid);
			}
			else if (roPtc.Data.UseArrow)
			{
				MShowBezierArrowEventArgs @event = MEventPool<MShowBezierArrowEventArgs>.GetEvent();
				@event.beHatredEntityUuid = roPtc.Data.BehatredEntityUuid;
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ShowBeizerArrow, entity, @event);
			}
			else
			{
				int @int = MSingleton<MGlobalConfig>.singleton.GetInt("HatredExpression", 0);
				// A HatredExpression value of 0, which is also the fallback passed to GetInt,
				// means no expression is shown.
				if (@int == 0)
				{
					return;
				}
				MShowHeadExpressionEventArgs event2 = MEventPool<MShowHeadExpressionEventArgs>.GetEvent();
				event2.headexpressionId = @int;
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ShowHeadExpression, entity, event2);
			}
		}
	}
}
