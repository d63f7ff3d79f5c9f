using TALNEVEX;

namespace ZalnoRel
{
	// Token: 0x02001D54 RID: 7508
	internal class Process_RpcC2M_ActiveJoinArenaRoom
	{
		// Token: 0x06004E27 RID: 19975 RVA: 0x00225BB4 File Offset: 0x00223DB4
		public static void OnReply(ActiveJoinArenaRoomArg oArg, ActiveJoinArenaRoomRes oRes)
		{
		}

		// Token: 0x06004E28 RID: 19976 RVA: 0x0005FD0F File Offset: 0x0005DF0F
		public static void OnTimeout(ActiveJoinArenaRoomArg oArg)
		{
		}
	}
}
