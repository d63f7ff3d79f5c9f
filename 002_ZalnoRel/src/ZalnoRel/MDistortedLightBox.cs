/*
 * Places one box of a scene wall's distorted-light puzzle, turns it in fixed steps, and keeps two
 * effects attached to it: an active effect and a line effect. The line runs from this box to the
 * box it connects to, or forward from the box by a tail length. init resets the state, SetMode
 * loads the model and sets its position and default angle, and UpdateBox is then called with the
 * rotation count, connection and active flag to create, move or remove effects. When the model's
 * load callback fires, effects that already exist are replayed under its transform, and setFxLine
 * applies the stored line endpoints once the line effect loads. Release from the pool runs uninit,
 * which destroys both effects and returns the model to its pool.
 */
using MoonCommonLib;

namespace ZalnoRel
{
	public class MDistortedLightBox : MoonCommonLib.IActionObjectPool
	{
		MSceneWallTrigger _sceneWall;
		PbLocal.MSceneWallData _sceneWallData;
		int _boxId;
		int _rotateCount;
		MGameObject _sceneObj;
		/// <summary>
		/// Effect tokens from MFxMgr.CreateFx; -1 means the effect does not exist, and every create
		/// or destroy path checks or restores it.
		/// </summary>
		int _lightFxToken;
		int _activeFxToken;
		/// <summary>
		/// Line effect object returned through CreateFx's out parameter; setFxLine needs it to set
		/// the endpoints.
		/// </summary>
		MFx _lightFx;
		/// <summary>
		/// Endpoints are computed in UpdateBox and kept so setFxLine can apply them whenever the
		/// effect finishes loading.
		/// </summary>
		UnityEngine.Vector3 _lineStart;
		UnityEngine.Vector3 _lineEnd;

		/// <summary>
		/// Both effects are destroyed first, then the model goes back to MActionObjectPool and the
		/// references are cleared.
		/// </summary>
		void uninit()
		{
			if (_lightFxToken != -1)
			{
				MSingleton<MFxMgr>.singleton.DestroyFx(_lightFxToken);
				_lightFxToken = -1;
			}

			if (_activeFxToken != -1)
			{
				MSingleton<MFxMgr>.singleton.DestroyFx(_activeFxToken);
				_activeFxToken = -1;
			}
			_lightFx = null;
			if (_sceneObj != null)
			{
				MActionObjectPool<MGameObject>.Release(_sceneObj);
			}
			_sceneObj = null;
		}

		/// <summary>
		/// Must run before SetMode and UpdateBox; it sets the -1 sentinels that the effect code
		/// relies on.
		/// </summary>
		public  void init(int boxId, MSceneWallTrigger sceneWall)
		{
			_sceneWallData = sceneWall.SceneWallData;
			_boxId = boxId;
			_sceneWall = sceneWall;
			_rotateCount = 0;
			_sceneObj = null;
			_lightFxToken = -1;
			_lineStart = _lineEnd = UnityEngine.Vector3.zero;
			_activeFxToken = -1;
			_lightFx = null;
		}

		/// <summary>
		/// Id 0 is the wall's own position, and any other id n reads MoreBoxDatas[n - 1]; for
		/// example, id 2 reads MoreBoxDatas[1].
		/// </summary>
		UnityEngine.Vector3 getBoxPos(int Id)
		{
			if (Id == 0)
			{
				return _sceneWallData.Pos.ToVec3();
			}
			else
			{
				return _sceneWallData.MoreBoxDatas[Id - 1].Position.ToVec3();
			}
		}

		private void onObjLoaded(UnityEngine.GameObject go)
		{
			// The model is parented to the wall object only after it has loaded, because its
			// object exists only then.
			_sceneObj.ParentUObj = _sceneWall.gameObject;

			if (_lightFxToken != -1)
			{
				var fxOriginData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
				fxOriginData.mask = (FxOriginMask.Parent | FxOriginMask.LoadedCallback);
				fxOriginData.parent = _sceneObj.UObj.transform;
				// The replayed line effect calls setFxLine again so the endpoints are reapplied.
				fxOriginData.loadedCallback = setFxLine;

				MSingleton<MFxMgr>.singleton.Replay(_lightFxToken, fxOriginData);
				MSingleton<MFxMgr>.singleton.ReturnDataToPool(fxOriginData);
			}

			if (_activeFxToken != -1)
			{
				var fxOriginData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
				fxOriginData.mask = FxOriginMask.Parent;
				fxOriginData.parent = _sceneObj.UObj.transform;

				MSingleton<MFxMgr>.singleton.Replay(_activeFxToken, fxOriginData);
				MSingleton<MFxMgr>.singleton.ReturnDataToPool(fxOriginData);
			}
		}

		public void SetMode()
		{
			_sceneObj = MActionObjectPool<MGameObject>.Get();
			_sceneObj.LoadGoCallback += onObjLoaded;
			_sceneObj.Load(string.Format("Prefabs/{0}", _sceneWallData.Light.DistortedLight[_boxId].BoxModelPath), true);

			_sceneObj.Position = getBoxPos(_boxId);
			_sceneObj.LocalRotation = UnityEngine.Quaternion.Euler(0, _sceneWallData.Light.DistortedLight[_boxId].DefaultLightAngle, 0);
		}

