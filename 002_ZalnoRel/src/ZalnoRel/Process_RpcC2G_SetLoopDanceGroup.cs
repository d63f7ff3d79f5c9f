using TALNEVEX;

namespace ZalnoRel
{
	/// <summary>
	/// Both callbacks do nothing.
	/// </summary>
	internal class Process_RpcC2G_SetLoopDanceGroup
	{
		// Token: 0x06002B2C RID: 11052 RVA: 0x00172EB8 File Offset: 0x001710B8
		public static void OnReply(DanceGroupInfo oArg, SetLoopDanceRes oRes)
		{
		}

		// Token: 0x06002B2D RID: 11053 RVA: 0x00172EB8 File Offset: 0x001710B8
		public static void OnTimeout(DanceGroupInfo oArg)
		{
		}
	}
}
