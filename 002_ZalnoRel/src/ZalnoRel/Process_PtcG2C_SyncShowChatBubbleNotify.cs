using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
	// Token: 0x02001AD7 RID: 6871
	internal class Process_PtcG2C_SyncShowChatBubbleNotify
	{
		// Token: 0x0600470D RID: 18189 RVA: 0x0020835B File Offset: 0x0020655B
		public static void Process(PtcG2C_SyncShowChatBubbleNotify roPtc)
		{
			// Only logs an error; the bubble table this message relied on no longer exists.
			MSingleton<MDebug>.singleton.AddErrorLogF("@王五 DialogBubbleTable 表格删除了 PtcG2C_SyncShowChatBubbleNotify dont should used");
		}
	}
}