		public void UpdateBox(int rotateCount, int connectToBoxId, bool isActive)
		{
			if (rotateCount != _rotateCount)
			{
				// Angle = default + count * step; for example, a default of 30 and a step of 90
				// with count 2 gives 210 degrees about Y. The rotation is reapplied only when the
				// count changes, and the count starts at 0, so the SetMode angle stands until the
				// first change.
				_sceneObj.LocalRotation = UnityEngine.Quaternion.Euler(0, _sceneWallData.Light.DistortedLight[_boxId].DefaultLightAngle + rotateCount * _sceneWallData.Light.PerRotateAngle, 0);
				_rotateCount = rotateCount;
			}

			switch (_sceneWallData.Light.DistortedLight[_boxId].BoxType)
			{
				// A light source always shows its active effect. Mirrors (the corners) show it
				// only while they are active.
				case PbLocal.SceneDistortedLightType.LightSource:
					{
						if (_activeFxToken == -1)
						{
							var fxOriginData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
							fxOriginData.parent = _sceneObj.Trans;
							fxOriginData.playTime = -1;
							_activeFxToken = MSingleton<MFxMgr>.singleton.CreateFx(_sceneWallData.Light.DistortedLight[_boxId].ActiveFx, fxOriginData);
							MSingleton<MFxMgr>.singleton.ReturnDataToPool(fxOriginData);
						}
					}
					break;
				case PbLocal.SceneDistortedLightType.Mirror:
					if (isActive && _activeFxToken == -1)
					{
						var fxOriginData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
						fxOriginData.parent = _sceneObj.Trans;
						fxOriginData.playTime = -1;
						_activeFxToken = MSingleton<MFxMgr>.singleton.CreateFx(_sceneWallData.Light.DistortedLight[_boxId].ActiveFx, fxOriginData);
						MSingleton<MFxMgr>.singleton.ReturnDataToPool(fxOriginData);
					}

					if (!isActive && _activeFxToken != -1)
					{
						MSingleton<MFxMgr>.singleton.DestroyFx(_activeFxToken);
						_activeFxToken = -1;
					}
					break;
			}

			// The line is shown for every type except End, but only if the box is a light source
			// or is active; otherwise any existing line is destroyed.
			if (_sceneWallData.Light.DistortedLight[_boxId].BoxType != PbLocal.SceneDistortedLightType.End
				&& (_sceneWallData.Light.DistortedLight[_boxId].BoxType == PbLocal.SceneDistortedLightType.LightSource || isActive))
			{
				_lineStart = getBoxPos(_boxId);
				var oldLineEnd = _lineEnd;

				// A connectToBoxId of -1 means there is no target, so the line runs along the
				// box's local forward for LightFxTailLength. For example, a start of (1,0,2)
				// facing +Z with length 5 ends at (1,0,7).
				if (connectToBoxId != -1)
				{
					_lineEnd = getBoxPos(connectToBoxId);
				}
				else
				{
					_lineEnd = _sceneObj.LocalRotation * UnityEngine.Vector3.forward * _sceneWallData.Light.LightFxTailLength + _lineStart;
				}

				// Both ends share one height, start.y + 3 * LightFxheightPercent, so the end's own
				// y is discarded. For example, y 1 with a percent of 0.5 gives 2.5.
				_lineStart.y = _lineEnd.y = _lineStart.y + 3 * _sceneWallData.Light.LightFxheightPercent;
				if (_lightFxToken != -1)
				{
					// Only the end is compared, because the start comes from the same box data on
					// each call; an unchanged end keeps the existing effect.
					if (oldLineEnd == _lineEnd)
					{
						return;
					}

					MSingleton<MFxMgr>.singleton.DestroyFx(_lightFxToken);
					_lightFxToken = -1;
				}

				var lightFxOriginData = MSingleton<MFxMgr>.singleton.GetDataFromPool();

				lightFxOriginData.parent = _sceneObj.Trans;
				lightFxOriginData.playTime = -1;
				lightFxOriginData.loadedCallback = setFxLine;

				// The new effect is created with setFxLine as its loaded callback, so the new
				// endpoints take effect once it loads.
				_lightFxToken = MSingleton<MFxMgr>.singleton.CreateFx(_sceneWallData.Light.LightFx, lightFxOriginData, out _lightFx);

				MSingleton<MFxMgr>.singleton.ReturnDataToPool(lightFxOriginData);
			}
			else if (_lightFxToken != -1)
			{
				MSingleton<MFxMgr>.singleton.DestroyFx(_lightFxToken);
				_lightFxToken = -1;
				_lightFx = null;
			}
		}

		private void setFxLine(UnityEngine.GameObject obj, int fxId, object userData)
		{
			if (_lightFx != null)
			{
				_lightFx.SetLinePosition(_lineStart, _lineEnd);
			}
		}

		#region IActionObjectPool

		/// <summary>
		/// Pool hooks: only Release does any work.
		/// </summary>
		public void Get() { }

		public void Destory() { }

		public void Release()
		{
			uninit();
		}

		#endregion
	}
}
