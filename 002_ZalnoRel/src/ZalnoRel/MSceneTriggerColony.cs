/*
 * Drives a capturable scene-wall stone: it tracks which fight group owns it and animates capture
 * progress with occupy effects scaled by progress, along with idle and switch effects and a
 * minimap icon. Init registers a global event handler, and SyncData then takes server wall data,
 * updates the owner, and picks a progress state and a progress value in milliseconds. While a
 * timed change runs, OnUpdate is hooked into the trigger's per-frame update and moves _occupyTime
 * toward 0 or _occupyConfigTime, rescaling the effect of _fxFightGroup. Refresh rebuilds the
 * per-group effects for the current state, and Uninit unhooks and destroys everything. _stoneType
 * and _occupyConfigTime are left for derived classes to set.
 */
using System.Collections.Generic;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public abstract class MSceneTriggerColony : IMSceneTrigger
	{
		public abstract PbLocal.SceneWallType ClassType { get; }

		protected MSceneWallTrigger _triggerBase;


		/// <summary>
		/// Chooses which config lookup supplies effect ids; with None every lookup keeps id 0, so
		/// no idle, switch or occupy effect is created.
		/// </summary>
		protected StoneType _stoneType = StoneType.None;

		/// <summary>
		/// Full progress duration in milliseconds; the effect scale is _occupyTime /
		/// _occupyConfigTime.
		/// </summary>
		protected int _occupyConfigTime;
		/// <summary>
		/// _currentFightGroup is the server's owner, _fxFightGroup is the group whose occupy effect
		/// is being animated, and _targetFightGroup is the last WaitChangeFightGroup, used by
		/// Refresh().
		/// </summary>
		protected int _currentFightGroup = 2;
		protected int _fxFightGroup = 2;
		private int _targetFightGroup = 2;
		private long _waitOccupyTime = 0;
		private float _occupyTime;
		/// <summary>
		/// True while OnUpdate is not subscribed to onUpdate; each hook or unhook checks it so a
		/// subscription is neither doubled nor removed twice.
		/// </summary>
		private bool _isPause;
		private bool _couldOccupy = false;
		private StateType _stateType = StateType.None;
		private MGameObject _sceneObj = null;

		private int _iconId;

		/// <summary>
		/// Maps a fight group to its occupy effect token, with at most one effect per group.
		/// </summary>
		private Dictionary<int, int> _fxByFightGroupDict = new Dictionary<int, int>();
		private int _idleFx = -1;
		private int _switchFx = -1;

		private MEventHandler _onUpdateStoneFx;

		public MSceneTriggerColony()
		{
			// Built once so the same handler instance can be passed to both RegisterGlobalEvent
			// and RemoveGlobalEvent.
			_onUpdateStoneFx = new MEventHandler(onUpdateStoneFx);
		}

		public virtual void CopyFrom(PbLocal.MSceneWallData data)
		{
		}

		public virtual void CopyTo(PbLocal.MSceneWallData data)
		{
		}

		public virtual bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
		{
			_couldOccupy = false;
			_triggerBase = triggerBase;
			// OnUpdate stays unhooked until SyncData starts a timed change.
			_isPause = true;

			MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_UpdateStoneFx, _onUpdateStoneFx);

			return true;
		}

		/// <summary>
		/// Does nothing outside play mode or when the config returns 0; the relation is cast to int
		/// to select the config entry.
		/// </summary>
		protected void SetStoneIdleDisplay(FightGroupRelation relatioinType)
		{
			if (!UnityEngine.Application.isPlaying)
				return;

			int snowFxTypeId = 0;
			switch (_stoneType)
			{
				case StoneType.Power:
					snowFxTypeId = MSingleton<MGlobalConfig>.singleton.GetPowerStoneIdleEffects((int)relatioinType);
					break;
				case StoneType.Summon:
					snowFxTypeId = MSingleton<MGlobalConfig>.singleton.GetSummonStoneIdleEffects((int)relatioinType);
					break;
			}

			if (0 == snowFxTypeId)
			{
				return;
			}

			var snowOriginData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
			snowOriginData.position = new UnityEngine.Vector3(_triggerBase.SceneWallData.Pos.X, _triggerBase.SceneWallData.Pos.Y, _triggerBase.SceneWallData.Pos.Z);
			snowOriginData.rotation = _triggerBase.transform.rotation;
			snowOriginData.playTime = -1;
			_idleFx = MSingleton<MFxMgr>.singleton.CreateFx(snowFxTypeId, snowOriginData);
			MSingleton<MFxMgr>.singleton.ReturnDataToPool(snowOriginData);
		}

		protected void StopStoneIdleDisplay()
		{
			if (-1 == _idleFx)
				return;

			MSingleton<MFxMgr>.singleton.DestroyFx(_idleFx);
			_idleFx = -1;
		}

		/// <summary>
		/// SyncData calls StopStoneSwitchDisplay before this, so only one switch effect token is
		/// held at a time.
		/// </summary>
		private void SetStoneSwitchDisplay(FightGroupRelation relatioinType)
		{
			if (!UnityEngine.Application.isPlaying)
				return;

			int switchFxTypeId = 0;
			switch (_stoneType)
			{
				case StoneType.Power:
					switchFxTypeId = MSingleton<MGlobalConfig>.singleton.GetPowerStoneSwitchingEffects((int)relatioinType);
					break;
				case StoneType.Summon:
					switchFxTypeId = MSingleton<MGlobalConfig>.singleton.GetSummonStoneSwitchingEffects((int)relatioinType);
					break;
			}

			if (0 == switchFxTypeId)
			{
				return;
			}

			var switchOriginData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
			switchOriginData.position = new UnityEngine.Vector3(_triggerBase.SceneWallData.Pos.X, _triggerBase.SceneWallData.Pos.Y, _triggerBase.SceneWallData.Pos.Z);
			switchOriginData.rotation = _triggerBase.transform.rotation;
			_switchFx = MSingleton<MFxMgr>.singleton.CreateFx(switchFxTypeId, switchOriginData);
			MSingleton<MFxMgr>.singleton.ReturnDataToPool(switchOriginData);
		}

		private void StopStoneSwitchDisplay()
		{
			if (_switchFx >= 0)
			{
				MSingleton<MFxMgr>.singleton.DestroyFx(_switchFx);
				_switchFx = -1;
			}
		}

		private void OnObjLoaded(UnityEngine.GameObject go)
		{
			// Once loaded, the model is parented to the trigger object and centred on its origin.
			_sceneObj.ParentUObj = _triggerBase.gameObject;
			_sceneObj.LocalPosition = UnityEngine.Vector3.zero;
		}

		protected void SetMode(string modelPath)
		{
			_sceneObj = MActionObjectPool<MGameObject>.Get();
			_sceneObj.LoadGoCallback += OnObjLoaded;
			_sceneObj.Load(string.Format("Prefabs/{0}", modelPath), true);
		}

		/// <summary>
		/// Adds the wall at its X/Z position to the minimap with a sprite chosen by the current
		/// owner. _iconId is kept so SyncData and onUpdateStoneFx can refresh the icon; an icon of
		/// 0 is ignored.
		/// </summary>
		protected void SetMiniMapIcon(int iconId)
		{
			if (MSingleton<MGameContext>.singleton.IsGameEditorMode || !UnityEngine.Application.isPlaying)
				return;

			if (iconId == 0)
				return;
			_iconId = iconId;
			var pos = new UnityEngine.Vector2(_triggerBase.SceneWallData.Pos.X, _triggerBase.SceneWallData.Pos.Z);

			MSingleton<MapObjMgr>.singleton.AddObj(MapObjType.NormalEntity, _triggerBase.UID, pos);
			string spriteName = MSingleton<MapObjMgr>.singleton.GetSprite(_currentFightGroup, iconId);
			if (!string.IsNullOrEmpty(spriteName))
			{
				MSingleton<MapObjMgr>.singleton.MdObj(MapObjType.NormalEntity, _triggerBase.UID, spriteName);
			}
		}

		/// <summary>
		/// The occupy effect id depends on how fightGroup relates to the player's group. Scale
		/// multiplies the wall's X and Z scale and sets Y to 0; for example, 0.5 with a wall scale
		/// of (2,1,4) gives (1,0,2).
		/// </summary>
		private bool PlayFx(int fightGroup, float scale, out int fxId)
		{
			var relatioinType = ROCommonProxy.GetRelation(fightGroup, MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.FightGroup);

			int stoneFxTypeId = 0;
			switch (_stoneType)
			{
				case StoneType.Power:
					stoneFxTypeId = MSingleton<MGlobalConfig>.singleton.GetPowerStoneOccupyingEffects((int)relatioinType);
					break;
				case StoneType.Summon:
					stoneFxTypeId = MSingleton<MGlobalConfig>.singleton.GetSummonStoneOccupyingEffects((int)relatioinType);
					break;
			}

			if (0 == stoneFxTypeId)
			{
				fxId = -1;
				return false;
			}
			var stoneOriginData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
			stoneOriginData.position = new UnityEngine.Vector3(_triggerBase.SceneWallData.Pos.X, _triggerBase.SceneWallData.Pos.Y, _triggerBase.SceneWallData.Pos.Z);
			stoneOriginData.rotation = _triggerBase.transform.rotation;
			stoneOriginData.playTime = -1;
			stoneOriginData.scaleFac = new UnityEngine.Vector3(scale * _triggerBase.SceneWallData.Scale.X, 0, scale * _triggerBase.SceneWallData.Scale.Z);

			fxId = MSingleton<MFxMgr>.singleton.CreateFx(stoneFxTypeId, stoneOriginData);
			MSingleton<MFxMgr>.singleton.ReturnDataToPool(stoneOriginData);

			return true;
		}

		/// <summary>
		/// Returns at once while _fxFightGroup is 2, whatever the argument. An existing effect for
		/// the group is moved and rescaled; otherwise one is created and recorded, and a failed
		/// PlayFx records nothing, so a later call tries again.
		/// </summary>
		private void UpdateFx(int fightGroup, float scale)
		{
			if (_fxFightGroup == 2)
				return;

			int relativeFxId = -1;
			if (_fxByFightGroupDict.TryGetValue(fightGroup, out relativeFxId))
			{
				var stoneOriginData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
				stoneOriginData.position = new UnityEngine.Vector3(_triggerBase.SceneWallData.Pos.X, _triggerBase.SceneWallData.Pos.Y, _triggerBase.SceneWallData.Pos.Z);
				stoneOriginData.rotation = _triggerBase.transform.rotation;
				stoneOriginData.scaleFac = new UnityEngine.Vector3(scale * _triggerBase.SceneWallData.Scale.X, 0, scale * _triggerBase.SceneWallData.Scale.Z);

				MSingleton<MFxMgr>.singleton.UpdateFxTrans(relativeFxId, stoneOriginData);
				MSingleton<MFxMgr>.singleton.ReturnDataToPool(stoneOriginData);
				return;
			}

			if (PlayFx(fightGroup, scale, out relativeFxId))
			{
				_fxByFightGroupDict[fightGroup] = relativeFxId;
			}
		}

		private void StopFx(int fightGroup)
		{
			int relativeFxId = -1;
			if (_fxByFightGroupDict.TryGetValue(fightGroup, out relativeFxId))
			{
				MSingleton<MFxMgr>.singleton.DestroyFx(relativeFxId);
				_fxByFightGroupDict.Remove(fightGroup);
			}
		}

		/// <summary>
		/// deltaTime in seconds is multiplied by 1000 to match the millisecond progress. For
		/// example, with a config of 10000 and _occupyTime of 2500, the scale is 0.25.
		/// </summary>
		private void OnUpdate()
		{
			switch (_stateType)
			{
				case StateType.None:
					// DO NOTHING
					break;
				case StateType.NeutralToTargetReduce:
					_occupyTime -= UnityEngine.Time.deltaTime * 1000;
					if (_occupyTime <= 0)
					{
						// The old group's effect must be stopped before _fxFightGroup changes, or
						// StopFx would target the new group; after shrinking to zero, the target's
						// effect grows from 0.
						StopFx(_fxFightGroup);
						_occupyTime = 0;
						_fxFightGroup = _targetFightGroup;
						_stateType = StateType.NeutralToTargetIncreate;
					}
					else
						UpdateFx(_fxFightGroup, _occupyTime / _occupyConfigTime);
					break;
				case StateType.NeutralToTargetIncreate:
					_occupyTime += UnityEngine.Time.deltaTime * 1000;
					if (_occupyTime >= _occupyConfigTime)
					{
						_occupyTime = _occupyConfigTime;
						UpdateFx(_fxFightGroup, 1);
						_stateType = StateType.None;
					}
					else
						UpdateFx(_fxFightGroup, _occupyTime / _occupyConfigTime);
					break;
				case StateType.TargetIncreate:
					_occupyTime += UnityEngine.Time.deltaTime * 1000;
					if (_occupyTime >= _occupyConfigTime)
					{
						_occupyTime = _occupyConfigTime;
						UpdateFx(_fxFightGroup, 1);
						_stateType = StateType.None;
					}
					else
						UpdateFx(_fxFightGroup, _occupyTime / _occupyConfigTime);
					break;
				case StateType.TargetReduce:
					_occupyTime -= UnityEngine.Time.deltaTime * 1000;
					if (_occupyTime <= 0)
					{
						// At zero the animated group reverts to the owner. OnUpdate stays hooked,
						// but the None state does nothing.
						_stateType = StateType.None;
						StopFx(_fxFightGroup);
						_fxFightGroup = _currentFightGroup;
					}
					else
						UpdateFx(_fxFightGroup, _occupyTime / _occupyConfigTime);
					break;
			}
		}

		public virtual void onPlayerTriggerEnter(MSceneWallBoxCollider box = null)
		{
		}

		public virtual void onPlayerTriggerLeave(MSceneWallBoxCollider box = null)
		{
		}

		public void Refresh()
		{
			Refresh(_targetFightGroup);
		}

		/// <summary>
		/// In None, every effect except the owner's is destroyed, and the owner's is shown at full
		/// scale unless the owner is 2. Keys are gathered in a pooled list first because the
		/// dictionary cannot be changed while it is enumerated.
		/// </summary>
		public void Refresh(int targetFightGroup)
		{
			switch (_stateType)
			{
				case StateType.None:
					{
						List<int> removeFightGroups = MListPool<int>.Get();
						foreach (var item in _fxByFightGroupDict)
						{
							if (item.Key != _currentFightGroup)
							{
								MSingleton<MFxMgr>.singleton.DestroyFx(item.Value);
								removeFightGroups.Add(item.Key);
							}
						}
						foreach (var item in removeFightGroups)
						{
							_fxByFightGroupDict.Remove(item);
						}
						MListPool<int>.Release(removeFightGroups);

						_fxFightGroup = _currentFightGroup;
						if (_currentFightGroup != 2)
						{
							UpdateFx(_fxFightGroup, 1);
						}
					}
					break;
				case StateType.NeutralToTargetIncreate:
					if (_fxFightGroup != targetFightGroup)
					{
						StopFx(_fxFightGroup);
					}
					_fxFightGroup = targetFightGroup;
					UpdateFx(_fxFightGroup, _occupyTime / _occupyConfigTime);
					break;
				case StateType.NeutralToTargetReduce:
					UpdateFx(_fxFightGroup, _occupyTime / _occupyConfigTime);
					break;
				case StateType.TargetIncreate:
					// During TargetIncreate the owner's effect stays full while the target's
					// effect grows.
					_fxFightGroup = targetFightGroup;
					UpdateFx(_currentFightGroup, 1);
					UpdateFx(_fxFightGroup, _occupyTime / _occupyConfigTime);
					break;
				case StateType.TargetReduce:
					UpdateFx(_currentFightGroup, 1);
					UpdateFx(_fxFightGroup, _occupyTime / _occupyConfigTime);
					break;
			}
		}

		public virtual void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
		{
			// The idle effect follows only changes in CouldOccupy, not its repeated value.
			if (!_couldOccupy && serverWallData.ColonyData.CouldOccupy)
			{
				_couldOccupy = true;
				SetStoneIdleDisplay(ROCommonProxy.GetRelation(_currentFightGroup, MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.FightGroup));
			}
			else if (_couldOccupy && !serverWallData.ColonyData.CouldOccupy)
			{
				_couldOccupy = false;
				StopStoneIdleDisplay();
			}

			// A change of owner replays the switch effect and updates the minimap sprite.
			if (_currentFightGroup != serverWallData.ColonyData.FightGroup)
			{
				_currentFightGroup = serverWallData.ColonyData.FightGroup;
				StopStoneSwitchDisplay();
				SetStoneSwitchDisplay(ROCommonProxy.GetRelation(_currentFightGroup, MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.FightGroup));

				if (_iconId != 0)
				{
					string spriteName = MSingleton<MapObjMgr>.singleton.GetSprite(_currentFightGroup, _iconId);
					if (!string.IsNullOrEmpty(spriteName))
					{
						MSingleton<MapObjMgr>.singleton.MdObj(MapObjType.NormalEntity, _triggerBase.UID, spriteName);
					}
				}
			}

			_waitOccupyTime = serverWallData.ColonyData.WaitChangeTime;

			if (_currentFightGroup == 2)
			{
				if (serverWallData.ColonyData.EndChangeTime > 0)
				{
					long startTime = serverWallData.ColonyData.EndChangeTime - serverWallData.ColonyData.TotalOccupyTime;
					long elapse = MSingleton<MServerTimeMgr>.singleton.UtcMillis - startTime;
					// When the total exceeds the config time, the first reduceTime ms shrink the
					// old effect. For example, a total of 15000 and a config of 10000 give a
					// reduceTime of 5000: 2000 ms elapsed leaves 3000 to shrink, and 7000 ms
					// elapsed gives 2000 of growth.
					if (serverWallData.ColonyData.TotalOccupyTime > _occupyConfigTime)
					{
						long reduceTime = serverWallData.ColonyData.TotalOccupyTime - _occupyConfigTime;
						if (reduceTime > elapse)
						{
							_occupyTime = reduceTime - elapse;
							_stateType = StateType.NeutralToTargetReduce;
						}
						else
						{
							_occupyTime = elapse - reduceTime;
							_stateType = StateType.NeutralToTargetIncreate;
						}
					}
					else
					{
						_occupyTime = MSingleton<MServerTimeMgr>.singleton.UtcMillis - startTime + (_occupyConfigTime - serverWallData.ColonyData.TotalOccupyTime);
						_stateType = StateType.NeutralToTargetIncreate;
					}

					// Hooked only once, guarded by _isPause.
					if (_isPause)
					{
						_triggerBase.onUpdate += OnUpdate;
						_isPause = false;
					}
				}
				else
				{
					// Without EndChangeTime, progress is fixed from WaitChangeTime and OnUpdate is
					// unhooked, so the value stays put. For example, with a config of 10000, a
					// wait of 12000 gives a reduce of 2000 and a wait of 4000 gives an increase of
					// 6000.
					if (_currentFightGroup == serverWallData.ColonyData.WaitChangeFightGroup)
					{
						_stateType = StateType.None;
						if (!_isPause)
						{
							_triggerBase.onUpdate -= OnUpdate;
							_isPause = true;
						}
					}
					else
					{
						bool changing = serverWallData.ColonyData.WaitChangeTime > 0;
						if (changing)
						{
							if (serverWallData.ColonyData.WaitChangeTime > _occupyConfigTime)
							{
								_stateType = StateType.NeutralToTargetReduce;
								_occupyTime = serverWallData.ColonyData.WaitChangeTime - _occupyConfigTime;
							}
							else
							{
								_stateType = StateType.NeutralToTargetIncreate;
								_occupyTime = _occupyConfigTime - serverWallData.ColonyData.WaitChangeTime;
							}
							if (!_isPause)
							{
								_triggerBase.onUpdate -= OnUpdate;
								_isPause = true;
							}
						}
						else
						{
							_stateType = StateType.None;
						}
					}
				}
			}
			else
			{
				if (serverWallData.ColonyData.EndChangeTime > 0)
				{
					long startTime = serverWallData.ColonyData.EndChangeTime - serverWallData.ColonyData.TotalOccupyTime;
					if (_currentFightGroup == serverWallData.ColonyData.WaitChangeFightGroup)
					{
						_stateType = StateType.TargetReduce;
						// Progress here is the total occupy time minus the elapsed time, and the
						// shrink phase counts it down to zero.
						_occupyTime = serverWallData.ColonyData.TotalOccupyTime - (MSingleton<MServerTimeMgr>.singleton.UtcMillis - startTime);
					}
					else
					{
						_stateType = StateType.TargetIncreate;
						// For example, a total of 8000, a config of 10000 and 5000 ms since the
						// start give 5000 + 2000 = 7000, a scale of 0.7.
						_occupyTime = MSingleton<MServerTimeMgr>.singleton.UtcMillis - startTime + (_occupyConfigTime - serverWallData.ColonyData.TotalOccupyTime);
					}
					if (_isPause)
					{
						_triggerBase.onUpdate += OnUpdate;
						_isPause = false;
					}
				}
				else
				{
					bool changing = serverWallData.ColonyData.WaitChangeTime > 0;
					if (changing)
					{
						if (_currentFightGroup == serverWallData.ColonyData.WaitChangeFightGroup)
						{
							_stateType = StateType.TargetReduce;
							_occupyTime = serverWallData.ColonyData.WaitChangeTime;
						}
						else
						{
							_stateType = StateType.TargetIncreate;
							// Abs keeps the progress non-negative when WaitChangeTime exceeds the
							// config time.
							_occupyTime = System.Math.Abs(_occupyConfigTime - serverWallData.ColonyData.WaitChangeTime);
						}

						if (!_isPause)
						{
							_triggerBase.onUpdate -= OnUpdate;
							_isPause = true;
						}
					}
					else
					{
						_stateType = StateType.None;
					}
				}
			}

			// Refresh gets the new target directly, before _targetFightGroup is stored for later
			// calls to Refresh().
			Refresh(serverWallData.ColonyData.WaitChangeFightGroup);
			_targetFightGroup = serverWallData.ColonyData.WaitChangeFightGroup;
		}

		/// <summary>
		/// OnUpdate is unhooked only if it was hooked, fields return to their starting values, and
		/// only non-negative effect tokens are destroyed.
		/// </summary>
		public void Uninit()
		{
			MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_UpdateStoneFx, _onUpdateStoneFx);

			MSingleton<MapObjMgr>.singleton.RmObj(MapObjType.NormalEntity, _triggerBase.UID);

			if (!_isPause)
			{
				_triggerBase.onUpdate -= OnUpdate;
			}
			_triggerBase = null;
			_currentFightGroup = 2;
			_targetFightGroup = 2;
			_fxFightGroup = 2;
			_occupyTime = -1;
			_occupyConfigTime = 0;
			_waitOccupyTime = 0;
			_isPause = true;
			_iconId = 0;
			_couldOccupy = false;
			if (_sceneObj != null)
			{
				_sceneObj.Recycle();
				_sceneObj = null;
			}

			foreach (var item in _fxByFightGroupDict)
			{
				if (item.Value >= 0)
				{
					MSingleton<MFxMgr>.singleton.DestroyFx(item.Value);
				}
			}

			_fxByFightGroupDict.Clear();

			StopStoneIdleDisplay();
			StopStoneSwitchDisplay();
		}

		/// <summary>
		/// Handles the global stone-effect event by rebuilding all displays: the idle effect is
		/// stopped and re-created for the current relation if the stone can be occupied, the switch
		/// effect is stopped, and all occupy effects are destroyed before the icon and effects are
		/// rebuilt.
		/// </summary>
		private void onUpdateStoneFx(IEventArg arg)
		{
			if (!_couldOccupy)
			{
				StopStoneIdleDisplay();
			}
			else if (_couldOccupy)
			{
				StopStoneIdleDisplay();
				SetStoneIdleDisplay(ROCommonProxy.GetRelation(_currentFightGroup, MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.FightGroup));
			}
			StopStoneSwitchDisplay();

			foreach (var item in _fxByFightGroupDict)
			{
				if (item.Value >= 0)
				{
					MSingleton<MFxMgr>.singleton.DestroyFx(item.Value);
				}
			}

			_fxByFightGroupDict.Clear();

			SetMiniMapIcon(_iconId);

			if (_stateType == StateType.None)
				UpdateFx(_currentFightGroup, 1);

			Refresh();
		}
		protected enum StoneType
		{
			None,
			Power,
			Summon,
		}

		/// <summary>
		/// Progress phases: the Neutral states apply while the owner is 2, Increate moves the
		/// progress up to the config time, and Reduce moves it down to zero.
		/// </summary>
		private enum StateType
		{
			None,
			NeutralToTargetIncreate,
			NeutralToTargetReduce,
			TargetReduce,
			TargetIncreate,
		}
	}
}
