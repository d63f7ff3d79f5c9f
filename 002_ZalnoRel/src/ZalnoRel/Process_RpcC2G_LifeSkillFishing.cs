/*
 * Handles the reply to a fishing request. A failure shows its error-code tip unless it is the
 * no-left-time error. A successful throw fires a start-fishing event on the player, carrying the
 * end time and reflex time from the throw info. Other successful options and timeouts do nothing.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
	// Token: 0x02001BB8 RID: 7096
	internal class Process_RpcC2G_LifeSkillFishing
	{
		// Token: 0x0600498D RID: 18829 RVA: 0x0020E48C File Offset: 0x0020C68C
		public static void OnReply(LifeSkillFishingArg oArg, LifeSkillFishingRes oRes)
		{
			if (oRes.Result != ErrorCode.ErrSuccess)
			{
				if (oRes.Result != ErrorCode.ErrLifeSkillNoLeftTime)
				{
					MTipsUtils.ShowErrorCode(oRes.Result.ToString());
				}
			}
			else
			{
				FishingType fishingType;
				FishingType option = oArg.Option;
				fishingType = option;
				if (fishingType == FishingType.Throw)
				{
					MStartFishEventArgs @event = MEventPool<MStartFishEventArgs>.GetEvent();
					@event.endTime = oRes.ThrowInfo.UpperTime;
					@event.reflexTime = oRes.ThrowInfo.ReflexTime;
					MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StartFishing, MSingleton<MEntityMgr>.singleton.PlayerEntity, @event);
				}
			}
		}

		// Token: 0x0600498E RID: 18830 RVA: 0x000AEC05 File Offset: 0x000ACE05
		public static void OnTimeout(LifeSkillFishingArg oArg)
		{
		}
	}
}
