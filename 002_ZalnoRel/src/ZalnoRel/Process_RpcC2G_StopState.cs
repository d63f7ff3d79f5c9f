using TALNEVEX;

namespace ZalnoRel
{
	// Token: 0x02001C25 RID: 7205
	internal class Process_RpcC2G_StopState
	{
		// Token: 0x06004B15 RID: 19221 RVA: 0x002021B6 File Offset: 0x002003B6
		public static void OnReply(StopStateArg oArg, StopStateRes oRes)
		{
		}

		// Token: 0x06004B16 RID: 19222 RVA: 0x002021B6 File Offset: 0x002003B6
		public static void OnTimeout(StopStateArg oArg)
		{
		}
	}
}
