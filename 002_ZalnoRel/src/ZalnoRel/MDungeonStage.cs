/*
 * Stage for dungeons. After the scene loads, it fixes the camera only for bounty-hunter dungeons,
 * using the DBQCameraRot, DBQCameraPos and DBQCameraFov values from the global config. In any
 * other dungeon the camera is left alone.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
	internal class MDungeonStage : MStage
	{
		public MDungeonStage()
			: base( EMStage.Dungeon )
		{
		}

		public override void OnEnterStage(EMStage eOld, uint toSceneID)
		{
			base.OnEnterStage(eOld, toSceneID);
		}

		public override void OnLeaveStage( bool transfer = false )
		{
			base.OnLeaveStage(transfer);
		}

		public override void OnSceneLoaded(bool transfer)
		{
			base.OnSceneLoaded(transfer);

			if (MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.DungeonType == (int)TALNEVEX.DungeonType.DUNGEON_BOUNTYHUNTER)
			{
				float[] rot = MSingleton<MGlobalConfig>.singleton.GetSequenceOrVectorFloat("DBQCameraRot");
				float[] pos = MSingleton<MGlobalConfig>.singleton.GetSequenceOrVectorFloat("DBQCameraPos");
				float fov = MSingleton<MGlobalConfig>.singleton.GetFloat("DBQCameraFov");
				// The method returns before any event is fired if either array is missing or has
				// fewer than three values, or if the FOV equals 0. This leaves the camera as it
				// was.
				if (rot == null || pos == null || rot.Length < 3 || pos.Length < 3 || MCommonFunctions.IsEqual(0, fov))
				{
					return;
				}
				MCameraStateEventArgs camState = MEventPool<MCameraStateEventArgs>.GetEvent();
				camState.cgState = MCameraState.Fixed;
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState,
					MSingleton<MScene>.singleton.GameCamera, camState);

				MCamFixAngleEventArgs args = MEventPool<MCamFixAngleEventArgs>.GetEvent();
				// Example: a pos of {1, 2, 3} gives Vector3(1, 2, 3). rot is read the same way as
				// Euler angles x, y, z.
				args.position = new Vector3(pos[0], pos[1], pos[2]);
				args.rotation = Quaternion.Euler(rot[0], rot[1], rot[2]);
				args.fov = fov;
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamFixedAction,
					MSingleton<MScene>.singleton.GameCamera, args);
			}
		}
	}
}
