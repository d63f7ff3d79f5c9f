/*
 * Shows the tip text stored in the error table for the packet's key through the Lua tips module.
 * If the key has no row, an error is logged instead. A null key does nothing.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
	// Token: 0x02001AA3 RID: 6819
	internal class Process_PtcG2C_ShowErrorCode
	{
		// Token: 0x06004651 RID: 18001 RVA: 0x0020634C File Offset: 0x0020454C
		public static void Process(PtcG2C_ShowErrorCode roPtc)
		{
			if (roPtc.Data.ErrorTableKey != null)
			{
				ErrorTable.RowData byId = ErrorTable.singleton.GetById(roPtc.Data.ErrorTableKey);
				if (byId != null)
				{
					MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", byId.Value);
				}
				else
				{
					MSingleton<MDebug>.singleton.AddErrorLog("ErrorTable not find ", new string[]
					{
						roPtc.Data.ErrorTableKey
					});
				}
			}
		}
	}
}
