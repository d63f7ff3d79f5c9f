using TALNEVEX;

namespace ZalnoRel
{
	// Token: 0x02001A57 RID: 6743
	internal class Process_RpcC2G_CancelBuff
	{
		// Token: 0x060047B3 RID: 18355 RVA: 0x002021B6 File Offset: 0x002003B6
		public static void OnReply(CancelBuffArg oArg, CancelBuffRes oRes)
		{
		}

		// Token: 0x060047B4 RID: 18356 RVA: 0x002021B6 File Offset: 0x002003B6
		public static void OnTimeout(CancelBuffArg oArg)
		{
		}
	}
}
