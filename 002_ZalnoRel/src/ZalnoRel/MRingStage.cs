/*
 * Stage bound to EMStage.Ring. Its enter and leave overrides only call the MStage base.
 */
namespace ZalnoRel
{
	internal class MRingStage : MStage
	{
		public MRingStage()
			: base( EMStage.Ring )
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
	}
}
