/*
 * Stage bound to EMStage.Hall. Its enter and leave overrides only call the MStage base.
 */
namespace ZalnoRel
{
	internal class MHallStage : MStage
	{
		public MHallStage()
			:base( EMStage.Hall )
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
