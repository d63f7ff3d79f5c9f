/*
 * Stage bound to EMStage.RingPre. Its enter, leave and scene-loaded overrides only call the MStage
 * base.
 */
namespace ZalnoRel
{
	internal class MRingPreStage : MStage
	{
		public MRingPreStage()
			: base( EMStage.RingPre )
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
		}
	}
}
