/*
 * Stage for character selection. It turns on the game camera's physics raycaster after the base
 * enter and turns it off before the base leave, so it is on only while in this stage.
 */
using MoonCommonLib;

namespace ZalnoRel
{
	internal class MFreshSelectcharStage : MStage
	{
		public MFreshSelectcharStage()
			:base( EMStage.FreshSelectchar )
		{
		}

		public override void OnEnterStage(EMStage eOld, uint toSceneID)
		{
			base.OnEnterStage(eOld, toSceneID);

			MSingleton<MScene>.singleton.GameCamera.EnablePhysicsRaycaster = true;
		}

		public override void OnLeaveStage(bool transfer = false)
		{
			MSingleton<MScene>.singleton.GameCamera.EnablePhysicsRaycaster = false;

			base.OnLeaveStage(transfer);
		}
	}
}
