/*
 * Stage bound to EMStage.Arena. Its enter and leave overrides only call the MStage base.
 */
namespace ZalnoRel
{
	internal class MArenaStage : MStage
	{
		public MArenaStage()
			: base( EMStage.Arena )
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
