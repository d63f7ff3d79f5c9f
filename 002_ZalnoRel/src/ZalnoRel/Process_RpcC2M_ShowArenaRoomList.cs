using TALNEVEX;

namespace ZalnoRel
{
	// Token: 0x02001D59 RID: 7513
	internal class Process_RpcC2M_ShowArenaRoomList
	{
		// Token: 0x06004E34 RID: 19988 RVA: 0x00225BB4 File Offset: 0x00223DB4
		public static void OnReply(ShowListArenaPvpArg oArg, ShowListArenaPvpRes oRes)
		{
		}

		// Token: 0x06004E35 RID: 19989 RVA: 0x0005FD0F File Offset: 0x0005DF0F
		public static void OnTimeout(ShowListArenaPvpArg oArg)
		{
		}
	}
}
