using TALNEVEX;

namespace ZalnoRel
{
	// Token: 0x02001747 RID: 5959
	internal class Process_PtcM2C_ChattingMsgNotify
	{
		// Token: 0x060041C6 RID: 16838 RVA: 0x0000499B File Offset: 0x00002B9B
		public static void Process(PtcM2C_ChattingMsgNotify roPtc)
		{
		}
	}
}
