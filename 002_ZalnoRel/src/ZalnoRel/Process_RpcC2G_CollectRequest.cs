/*
 * Handles the reply to a collect request. For a collection entity, the result code and collection
 * id are sent to Lua first, on success or failure. On failure, the no-left-time and
 * system-not-open errors show no tip, the lack-of-count errors get specific tips, and other errors
 * show the generic error-code tip. Every failure then fires a cancel-select event on the entity if
 * it is loaded, and a timeout only fires that cancel event.
 */
using System;
using System.Collections.Generic;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
	// Token: 0x02001BF0 RID: 7152
	internal class Process_RpcC2G_CollectRequest
	{
		// Token: 0x06004A54 RID: 19028 RVA: 0x002125E8 File Offset: 0x002107E8
		public static void OnReply(CollectRequestArg oArg, CollectRequestRes oRes)
		{
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(oArg.CollectionUid, true);
			if (entity is MCollection)
			{
				MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<int, int>("COLLECT_COUNT_OVER", (int)oRes.Result, (entity as MCollection).Data.Id);
			}
			if (oRes.Result != ErrorCode.ErrSuccess)
			{
				if (oRes.Result != ErrorCode.ErrLifeSkillNoLeftTime && oRes.Result != ErrorCode.ErrCollectionSystemNotOpen)
				{
					// For a lack-of-count error on a banquet box, a "someone else is opening" tip
					// replaces the error code. The box ids are one real id plus a '|'-separated
					// list of fake ids from the guild activity table; for example, "12|13" adds 12
					// and 13. int.Parse throws on any entry that is not numeric.
					if (oRes.Result == ErrorCode.ErrCollectionLackNum && entity is MCollection)
					{
						int id = (entity as MCollection).Data.Id;
						List<int> list = new List<int>();
						list.Add(int.Parse(GuildActivityTable.singleton.GetBySetting("BanquetBoxCollectionRealOne").Value));
						string value = GuildActivityTable.singleton.GetBySetting("BanquetBoxCollectionFakeOne").Value;
						string[] array = StringEx.SplitAndTrim(value, new char[]
						{
							'|'
						});
						for (int i = 0; i < array.Length; i++)
						{
							list.Add(int.Parse(array[i]));
						}
						if (list.Contains(id))
						{
							MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("SOMEBODY_ELSE_IS_OPENING_BOX"));
						}
						else
						{
							MTipsUtils.ShowErrorCode(oRes.Result.ToString());
						}
					}
					else if (oRes.Result == ErrorCode.ErrOwnerTreasureCollectionLackNum)
					{
						// Each treasure lack-count error passes a config string as the tip
						// parameter, with null as the fallback when the key is missing.
						MTipsUtils.ShowErrorCodeAndParam(oRes.Result.ToString(), MSingleton<MGlobalConfig>.singleton.GetString("TreasurecollectionOwnerCollectedTimes", null));
					}
					else if (oRes.Result == ErrorCode.ErrOtherTreasureCollectionLackNum)
					{
						MTipsUtils.ShowErrorCodeAndParam(oRes.Result.ToString(), MSingleton<MGlobalConfig>.singleton.GetString("TreasurecollectionOnlyCollectedTimes", null));
					}
					else if (oRes.Result == ErrorCode.ErrOtherTreasureCollectionLackSumNum)
					{
						MTipsUtils.ShowErrorCodeAndParam(oRes.Result.ToString(), MSingleton<MGlobalConfig>.singleton.GetString("TreasurecollectionOtherCollectedTimes", null));
					}
					else
					{
						string text = oRes.Result.ToString();
						if (!string.IsNullOrEmpty(text))
						{
							MTipsUtils.ShowErrorCode(text);
						}
					}
				}
				if (entity != null)
				{
					MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CancelCollectSelect, entity, null);
				}
			}
		}

		// Token: 0x06004A55 RID: 19029 RVA: 0x0021289C File Offset: 0x00210A9C
		public static void OnTimeout(CollectRequestArg oArg)
		{
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(oArg.CollectionUid, true);
			if (entity != null)
			{
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CancelCollectSelect, entity, null);
			}
		}
	}
}
