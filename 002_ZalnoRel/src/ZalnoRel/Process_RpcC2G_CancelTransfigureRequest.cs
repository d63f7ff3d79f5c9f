using TALNEVEX;

namespace ZalnoRel
{
	/// <summary>
	/// Both callbacks do nothing; the reply and any timeout are dropped.
	/// </summary>
	internal class Process_RpcC2G_CancelTransfigureRequest
	{
		// Token: 0x06002BC7 RID: 11207 RVA: 0x00174BFD File Offset: 0x00172DFD
		public static void OnReply(CancelTransfigureArgs oArg, CancelTransfigureRes oRes)
		{
		}

		// Token: 0x06002BC8 RID: 11208 RVA: 0x00174BFD File Offset: 0x00172DFD
		public static void OnTimeout(CancelTransfigureArgs oArg)
		{
		}
	}
}
