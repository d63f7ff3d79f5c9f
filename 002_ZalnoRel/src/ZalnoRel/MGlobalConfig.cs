/*
 * Reads named string values from the global table into typed fields of a singleton, so game code
 * reads fields instead of parsing table text each time. Preload sets the role count and then
 * PreCompute fills the cached fields; PreloadEnum does the same after one yield when driven as an
 * enumerator. The getters share one path: GetValueByKey logs a missing key, and each typed getter
 * then returns the caller's default, also logging values that fail to parse. The list helpers
 * split a value on '|' and '=' and convert each piece, and six effect maps pair a fight group with
 * an effect id.
 */
using System.Collections;
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
	// 客户端全局配置，从GlobalTable读取
	public class MGlobalConfig : MSingleton<MGlobalConfig>
	{
		/// <summary>
		/// Separator sets for StringEx.SplitAndTrim: '=' splits the parts of one entry, '|' splits
		/// entries, and AllSeparators splits on both at once into one flat list.
		/// </summary>
		public readonly static char[] SequenceSeparator = new char[] { '=' };
		public readonly static char[] ListSeparator = new char[] { '|' };
		public readonly static char[] AllSeparators = new char[] { '|', '=' };
		public readonly static char[] SpaceSeparator = new char[] { ' ' };
		public readonly static char[] TabSeparator = new char[] { ' ', '\t' };

		#region member variable
		//生活技能自动采集 暂时定义到配置表里 对应的buff ID
		public int AutoCollectLifeSkillGardenBuff = 0;
		public int AutoCollectLifeSkillMiningBuff = 0;
		public float AutoGatheringGap = 0.5f;
		public float FishingMaxCastingDistance = 0f;
		public float FishingMinTimeAfterCasting = 0f;
		public float LoginBlockTime;
		public string[] SkillChangeColor;

		public int PINGInterval = 3;

		public uint SettingEnum = 0;

		public uint weathersStartStamp;
		public int chooseTargetMaxDistance;
		//常量WeatherRate 天气前进时间  
		public int weatherTimeRate;
		//常量WeatherPart 天气段数  以及每段多少秒  0=60
		public int[] weatherPeriods;

		//场景配置年度默认温度
		public int sceneDefaultOriginTemperature;

		//场景配置年度默认热点温度
		public int sceneDefaultHotTemperature;

		//场景配置年度默认冷点温度
		public int sceneDefaultColdTemperature;

		//视野范围内多少米敌人会头顶标红
		public float rangeOfEnemyDisplay;

		//战斗中角色无操作持续多久离开战斗
		public float fightingRoleContinueTime;

		//npc脚本释放持续时间
		public float[] arrNpcScriptTime;

		//战斗血量百分比阀值，用于判断Low状态
		public float lowBloodLine;

		//战斗血量百分比阀值，用于判断VeryLow状态
		public float veryLowBloodLine;

		/// <summary>
		/// The initializer 9068 holds only until PreCompute runs; after that, a missing
		/// ChatRoomBuff key gives 0 because GetInt is called with default 0.
		/// </summary>
		public int ChatRoomBuff = 9068;

		public float OnWaveResetTime = 0.33333334f;

		/// <summary>
		/// PreCompute reloads MvpShowIconDistance and MiniShowIconDistance with a default of 9. It
		/// does not set BossShowIconDistance, which keeps its initializer.
		/// </summary>
		public float MvpShowIconDistance = 9f;
		public float MiniShowIconDistance = 9f;
		public float BossShowIconDistance = 9f;

		//技能头顶仇恨掉落特效偏移xyz position
		public float[] hatredFxOffsetPosition;

		public float AlphaChangeTime = 1f;

		//自动挂机时候立即释放技能也是按照一定频率释放的
		public float btnClickDuration;
		public float[] autoBattleradius;
		/// <summary>
		/// Private and read only through GetCameraFxViewRadius. PreCompute loads it with a default
		/// of 10.
		/// </summary>
		private float camerafxviewradius;

		public float npcBornTransparentTime;

		public float showPlayerAvatarTime;

		/// <summary>
		/// PreCompute reloads EagleHeight, EagleX, EagleZ and FollowDistance with a default of 0,
		/// so a missing key replaces the 2.4 and 1.5 initializers with 0.
		/// </summary>
		public float EagleHeight = 2.4f;

		public float EagleX = 0f;

		public float EagleZ = 0f;

		public float FollowDistance = 1.5f;
		#endregion

		#region Private
		/// <summary>
		/// Shared lookup behind every getter. A found row yields its raw Value string; a missing
		/// key logs an error and returns false with value null, which makes each caller fall back
		/// to its default.
		/// </summary>
		private bool GetValueByKey(string key, out string value)
		{
			GlobalTable.RowData rowData = GlobalTable.singleton.GetByName(key);
			if (rowData != null)
			{
				value = rowData.Value;
				return true;
			}
			else
			{
				MDebug.singleton.AddErrorLogF("GlobalTable 找不到key[{0}] @策划", key);
				value = null;
				return false;
			}
		}

		#endregion

		#region Network
		public float netRpcDelay;
		public float netRpcTimeout;
		public float netBigRpcTimeout;
		public float netSyncTimeout;
		public int netSyncTimeoutCount; //同步超时次数 1次弹窗  超过2次 弹窗
		public float netPingDuration;
		public int reconnectCount;
		public int recvOverflowLen;
		public int sendBufferLen;
		public int recvBufferUnzipLen;
		public int recvBufferZipLen;
		public int sendBufferSize;
		public int recvBufferSize;
		#endregion

		// 异步预加载的方式取config信息
		internal IEnumerator PreloadEnum()
		{
			// Yields once before loading, so whoever drives the enumerator runs Preload on its
			// second MoveNext.
			yield return null;

			Preload();
		}
		public void Preload()
		{
			// 设定最大接受角色数量
			MGameContext.singleton.RoleCount = GetInt("MaxRole", 0);

			//预先计算一些需要快速访问的值
			PreCompute();
		}

		// 计算一些需要快速访问的值，需要放到Start或者Awake中或自定义的Init中，不要放到静态变量的init里（Main之前调用会空值）
		private void PreCompute()
		{
			//生活技能自动采集 暂时定义到配置表里 对应的buff ID
			AutoCollectLifeSkillGardenBuff = GetInt("AutoGatheringBuffID", 0);
			AutoCollectLifeSkillMiningBuff = GetInt("AutoMiningBuffID", 0);
			AutoGatheringGap = GetFloat("AutoGatheringGap", 0f);

			// 天气问题
			weathersStartStamp = GetUInt("WeatherStartPoint", 0);
			weatherTimeRate = GetInt("WeatherRate", 0);
			// WeatherPart is split on both separators into one flat int array; a value such as
			// '0=60' gives {0, 60}.
			weatherPeriods = GetSequenceOrVectorInt("WeatherPart");

			// 场景温度问题
			sceneDefaultOriginTemperature = GetInt("DefaultTemp", 0);
			sceneDefaultHotTemperature = GetInt("DefaultHotPoint", 0);
			sceneDefaultColdTemperature = GetInt("DefaultColdPoint", 0);

			// 选中范围问题
			chooseTargetMaxDistance = GetInt("MaxChooseRange", 0);

			// 体现选中范围值
			rangeOfEnemyDisplay = GetFloat("RangeOfEnemyDisplay", 0f);
			//战斗中无操作离开战斗
			fightingRoleContinueTime = GetFloat("FightingRoleContinueTime", 0);

			//抛竷最大距离
			FishingMaxCastingDistance = GetFloat("FishingMaxCastingDistance", 0f);
			//抛竿后等待最短时间
			FishingMinTimeAfterCasting = GetFloat("FishingMinTimeAfterCasting", 0);

			// npc脚本时间
			arrNpcScriptTime = AnalysisTableToFloat("NpcScriptTime", SequenceSeparator);

			// 进入自动战斗的范围
			autoBattleradius = AnalysisTableToFloat("AutoBattleRangeRadius", ListSeparator);

			// 玩家血条变色(左上) 代替UI_PLAYER_LOWHP_RATIO 常量
			lowBloodLine = GetFloat("LowBloodLine", 0f);

			// 玩家血条变色(左上) 代替UI_PLAYER_VERYLOWHP_RATIO 常量
			veryLowBloodLine = GetFloat("VeryLowBloodLine", 0f);

			//聊天涂鸦传播卡人物脸上显示buff
			ChatRoomBuff = GetInt("ChatRoomBuff", 0);

			//onWave间接时间，这段时间是为了让tts播放完毕
			OnWaveResetTime = GetFloat("OnWaveResetTime", 0.33333334f);
			
			//副本Mvp头顶Icon可见距离
			MvpShowIconDistance = GetFloat("MvpShowIconDistance", 9f);

			//副本Mini头顶Icon可见距离
			MiniShowIconDistance = GetFloat("MiniShowIconDistance", 9f);

			//按钮点击间隔
			btnClickDuration = GetFloat("BtnClickDuration", 0.3f);

			// Network
			showPlayerAvatarTime = GetFloat("ShowPlayerAvatarTimeWhenAutoBattle", 5);

			// Each network default applies when its key is missing or does not parse. For example,
			// a missing RecvBufferUnzipLen gives 1024 * 64 = 65536, and a missing RecvBufferZipLen
			// gives 1024 * 16 * 2 = 32768.
			netRpcDelay = GetFloat("NetRpcDelay", 0.8f);
			netRpcTimeout = GetFloat("NetRpcTimeout", 3f);
			netBigRpcTimeout = GetFloat("NetBigRpcTimeout", 5f);
			netSyncTimeout = GetFloat("NetSyncTimeout", 2f);
			netSyncTimeoutCount = GetInt("NetSyncTimeoutCount", 2);
			netPingDuration = GetFloat("NetPingDuration", 5f);
			reconnectCount = GetInt("ReconnectCount", 3);
			sendBufferSize = GetInt("SendBufferSize", 8096);
			recvBufferSize = GetInt("RecvBufferSize", 8096);
			sendBufferLen = GetInt("SendBufferLen", 1024);
			recvBufferUnzipLen = GetInt("RecvBufferUnzipLen", 1024 * 64);
			recvBufferZipLen = GetInt("RecvBufferZipLen", 1024 * 16 * 2);
			// 1048576 * 1 is 1 MiB.
			recvOverflowLen = GetInt("RecvOverflowLen", 1048576 * 1);

			camerafxviewradius = GetFloat("CameraFxViewRadius", 10f);
			npcBornTransparentTime = GetFloat("NPCBornTransparentTime", 2);

			//技能仇恨掉落特效位置偏移坐标
			hatredFxOffsetPosition = AnalysisTableToFloat("HatredFxOffsetPosition", SequenceSeparator);

			//PPT图标颜色变化
			SkillChangeColor = GetSequenceOrVectorString("SkillChangeColor");

			//战力石使用时显示光效
			string[][] tempStringList = GetVectorSequence("PowerStoneOccupyingEffects") ?? new string[0][];
			// Entries are 'group=effect' pairs separated by '|'; for example, '1=5001|2=5002' maps
			// group 1 to 5001 and group 2 to 5002. A missing key gives an empty map through the ??
			// fallback. An entry with fewer than two parts throws IndexOutOfRangeException, a
			// non-number throws FormatException, and a repeated group id makes Dictionary.Add
			// throw ArgumentException.
			_powerStoneOccupyingEffects = new Dictionary<int, int>(tempStringList.Length);
			for (int i = 0; i < tempStringList.Length; i++)
			{
				_powerStoneOccupyingEffects.Add(int.Parse(tempStringList[i][0]), int.Parse(tempStringList[i][1]));
			}

			//战力石空闲时显示光效
			tempStringList = GetVectorSequence("PowerStoneIdleEffects") ?? new string[0][];
			// Same parse as above. Each of the six maps is assigned a new dictionary, so running
			// Preload again replaces the earlier contents.
			_powerStoneIdleEffects = new Dictionary<int, int>(tempStringList.Length);
			for (int i = 0; i < tempStringList.Length; i++)
			{
				_powerStoneIdleEffects.Add(int.Parse(tempStringList[i][0]), int.Parse(tempStringList[i][1]));
			}

			//战力石切换状态时显示光效
			tempStringList = GetVectorSequence("PowerStoneSwitchingEffects") ?? new string[0][];
			_powerStoneSwitchingEffects = new Dictionary<int, int>(tempStringList.Length);
			for (int i = 0; i < tempStringList.Length; i++)
			{
				_powerStoneSwitchingEffects.Add(int.Parse(tempStringList[i][0]), int.Parse(tempStringList[i][1]));
			}

			//召唤战力石使用时显示光效
			tempStringList = GetVectorSequence("SummonStoneOccupyingEffects") ?? new string[0][];
			_summonStoneOccupyingEffects = new Dictionary<int, int>(tempStringList.Length);
			for (int i = 0; i < tempStringList.Length; i++)
			{
				_summonStoneOccupyingEffects.Add(int.Parse(tempStringList[i][0]), int.Parse(tempStringList[i][1]));
			}

			//召唤战力石空闲时显示光效
			tempStringList = GetVectorSequence("SummonStoneIdleEffects") ?? new string[0][];
			_summonStoneIdleEffects = new Dictionary<int, int>(tempStringList.Length);
			for (int i = 0; i < tempStringList.Length; i++)
			{
				_summonStoneIdleEffects.Add(int.Parse(tempStringList[i][0]), int.Parse(tempStringList[i][1]));
			}

			//召唤战力石切换完成后显示光效
			tempStringList = GetVectorSequence("SummonStoneSwitchingEffects") ?? new string[0][];
			_summonStoneSwitchingEffects = new Dictionary<int, int>(tempStringList.Length);
			for (int i = 0; i < tempStringList.Length; i++)
			{
				_summonStoneSwitchingEffects.Add(int.Parse(tempStringList[i][0]), int.Parse(tempStringList[i][1]));
			}

			// 鹰状态
			EagleHeight = GetFloat("EagleHeight", 0f);
			EagleX = GetFloat("EagleX", 0f);
			EagleZ = GetFloat("EagleZ", 0f);

			FollowDistance = GetFloat("FollowDistance", 0);
		}

		#region power stone
		private Dictionary<int, int> _powerStoneOccupyingEffects;
		private Dictionary<int, int> _powerStoneIdleEffects;
		private Dictionary<int, int> _powerStoneSwitchingEffects;
		private Dictionary<int, int> _summonStoneOccupyingEffects;
		private Dictionary<int, int> _summonStoneIdleEffects;
		private Dictionary<int, int> _summonStoneSwitchingEffects;

		public float GetCameraFxViewRadius()
		{
			return camerafxviewradius;
		}

		/// <summary>
		/// Returns 0 for a fight group with no entry. Calling any of the six effect getters before
		/// PreCompute throws NullReferenceException, because the maps are created only there.
		/// </summary>
		public int GetPowerStoneOccupyingEffects(int fightGroup)
		{
			int value = 0;
			if (_powerStoneOccupyingEffects.TryGetValue(fightGroup, out value))
			{
				return value;
			}

			return 0;
		}

		public int GetPowerStoneIdleEffects(int fightGroup)
		{
			int value = 0;
			if (_powerStoneIdleEffects.TryGetValue(fightGroup, out value))
			{
				return value;
			}

			return 0;
		}

		public int GetPowerStoneSwitchingEffects(int fightGroup)
		{
			int value = 0;
			if (_powerStoneSwitchingEffects.TryGetValue(fightGroup, out value))
			{
				return value;
			}

			return 0;
		}

		public int GetSummonStoneOccupyingEffects(int fightGroup)
		{
			int value = 0;
			if (_summonStoneOccupyingEffects.TryGetValue(fightGroup, out value))
			{
				return value;
			}

			return 0;
		}

		public int GetSummonStoneIdleEffects(int fightGroup)
		{
			int value = 0;
			if (_summonStoneIdleEffects.TryGetValue(fightGroup, out value))
			{
				return value;
			}

			return 0;
		}

		public int GetSummonStoneSwitchingEffects(int fightGroup)
		{
			int value = 0;
			if (_summonStoneSwitchingEffects.TryGetValue(fightGroup, out value))
			{
				return value;
			}

			return 0;
		}
		#endregion
		#region public
		/// <summary>
		/// Returns null, not an empty array, when the key is missing. Otherwise
		/// StringEx.SplitAndTrim splits the raw value and trims each piece.
		/// </summary>
		public string[] AnalysisTable(string key, params char[] separator)
		{
			string data = GetString(key);
			if (data == null)
			{
				return null;
			}

			string[] ret = StringEx.SplitAndTrim(data, separator);
			return ret;
		}

		/// <summary>
		/// Every piece goes through int.Parse, which throws on a bad piece, unlike GetInt, which
		/// logs and falls back. For example, '3|5|8' split on '|' gives {3, 5, 8}.
		/// </summary>
		public int[] AnalysisTableToInt(string key, params char[] separator)
		{
			string[] data = AnalysisTable(key, separator);
			if (data == null)
			{
				return null;
			}

			var length = data.Length;
			var ret = new int[length];
			for (int i = 0; i < length; i++)
			{
				ret[i] = int.Parse(data[i]);
			}

			return ret;
		}

		/// <summary>
		/// Same as the int version but uses float.Parse, which reads the decimal separator of the
		/// current culture.
		/// </summary>
		public float[] AnalysisTableToFloat(string key, params char[] separator)
		{
			string[] data = AnalysisTable(key, separator);
			if (data == null)
			{
				return null;
			}

			var length = data.Length;
			var ret = new float[length];
			for (int i = 0; i < length; i++)
			{
				ret[i] = float.Parse(data[i]);
			}

			return ret;
		}

		/// <summary>
		/// Splits in two levels: first on '|' into entries, then each entry on '='. For example,
		/// 'a=b|c=d' gives {{a,b},{c,d}}. Returns null for a missing key.
		/// </summary>
		public string[][] GetVectorSequence(string key)
		{
			string[] data = AnalysisTable(key, ListSeparator);
			if (data == null)
			{
				return null;
			}

			var length = data.Length;
			var ret = new string[length][];
			for (int i = 0; i < length; i++)
			{
				ret[i] = StringEx.SplitAndTrim(data[i], SequenceSeparator);
			}

			return ret;
		}
		/// <summary>
		/// Flattens both separator levels, so '1=2|3=4' gives {1, 2, 3, 4}.
		/// </summary>
		public int[] GetSequenceOrVectorInt(string key)
		{
			return AnalysisTableToInt(key, AllSeparators);
		}

		public float[] GetSequenceOrVectorFloat(string key)
		{
			return AnalysisTableToFloat(key, AllSeparators);
		}

		public string[] GetSequenceOrVectorString(string key)
		{
			return AnalysisTable(key, AllSeparators);
		}


		/// <summary>
		/// Static, unlike the other settings, and PreCompute does not load it from the table.
		/// </summary>
		public static int CollectAttackDevil = 5060;

		#endregion
		/// <summary>
		/// A missing key returns the default after the lookup's own log. A present but non-integer
		/// value logs a format error and also returns the default; for example, 'abc' for MaxRole
		/// gives 0.
		/// </summary>
		public int GetInt(string key, int defaultValue = 0)
		{
			string value;
			if (GetValueByKey(key, out value))
			{
				int result;
				if (int.TryParse(value, out result))
				{
					return result;
				}
				else
				{
					MDebug.singleton.AddErrorLogF("格式不对，key={0}", key);
					return defaultValue;
				}

			}
			else
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// Same flow as GetInt but with uint.TryParse, so a negative value such as '-1' fails to
		/// parse and returns the default.
		/// </summary>
		public uint GetUInt(string key, uint defaultValue = 0)
		{
			string value;
			if (GetValueByKey(key, out value))
			{
				uint result;
				if (uint.TryParse(value, out result))
				{
					return result;
				}
				else
				{
					MDebug.singleton.AddErrorLogF("格式不对，key={0}", key);
					return defaultValue;
				}

			}
			else
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// No parsing is done, so the default is used only when the key is missing.
		/// </summary>
		public string GetString(string key, string defaultValue = null)
		{
			string value;
			if (GetValueByKey(key, out value))
			{
				return value;
			}
			else
			{
				return defaultValue;
			}
		}

		public float GetFloat(string key, float defaultValue = 0)
		{
			string value;
			if (GetValueByKey(key, out value))
			{
				float result;
				if (float.TryParse(value, out result))
				{
					return result;
				}
				else
				{
					MDebug.singleton.AddErrorLogF("格式不对，key={0}", key);
					return defaultValue;
				}

			}
			else
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// Conversion is left to StringEx.GetValue&lt;T&gt;. The default is used only for a missing
		/// key, never for a value that fails to convert.
		/// </summary>
		public T Get<T>(string key, T defaultValue = default(T))
		{
			string value;
			if (GetValueByKey(key, out value))
			{
				return StringEx.GetValue<T>(value);
			}
			else
			{
				return defaultValue;
			}
		}
	}
}
