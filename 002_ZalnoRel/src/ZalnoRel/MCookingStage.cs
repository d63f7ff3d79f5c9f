/*
 * Stage for the cooking mode. Once the scene has loaded, it puts the game camera in Fixed state
 * and fires a fixed-angle event with a set position, a 45 degree pitch and an FOV of 30. Each
 * frame, Update and LateUpdate forward to MCookingMgr after the base. Leaving the stage returns
 * the camera to Normal, resets MCookingMgr, and tells the player entity, if there is one, that it
 * carries item 0 with state 0.
 */
using MoonCommonLib;

namespace ZalnoRel
{
	internal class MCookingStage : MStage
	{
		public MCookingStage()
			: base( EMStage.Cooking )
		{
		}

		public override void OnEnterStage(EMStage eOld, uint toSceneID)
		{
			base.OnEnterStage(eOld, toSceneID);
		}

		public override void OnLeaveStage(bool transfer = false)
		{
			base.OnLeaveStage(transfer);
			MCameraStateEventArgs camState = MEventPool<MCameraStateEventArgs>.GetEvent();
			camState.cgState = MCameraState.Normal;
			// The camera goes back to Normal before the cooking state is reset, undoing the Fixed
			// state set in OnSceneLoaded.
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState,
				MSingleton<MScene>.singleton.GameCamera, camState);

			MSingleton<MCookingMgr>.singleton.Reset();
			// The carry-item event needs a player entity as its sender, so it is skipped when
			// there is none.
			if(MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
			{
				var args = MEventPool<MCarryItemChangeEventArgs>.GetEvent();
				args.carryItemId = 0;
				args.state = 0;
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CarryItem, MSingleton<MEntityMgr>.singleton.PlayerEntity,args);
			}
		}

		public override void OnSceneLoaded(bool transfer)
		{
			base.OnSceneLoaded(transfer);

			MCameraStateEventArgs camState = MEventPool<MCameraStateEventArgs>.GetEvent();
			camState.cgState = MCameraState.Fixed;
			// The state change is fired before the fixed-angle action so the camera is already
			// Fixed when the pose arrives.
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState, 
				MSingleton<MScene>.singleton.GameCamera, camState);

			MCamFixAngleEventArgs args = MEventPool<MCamFixAngleEventArgs>.GetEvent();
			args.position = new UnityEngine.Vector3(13.33f, 19.4f, -8.8f);
			args.rotation = UnityEngine.Quaternion.Euler(45, 0, 0);
			args.fov = 30;
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamFixedAction, 
				MSingleton<MScene>.singleton.GameCamera, args);
		}

		public override void Update(float fDeltaT)
		{
			base.Update(fDeltaT);
			// Cooking logic runs after the base stage update in the same frame.
			MSingleton<MCookingMgr>.singleton.Update(fDeltaT);
		}

		public override void LateUpdate( float fDeltaT )
		{
			base.LateUpdate(fDeltaT);
			MSingleton<MCookingMgr>.singleton.LateUpdate(fDeltaT);
		}
	}
}
