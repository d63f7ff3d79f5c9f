/*
 * Shows a server chat bubble above an entity's head. Team-channel bubbles from players outside the
 * local team are dropped, as are bubbles for entities that are not loaded. Literal content wins;
 * when it is empty, the localized text for ContentKey is used, and with neither nothing is shown.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
	// Token: 0x02001AD4 RID: 6868
	internal class Process_PtcG2C_ShowBubbleNotify
	{
		// Token: 0x06004709 RID: 18185 RVA: 0x00208290 File Offset: 0x00206490
		public static void Process(PtcG2C_ShowBubbleNotify roPtc)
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
			string text = null;
			if (string.IsNullOrEmpty(roPtc.Data.Content))
			{
				if (!string.IsNullOrEmpty(roPtc.Data.ContentKey))
				{
					text = MSingleton<Localization>.singleton.Get(roPtc.Data.ContentKey);
				}
			}
			else
			{
				text = roPtc.Data.Content;
			}
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			// Text is cut to its first 30 characters, so a 45-character message shows only its
			// first 30.
			if (text.Length > 30)
			{
				text = text.Substring(0, 30);
			}
			MHUDChatEventArgs @event = MEventPool<MHUDChatEventArgs>.GetEvent();
			@event.content = text;
			@event.show_time = roPtc.Data.ShowTime;
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_PlayerChat, entity, @event);
		}
	}
}
