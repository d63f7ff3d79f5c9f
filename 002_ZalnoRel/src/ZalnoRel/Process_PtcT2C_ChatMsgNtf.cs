/*
 * Shows a chat message as a bubble over the sender's entity. Team-channel messages from players
 * outside the local team are dropped, as are messages whose sender is not loaded. Unlike the
 * bubble notify, the content is passed through with no length cut and no localization.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
	// Token: 0x02002973 RID: 10611
	internal class Process_PtcT2C_ChatMsgNtf
	{
		// Token: 0x06005E2E RID: 24110 RVA: 0x002BB21C File Offset: 0x002B941C
		public static void Process(PtcT2C_ChatMsgNtf roPtc)
		{
			if (roPtc.Data.Channel == ChatChannel.Team && !MSingleton<MPlayerInfo>.singleton.IsInSameTeam(roPtc.Data.Uid))
			{
				return;
			}
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(roPtc.Data.Uid, true);
			if (entity == null)
			{
				return;
			}
			MHUDChatEventArgs @event = MEventPool<MHUDChatEventArgs>.GetEvent();
			@event.content = roPtc.Data.Content;
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_PlayerChat, entity, @event);
		}
	}
}
