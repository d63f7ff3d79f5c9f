/*
 * Manages a wall whose entry reaches the server only after a delay. Init places an effect from the
 * wall's position, scale and Fxid. Entering the trigger starts a timer of CheckBuffData.Ctime
 * milliseconds, unless the player is collecting. When the timer fires with the player still
 * inside, an enter-wall RPC with the player's current position is sent. Enter, leave, Init and
 * Uninit all kill any pending timer first, so at most one is pending.
 */
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
	public class MSceneTriggerCheckBuff : IMSceneTrigger
	{
		private MSceneWallTrigger _triggerBase;

		/// <summary>
		/// Cached once in the constructor so every SetTimer call gets the same delegate.
		/// </summary>
		private MTimerMgr.TimerEventHandler _onProcessPlayerDelayEnter;

		private int _fx = -1;
		private int _fxRowId = -1;
		/// <summary>
		/// Timer id from SetTimer; 0 means no timer is pending.
		/// </summary>
		private uint _enterWallTimer = 0;

		public MSceneTriggerCheckBuff()
		{
			_onProcessPlayerDelayEnter = onProcessPlayerDelayEnter;
		}

		public PbLocal.SceneWallType ClassType
		{
			get
			{
				return PbLocal.SceneWallType.CheckBuff;
			}
		}
		public void CopyFrom(PbLocal.MSceneWallData data)
		{
			_triggerBase.SceneWallData.CheckBuffData = data.CheckBuffData;
		}

		public void CopyTo(PbLocal.MSceneWallData data)
		{
			data.CheckBuffData = _triggerBase.SceneWallData.CheckBuffData;
		}

		public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
		{
			_triggerBase = triggerBase;

			// Clears any timer left from earlier use before creating the effect.
			StopTimerIfNeed();
			createWallFx();
			return true;
		}

		public void Uninit()
		{
			StopTimerIfNeed();
			if (_fx >= 0)
			{
				MSingleton<MFxMgr>.singleton.DestroyFx(_fx);
				_fx = -1;
			}
		}

		public void Refresh()
		{
		}

		private void onProcessPlayerDelayEnter(uint token, object[] args)
		{
			// Runs when the timer fires; it logs and sends nothing if the base is gone or the
			// player is no longer inside.
			if (_triggerBase == null)
			{
				MSingleton<MDebug>.singleton.AddErrorLog("triggerbase is null");
				return;
			}
			if (!_triggerBase.IsPlayerIn)
			{
				MSingleton<MDebug>.singleton.AddErrorLog("player is not in wall");
				return;
			}

			RpcC2G_EnterSceneWall rpc = RpcC2G_EnterSceneWall.GetInstance();
			rpc.oArg.WallUuid = _triggerBase.UID;
			rpc.oArg.PlayerUuid = MSingleton<MPlayerInfo>.singleton.UID;
			rpc.oArg.NowPosition = new TALNEVEX.Vec3();
			rpc.oArg.NowPosition.X = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.x;
			rpc.oArg.NowPosition.Y = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.y;
			rpc.oArg.NowPosition.Z = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.z;
			MSingleton<MNetClient>.singleton.Send(rpc);
		}

		public void onPlayerTriggerEnter(MSceneWallBoxCollider box)
		{
			StopTimerIfNeed();

			if (MSingleton<MEntityMgr>.singleton.PlayerEntity.CurrentState == StateDefine.kStateCollect)
			{
				return;
			}

			// Ctime is in milliseconds; e.g. 1500 gives a 1.5 s wait.
			float waitTime = ((float)_triggerBase.SceneWallData.CheckBuffData.Ctime) / 1000;
			_enterWallTimer = MSingleton<MTimerMgr>.singleton.SetTimer(waitTime, _onProcessPlayerDelayEnter);
		}

		public void onPlayerTriggerLeave(MSceneWallBoxCollider box)
		{
			StopTimerIfNeed();
		}

		private void createWallFx()
		{
			MFxMgr.OriginData pData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
			PbLocal.MSceneWallData wallData = this._triggerBase.SceneWallData;
			// Only X and Y scale are taken from the wall data.
			pData.position.Set(wallData.Pos.X, wallData.Pos.Y, wallData.Pos.Z);
			pData.scaleFac.x = wallData.Scale.X;
			pData.scaleFac.y = wallData.Scale.Y;
			Vector3 dir = MCommonFunctions.FloatToAngle(wallData.Face);
			_fxRowId = wallData.CheckBuffData.Fxid;
			_fx = MSingleton<MFxMgr>.singleton.CreateFx(_fxRowId, pData);
			MSingleton<MFxMgr>.singleton.ReturnDataToPool(pData);
		}

		private void destoryWallFx()
		{
			MSingleton<MFxMgr>.singleton.DestroyFx(_fx);
			_fx = -1;
		}

		public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
		{
		}

		/// <summary>
		/// A zero id is skipped, and the reset to 0 keeps repeated calls harmless.
		/// </summary>
		public void StopTimerIfNeed()
		{
			if (_enterWallTimer != 0)
			{
				MSingleton<MTimerMgr>.singleton.KillTimer(_enterWallTimer);
				_enterWallTimer = 0;
			}
		}
	}
}
