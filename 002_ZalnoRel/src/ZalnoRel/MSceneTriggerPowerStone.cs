/*
 * Power-stone variant of the colony wall trigger. It sets the stone type and takes its occupy
 * time, model and minimap icon from the wall's power-stone data, when that data is present. Its
 * sync step reports changes of the owning fight group to the Lua battle module.
 */
using Marsio;
using MoonCommonLib;
using PbActivity;
using UnityEngine;

namespace ZalnoRel
{
	public class MSceneTriggerPowerStone : MSceneTriggerColony
	{
		public override PbLocal.SceneWallType ClassType { get { return PbLocal.SceneWallType.BattlePowerStone; } }

		public override void CopyFrom(PbLocal.MSceneWallData data)
		{
			this._triggerBase.SceneWallData.PowerStoneData = data.PowerStoneData;
		}

		public override void CopyTo(PbLocal.MSceneWallData data)
		{
			data.PowerStoneData = this._triggerBase.SceneWallData.PowerStoneData;
		}

		public override bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
		{
			// The base Init result is not checked; this Init always returns true.
			base.Init(triggerBase, wallData);

			this._stoneType = StoneType.Power;

            // Without power-stone data, the stone keeps the base defaults for occupy time, model
            // and icon.
            if(wallData.PowerStoneData!=null)
            {
			    this._occupyConfigTime = wallData.PowerStoneData.OccupyTime;
                SetMode(wallData.PowerStoneData.ModelPath);
                SetMiniMapIcon(wallData.PowerStoneData.IconId);
            }

			return true;
		}

		public override void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
		{
			// The previous group is read before base.SyncData updates _currentFightGroup, so a
			// change can be detected.
			var oldFightGroup = _currentFightGroup;
			base.SyncData(serverWallData, isInit);

			if (_currentFightGroup != oldFightGroup)
			{
				if (_currentFightGroup != 2 && ClassType != PbLocal.SceneWallType.BattleSummonStone)
				{
					// The Lua call receives the new group, whether the old group was 2, and
					// whether this sync is a live update rather than the initial one. No call is
					// made when the new group is 2.
					MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<int, bool, bool>("ModuleMgr.BattleMgr", "OnUpdateNumber", _currentFightGroup, oldFightGroup == 2, !isInit);
				}
			}
		}
	}
}
