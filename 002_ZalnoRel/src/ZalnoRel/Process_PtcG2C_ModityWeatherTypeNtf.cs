/*
 * Replaces the client's server-driven weather table with the packet's list, storing one weather
 * type per scene and time part after clearing the old entries. The weather is then recomputed, but
 * only when an environment manager exists and its current period is not None.
 */
using Google.Protobuf.Collections;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
	// Token: 0x02001B79 RID: 7033
	internal class Process_PtcG2C_ModityWeatherTypeNtf
	{
		// Token: 0x060046E9 RID: 18153 RVA: 0x0020A90C File Offset: 0x00208B0C
		public static void Process(PtcG2C_ModityWeatherTypeNtf roPtc)
		{
			MEnvironWeatherGM.ClearServerWeatherType();
			RepeatedField<SceneWeatherData> sceneWeatherList = roPtc.Data.SceneWeatherList;
			int i = 0;
			int count = sceneWeatherList.Count;
			while (i < count)
			{
				MEnvironWeatherGM.SetServerWeatherType(sceneWeatherList[i].SceneId, sceneWeatherList[i].TimePart, sceneWeatherList[i].WeatherType);
				i++;
			}
			if (MSingleton<MScene>.singleton.EnvironmentMgr != null && MSingleton<MScene>.singleton.EnvironmentMgr.CurPeriodType != MSceneEnvoriment.MPeriodType.None)
			{
				MEnvironWeatherGM.UpdateWeatherData();
			}
		}
	}
}
