/*
 * Summon-stone variant of the colony wall trigger. It sets the stone type and takes its occupy
 * time, model and minimap icon from the wall's summon-stone data, when that data is present.
 * Syncing is left to the base colony trigger. CopyFrom and CopyTo move only the summon-stone data
 * between wall data objects.
 */
using Marsio;
using MoonCommonLib;
using PbActivity;
using UnityEngine;

namespace ZalnoRel
{
	public class MSceneTriggerSummonStone : MSceneTriggerColony
	{
		public override PbLocal.SceneWallType ClassType { get { return PbLocal.SceneWallType.BattleSummonStone; } }

		public override void CopyFrom(PbLocal.MSceneWallData data)
		{
			this._triggerBase.SceneWallData.SummonStoneData = data.SummonStoneData;
		}

		public override void CopyTo(PbLocal.MSceneWallData data)
		{
			data.SummonStoneData = this._triggerBase.SceneWallData.SummonStoneData;
		}

		public override bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
		{
			// The base Init result is not checked; this Init always returns true, even without
			// summon-stone data.
			base.Init(triggerBase, wallData);

			this._stoneType = StoneType.Summon;

            if(wallData.SummonStoneData!=null)
            {
			    this._occupyConfigTime = wallData.SummonStoneData.OccupyTime;
			    SetMode(wallData.SummonStoneData.ModelPath);
                SetMiniMapIcon(wallData.SummonStoneData.IconId);
            }
			
			return true;
		}
	}
}
