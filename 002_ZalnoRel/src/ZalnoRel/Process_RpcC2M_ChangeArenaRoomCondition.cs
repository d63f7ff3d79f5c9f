using TALNEVEX;

namespace ZalnoRel
{
	// Token: 0x02001D55 RID: 7509
	internal class Process_RpcC2M_ChangeArenaRoomCondition
	{
		// Token: 0x06004E2A RID: 19978 RVA: 0x0005FD0F File Offset: 0x0005DF0F
		public static void OnReply(ChangeArenaRoomConditionArg oArg, ChangeArenaRoomConditionRes oRes)
		{
		}

		// Token: 0x06004E2B RID: 19979 RVA: 0x0005FD0F File Offset: 0x0005DF0F
		public static void OnTimeout(ChangeArenaRoomConditionArg oArg)
		{
		}
	}
}
