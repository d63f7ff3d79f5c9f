/*
 * Shows a chat message as a head bubble over its sender. No bubble is shown for chat-room or
 * watch-room messages, for the player's own messages while watching a battle, for team messages
 * from outside the team, or for senders that are not loaded.
 */
using System;
using MoonCommonLib;
using MoonSerializable.HUDMesh;
using TALNEVEX;

namespace ZalnoRel
{
	// Token: 0x02001C79 RID: 7289
	internal class Process_PtcT2C_ChattingMsgNtf
	{
		// Token: 0x06004BF4 RID: 19444 RVA: 0x00219314 File Offset: 0x00217514
		public static void Process(PtcT2C_ChattingMsgNtf roPtc)
		{
			if (roPtc.Data.MsgHead.MsgType == ChatMsgType.ChatTypeChatRoom)
			{
				return;
			}
			if (roPtc.Data.MsgHead.MsgType == ChatMsgType.ChatTypeWatchRoom)
			{
				return;
			}
			if (MSingleton<MPlayerInfo>.singleton.IsWatchWar && roPtc.Data.MsgHead.SenderUid == MSingleton<MPlayerInfo>.singleton.UID)
			{
				return;
			}
			if (roPtc.Data.MsgHead.MsgType == ChatMsgType.ChatTypeTeam && !MSingleton<MPlayerInfo>.singleton.IsInSameTeam(roPtc.Data.MsgHead.SenderUid))
			{
				return;
			}
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(roPtc.Data.MsgHead.SenderUid, true);
			if (entity == null)
			{
				return;
			}
			string text = roPtc.Data.MsgContent;
			AudioChat audioPack = null;
			// The audio pack is attached only to audio-medium messages that carry audio data;
			// otherwise it stays null.
			if (roPtc.Data.Medium == ChatMediumType.Audio && roPtc.Data.Audio != null)
			{
				audioPack = roPtc.Data.Audio;
			}
			MHUDChatEventArgs @event = MEventPool<MHUDChatEventArgs>.GetEvent();
			@event.content = text;
			@event.extraParam = roPtc.Data.ExtraParam;
			@event.styleId = 1u;
			@event.audioPack = audioPack;
			// Any extra parameter of type 17 cancels the bubble after the pooled event has been
			// filled, so the event is never fired.
			foreach (ExtraParam extraParam in @event.extraParam)
			{
				if (extraParam.Type == 17)
				{
					return;
				}
			}
			// Word masking applies to every message type except system messages.
			@event.maskWord = (roPtc.Data.MsgHead.MsgType != ChatMsgType.ChatTypeSystem);
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_PlayerChat, entity, @event);
		}
	}
}
