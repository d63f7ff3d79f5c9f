using TALNEVEX;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
	// Token: 0x02001C55 RID: 7253
	internal class Process_RpcC2G_SingingRequest
	{
		// Token: 0x06004BA1 RID: 19361 RVA: 0x002175B6 File Offset: 0x002157B6
		public static void OnReply(SingingArg oArg, SingingRes oRes)
		{
			// Unlocks the player whatever the result, so the player is freed even when the request
			// failed.
			if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
			{
				MSingleton<MEntityMgr>.singleton.PlayerEntity.IsMovable = true;
				MSingleton<MEntityMgr>.singleton.PlayerEntity.IsWaitingForServer = false;
			}
		}

		// Token: 0x06004BA2 RID: 19362 RVA: 0x002175EF File Offset: 0x002157EF
		public static void OnTimeout(SingingArg oArg)
		{
			// A timeout must unlock too, or the player stays frozen waiting for a reply that never
			// comes.
			if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
			{
				MSingleton<MEntityMgr>.singleton.PlayerEntity.IsMovable = true;
				MSingleton<MEntityMgr>.singleton.PlayerEntity.IsWaitingForServer = false;
				Debug.Log("SingingRequeset TimeOut");
			}
		}
	}
}
