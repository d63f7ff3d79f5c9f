/*
 * Stage for EMStage.ArenaPre. Entering and leaving only run the MStage base behavior. Once the
 * scene has loaded, it hands the scene trigger object with ID 3 to the arena room notification
 * handler and refreshes that handler's effect.
 */
using MoonCommonLib;

namespace ZalnoRel
{
	internal class MArenaPreStage : MStage
	{
		public MArenaPreStage()
			: base( EMStage.ArenaPre )
		{
		}

		public override void OnEnterStage(EMStage eOld, uint toSceneID)
		{
			base.OnEnterStage(eOld, toSceneID);
		}

		public override void OnLeaveStage(bool transfer = false)
		{
			base.OnLeaveStage(transfer);
		}

		public override void OnSceneLoaded(bool transfer)
		{
			base.OnSceneLoaded(transfer);

			MObject waitFx = MSingleton<MSceneTriggerModuleMgr>.singleton.GetObject(3);
			// The as-cast stores null if the object is missing or is not a MSceneTriggerObject, so
			// Trigger can be null when UpdateFx runs.
			Process_PtcM2C_SyncArenaRoomBriefInfoNtf.Trigger = waitFx as MSceneTriggerObject;
			Process_PtcM2C_SyncArenaRoomBriefInfoNtf.UpdateFx();
		}
	}
}
