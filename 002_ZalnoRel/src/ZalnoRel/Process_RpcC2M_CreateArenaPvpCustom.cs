using TALNEVEX;

namespace ZalnoRel
{
	// Token: 0x02001D57 RID: 7511
	internal class Process_RpcC2M_CreateArenaPvpCustom
	{
		// Token: 0x06004E2F RID: 19983 RVA: 0x00225BD1 File Offset: 0x00223DD1
		public static void OnReply(CreateArenaPvpCustomArg oArg, CreateArenaPvpCustomRes oRes)
		{
		}

		// Token: 0x06004E30 RID: 19984 RVA: 0x0005FD0F File Offset: 0x0005DF0F
		public static void OnTimeout(CreateArenaPvpCustomArg oArg)
		{
		}
	}
}
