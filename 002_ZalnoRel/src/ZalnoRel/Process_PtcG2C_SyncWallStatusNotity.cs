/*
 * Applies a wall's server state: it sets the air wall's enabled flag and adds or updates its
 * dynamic trigger, both by uuid. Cooking data is applied only while a cooking session is playing.
 * The trigger gets the carried item, or zeros when nothing is carried, and the pot gets its food
 * values and state. Prize data, when present, shows a special box.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
	internal class Process_PtcG2C_SyncWallStatusNotity
	{
		// Token: 0x06001BFE RID: 7166 RVA: 0x000BC21C File Offset: 0x000BA41C
		public static void Process(PtcG2C_SyncWallStatusNotity roPtc)
		{
			WallData data = roPtc.Data;
			MSingleton<MAirWallMgr>.singleton.SetWallStatus(data.Uuid, data.Enable);
			MSingleton<MSceneWallTriggerMgr>.singleton.AddOrUpdateDynamicWallTrigger(data.Uuid, data);
			if (MSingleton<MCookingMgr>.singleton.IsPlaying && data.CookData != null)
			{
				if (data.CookData.CarryItem != null)
				{
					MSingleton<MCookingMgr>.singleton.UpdateTrigger(data.Uuid, data.CookData.CarryItem.Id, data.CookData.CarryItem.State, data.CookData.LeftTime, data.CookData.EntityUuid);
				}
				else
				{
					MSingleton<MCookingMgr>.singleton.UpdateTrigger(data.Uuid, 0, 0, data.CookData.LeftTime, data.CookData.EntityUuid);
				}
				if (data.CookData.PotData != null)
				{
					int[] array = new int[data.CookData.PotData.Foods.Count];
					for (int i = 0; i < array.Length; i++)
					{
						array[i] = (int)data.CookData.PotData.Foods[i].Value;
					}
					MSingleton<MCookingMgr>.singleton.UpdatePot(data.Uuid, array, (int)data.CookData.PotData.PotState);
				}
			}
			if (data.PrizeData != null)
			{
				MSingleton<MSpecialBoxMgr>.singleton.ShowSpecialBoxByData(data);
			}
		}
	}
}
