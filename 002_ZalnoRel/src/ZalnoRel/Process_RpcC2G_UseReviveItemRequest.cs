using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
	// Token: 0x02001B5C RID: 7004
	internal class Process_RpcC2G_UseReviveItemRequest
	{
		// Token: 0x06004674 RID: 18036 RVA: 0x0020AD65 File Offset: 0x00208F65
		public static void OnReply(UseReviveItemArgs oArg, UseReviveItemRes oRes)
		{
			// Unlocks the player on any reply, failed or not.
			if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
			{
				MSingleton<MEntityMgr>.singleton.PlayerEntity.IsMovable = true;
				MSingleton<MEntityMgr>.singleton.PlayerEntity.IsWaitingForServer = false;
			}
		}

		// Token: 0x06004675 RID: 18037 RVA: 0x0020AD9E File Offset: 0x00208F9E
		public static void OnTimeout(UseReviveItemArgs oArg)
		{
			// Same unlock on timeout so the player can move again.
			if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
			{
				MSingleton<MEntityMgr>.singleton.PlayerEntity.IsMovable = true;
				MSingleton<MEntityMgr>.singleton.PlayerEntity.IsWaitingForServer = false;
			}
		}
	}
}
