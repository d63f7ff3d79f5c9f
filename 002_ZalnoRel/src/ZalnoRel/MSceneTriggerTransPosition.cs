/*
 * Portal wall trigger that shows an effect at the wall's position. Init records the position and,
 * while the application is playing, calls Refresh. Refresh replaces any existing effect with a new
 * one from the effect row set in the global config. Uninit destroys the current effect.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
	public class MSceneTriggerTransPosition : IMSceneTrigger
	{
		/// <summary>
		/// Shared by all instances and read once from the global config; -1 means it has not been
		/// read yet.
		/// </summary>
		private static int _FxRowID = -1;
		private MSceneWallTrigger _triggerBase;
		/// <summary>
		/// -1 means no effect is currently alive.
		/// </summary>
		private int _fxId = -1;
		private Vector3 _fxPos = Vector3.zero;
		public PbLocal.SceneWallType ClassType { get { return PbLocal.SceneWallType.TransPosition; } }

		public void CopyFrom(PbLocal.MSceneWallData data)
		{
			this._triggerBase.SceneWallData.SceneTransPositionData = data.SceneTransPositionData;
		}

		public void CopyTo(PbLocal.MSceneWallData data)
		{
			data.SceneTransPositionData = this._triggerBase.SceneWallData.SceneTransPositionData;
		}

		public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
		{
			this._triggerBase = triggerBase;
			_fxPos = new Vector3(wallData.Pos.X, wallData.Pos.Y, wallData.Pos.Z);

            // Outside play mode no effect is spawned; only the position is kept.
            if(!Application.isPlaying)
                return true;

			this.Refresh();
			return true;
		}

		public void Refresh()
		{
			if (_FxRowID < 0)
			{
				_FxRowID = MSingleton<MGlobalConfig>.singleton.GetInt("PortalEffectId");
			}
			// Destroying the old effect first keeps each trigger at one live effect when Refresh
			// is called again.
			if (_fxId >= 0)
			{
				MSingleton<MFxMgr>.singleton.DestroyFx(this._fxId);
				this._fxId = -1;
			}
			MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
			originData.position = _fxPos;
			// The facing comes from passing the z component of the position to FloatToAngle, then
			// normalising the result.
			var dir = MCommonFunctions.FloatToAngle (_fxPos.z).normalized;
			originData.rotation =  Quaternion.LookRotation (dir);
			this._fxId = MSingleton<MFxMgr>.singleton.CreateFx(_FxRowID, originData);
			// The origin data is borrowed from the effect manager's pool and returned once
			// CreateFx has used it.
			MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
		}

		public void onPlayerTriggerEnter(MSceneWallBoxCollider box)
		{
		}

		public void onPlayerTriggerLeave(MSceneWallBoxCollider box)
		{
		}

		public void Uninit()
		{
			if (this._fxId >= 0)
			{
				MSingleton<MFxMgr>.singleton.DestroyFx(this._fxId);
				this._fxId = -1;
			}
		}

		public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
		{
		}
	}
}
