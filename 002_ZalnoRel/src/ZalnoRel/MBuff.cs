/*
 * Runtime buffs on an entity: MBuff loads its table row in Init, builds its effect objects through
 * the buff manager, and drives the buff's visual effects and audio. Playback runs in stages:
 * optional begin effects play first, and each one that ends starts the loop effect at the same
 * index through onBeginFxEnd, while Stop or Clear later tear everything down. MBuffFxInfo is a
 * pooled parameter bag that is filled per effect and passed to playFx. MBuffLuaInfo copies a
 * buff's state into a flat snapshot that includes the remaining time.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
	/// <summary>
	/// Pooled per-effect settings, taken from MActionObjectPool and reset before each use so values
	/// from the previous effect do not carry over.
	/// </summary>
	public class MBuffFxInfo : IActionObjectPool
	{
		public int fx = -1;
		public string boneName = string.Empty;
		public float hightPercent = 0.0f;
		public FxDestroyHandler callback = null;
		public int nxtFxId = -1;
		public float warningTime = -1.0f;
		public float   warningRatio = 0.0f;
		public Vector3 scaleFac     = Vector3.zero;

		public void Destory()
		{
		}
		public void Get()
		{
		}
		public void Release()
		{
			Reset();
		}
		public void Reset()
		{
			fx = -1;
			boneName = string.Empty;
			hightPercent = 0.0f;
			callback = null;
			nxtFxId = -1;
			warningTime = -1.0f;
			scaleFac = Vector3.zero;
		}
	}

	public class MBuffLuaInfo
	{
		/// <summary>
		/// Values are set only through Init, so a snapshot does not follow later changes to the
		/// buff.
		/// </summary>
		public ulong _id { get; private set; }
		public int _appendCount { get; private set; }
		public float _leftTime { get; private set; }
		public long _updateTime { get; private set; }
		public float _remainTime { get; private set; }
		public float _totalTime { get; private set; }
		public int _buffId { get; private set; }
		public bool _couldCancel { get; private set; }
		public BuffStateType _buffStateType { get; private set; }
		public Dictionary<int, int> _buffAttrDecision { get; private set; }

		public void Init(ulong id, MBuff buff)
		{
			_id = id;
			_appendCount = buff.AppendCount;
			_leftTime = buff.LeftTime;
            _totalTime = buff.TotalTime;
            _updateTime = buff.UpdateTime;
            // Despite its name, this is the time still left: the stored time minus the seconds
            // since the last update, e.g. leftTime 10 set at server second 100 and read at 104
            // gives 6.
            float passedTime = _leftTime - (MSingleton<MServerTimeMgr>.singleton.UtcSeconds - _updateTime);
            // A negative stored time, or one that has already run out, is reported as 0 remaining.
            if (_leftTime < 0 || passedTime < 0)
                _remainTime = 0;
            else
                _remainTime = passedTime;
			_buffId = buff.BuffID;
			_couldCancel = buff.Data.CouldCancel;
			_buffStateType = buff.BuffStateTypeData;
			_buffAttrDecision = buff.BuffAttrDecision;
		}
	}

	public class MBuff
	{
		private BuffTable.RowData _data = null;
		private MEntity _entity = null;
		private Dictionary<int, MBuffEffect> _effects = new Dictionary<int, MBuffEffect>();
		private ulong _id = 0;
		private bool _isPvP = false;
		private BuffStateType _buffStateType;
		private int _appendCount = 0;
		private float _leftTime = 0f;
		private float _totalTime = 0f;
		private long _updateTime = 0L;
		private ulong _firerUID = 0UL;
		private bool _isChangeByNumber = false;
		private bool _canPlayFx = false;
		private IMFModEventInstance _loopAudio = null;
		private List<int> _fxIdList = new List<int>();
		private Dictionary<int, float> _fxOffsetDict = new Dictionary<int, float>();
		private List<int> _beginFxIdList = new List<int>();
		private List<ulong> _relatedEntityList = new List<ulong>();
		private Dictionary<int, int> _buffAttrDecision = null;

		public int AppendCount
		{
			get
			{
				return _appendCount;
			}
			set
			{
				_appendCount = value;
			}
		}

		public float TotalTime
		{
			get
			{
				return _totalTime;
			}
			set
			{
				_totalTime = value;
			}
		}

		public float LeftTime
		{
			get
			{
				return _leftTime;
			}
			// Each write stamps the current server time so readers such as MBuffLuaInfo can
			// subtract the elapsed seconds.
			set
			{
				_updateTime = MSingleton<MServerTimeMgr>.singleton.UtcSeconds;
				_leftTime = value;
			}
		}

		public long UpdateTime
		{
			get
			{
				return _updateTime;
			}
		}

		public bool IsVisible
		{
			get
			{
				return _data != null ? _data.IsVisible : false;
			}
		}

		public bool IsDebuff
		{
			get
			{
				return _data != null ? _data.IsDebuff : false;
			}
		}

		public BuffTable.RowData Data
		{
			get
			{
				return _data;
			}
		}

		public int BuffID
		{
			get
			{
				return _data != null ? _data.Id : 0;
			}
		}

		public ulong FirerUUID
		{
			get
			{
				return _firerUID;
			}
		}

		public bool IsNeedUpdate { get; set; }

        public ulong UID
        {
            get { return _id; }
        }

		public bool IsChangeByNumber
		{
			get
			{
				return _isChangeByNumber;
			}
			set
			{
				_isChangeByNumber = value;
			}
		}

		public BuffStateType BuffStateTypeData 
		{
			get
			{
				return _buffStateType;
			}
		}

		public Dictionary<int, int> BuffAttrDecision
		{
			get
			{
				return _buffAttrDecision;
			}
		}

		/// <summary>
		/// Returns the effect id from the effect manager, or -1 when effects are disabled, the id
		/// is not positive, or the effect table has no such row.
		/// </summary>
		public int playFx(MBuffFxInfo fxInfo)
		{
			if (!_canPlayFx)
				return -1;
			if (!(fxInfo.fx > 0))
				return -1;
			EffectTable.RowData byId = EffectTable.singleton.GetById(fxInfo.fx);
			if (byId == null)
			{
				MDebug.singleton.AddErrorLog("Can't find id = " + fxInfo.fx.ToString() + " in EffectTable! @WangLei");
				return -1;
			}
			int fxID = 0;
			// Camera effects are shown only when the buff sits on the local player entity, and
			// they ignore bone, height and scale settings.
			if (byId.CameraFxType != 0)
			{
				if (this._entity == MSingleton<MEntityMgr>.singleton.PlayerEntity)
				{
					MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
					originData.userData = fxInfo.fx;
					fxID = MSingleton<MFxMgr>.singleton.CreateCameraFx(fxInfo.fx, originData);
					MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
					return fxID;
				}
				return -1;
			}
			MFxMgr.OriginData originData1 = MSingleton<MFxMgr>.singleton.GetDataFromPool();
			originData1.scaleFac = fxInfo.scaleFac;
			originData1.userData = fxInfo.nxtFxId;
			originData1.destroyHandler = fxInfo.callback;
			// The warning time doubles as the play duration, so warning effects last exactly that
			// long.
			if (fxInfo.warningTime > 0)
			{
				originData1.playTime = fxInfo.warningTime;
				originData1.warningRatio = fxInfo.warningRatio;
				originData1.warningTime = fxInfo.warningTime;
			}
			MModel model = _entity.Model;
			// With no bone, the effect attaches to the vehicle or model root and is raised by a
			// fraction of the entity height; the offset can be computed only once the model object
			// is loaded.
			if (string.IsNullOrEmpty(fxInfo.boneName))
			{
				model = _entity.VehicleOrModel;
				if (model.IsUObjLoaded)
				{
					originData1.position = new Vector3(0.0f, getFxHeight(fxInfo.hightPercent), 0.0f);
				}
			}
			fxID = model.CreateFx(fxInfo.fx, fxInfo.boneName, originData1);
			// The pooled origin data goes back to the pool right after CreateFx, so it must not be
			// used again here.
			MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData1);
			// If the model was not loaded yet, the height offset is applied later in a load
			// callback. The percent is copied into a local because fxInfo is a pooled object that
			// the caller resets and releases.
			if (string.IsNullOrEmpty(fxInfo.boneName) && !model.IsUObjLoaded)
			{
				float heightPercent = fxInfo.hightPercent;
				model.AddLoadGoCallback((go) =>
				{
					MFxMgr.OriginData dataFromPool = MSingleton<MFxMgr>.singleton.GetDataFromPool();
					dataFromPool.mask = FxOriginMask.Position;
					dataFromPool.position = new Vector3(0.0f, getFxHeight(heightPercent), 0.0f);
					MSingleton<MFxMgr>.singleton.ResetTrans(fxID, dataFromPool);
					MSingleton<MFxMgr>.singleton.ReturnDataToPool(dataFromPool);
				});
			}
			return fxID;
		}

		private float getFxHeight(float hightPercent)
		{
			if (_entity == null)
				return 0.0f;
			// On a battle vehicle the vehicle's height is used, so OnBattleVehicle has to move the
			// effects whenever the entity mounts or dismounts.
			if (_entity.IsRideBattleVehicle)
			{
				return _entity.GetVehicleHeight(hightPercent);
			}
			return _entity.GetHeight(hightPercent);
		}

		public void Update(float fDeltaT)
		{
			foreach (KeyValuePair<int, MBuffEffect> pair in _effects)
			{
				pair.Value?.Update(fDeltaT);
			}
		}

		public void AddRelatedEntityList(List<ulong> list)
		{
			_relatedEntityList.AddRange(list);
		}

		/// <summary>
		/// Returns 0 for an index past the end; a negative index is passed to the list as is.
		/// </summary>
		public ulong GetRelatedEntityList(int num)
		{
			if (num < _relatedEntityList.Count)
			{
				return _relatedEntityList[num];
			}
			return 0;
		}

		/// <summary>
		/// Returns false without changing any state when the table has no row for buffId in the
		/// given PvP mode. Otherwise it copies the arguments, starts the effects and builds the
		/// effect groups.
		/// </summary>
		public bool Init(ulong id, int buffId, bool isPvP, MEntity entity, bool playBeginFx, 
			bool canPlayFx, int appendCount, float leftTime, ulong firerUID, float totalTime, 
			Dictionary<int, int> buffAttrDecision)
		{
			_data = MSingleton<MBuffTableConfig>.singleton.GetBuff(buffId, isPvP);
			if (_data == null)
			{
				MDebug.singleton.AddErrorLog("BuffTable 梑祥善id=", buffId.ToString(), "  @WangLei");
				return false;
			}
			_id = id;
			_isPvP = isPvP;
			_entity = entity;
			_canPlayFx = canPlayFx;
			_appendCount = appendCount;
			_leftTime = leftTime;
			_totalTime = totalTime;
			_updateTime = MSingleton<MServerTimeMgr>.singleton.UtcSeconds;
			_firerUID = firerUID;
			_isChangeByNumber = _data.IsChangeByNumber != 0;

			// The decision map is copied, so later changes to the caller's dictionary do not reach
			// this buff.
			if (buffAttrDecision != null)
			{
				_buffAttrDecision = new Dictionary<int, int>();
				DictionaryEx.AddRange(_buffAttrDecision, buffAttrDecision, false);
			}

			// One slot is reserved at -1 for every entry across all Fx rows, and loop effect ids
			// are stored by their index within a row.
			for (int d = 0; d < _data.Fx.Length; ++d)
			{
				for (int v = 0; v < _data.Fx[d].Length; ++v)
				{
					_fxIdList.Add(-1);
				}
			}
			if (playBeginFx)
			{
				MBuffFxInfo fxInfo = MActionObjectPool<MBuffFxInfo>.Get();
				// BeginFx有自己的说明  不需要额外处理
				for (int d = 0; d < _data.BeginFx.Length; ++d)
				{
					fxInfo.Reset();
					// A bone name is taken when one exists at this index; the height percent is
					// read only when the bone list is too short.
					fxInfo.fx = _data.BeginFx[d];
					if (d < _data.BeginFxPoint.Length)
					{
						fxInfo.boneName = _data.BeginFxPoint[d];
					}
					else if (d < _data.BeginFxPointHightPercent.Length)
					{
						fxInfo.hightPercent = _data.BeginFxPointHightPercent[d];
					}
					fxInfo.callback = onBeginFxEnd;
					// The index travels as userData, so when begin effect d ends, onBeginFxEnd
					// starts loop effect d.
					fxInfo.nxtFxId = d;
					// Every result is added, including -1 from a failed play, so the list is empty
					// only when the row has no begin effects.
					_beginFxIdList.Add(playFx(fxInfo));
				}
				MActionObjectPool<MBuffFxInfo>.Release(fxInfo);
				
				_entity.Model.PlayAudio(_data.BeginAudio);
				// Without begin effects, nothing would ever trigger the loop effects, so they
				// start right away.
				if (!(_beginFxIdList.Count > 0))
				{
					onPlayerLoopFx(-1);
				}
			}
			else
			{
				onPlayerLoopFx(-1);
			}
			// A BuffEffect value that is not in the enum falls back to kBuffStateType_None instead
			// of becoming an undefined enum value.
			if (Enum.IsDefined(typeof(BuffStateType), _data.BuffEffect))
			{
				_buffStateType = (BuffStateType)_data.BuffEffect;
			}
			else
			{
				_buffStateType = BuffStateType.kBuffStateType_None;
			}

			for (int d = 0; d < _data.EffectGroup.Length; ++d)
			{
				// Effects are keyed by their index in EffectGroup. Null results are skipped, so
				// keys can have gaps, and TryGetBuffEffect uses the same index.
				MBuffEffect buffEffect = MSingleton<MBuffMgr>.singleton.GetBuffEffect(_data.EffectGroup[d], entity, this);
				if (buffEffect != null)
				{
					buffEffect.InEffectGroupId = d;
					_effects.Add(d, buffEffect);
				}
			}
			return true;
		}

		/// <summary>
		/// Replaces the running effects with the loop row for the current AppendCount, for example
		/// after the stack count changes.
		/// </summary>
		public void AppendBuffChangeFx()
		{
			StopFx();
			_canPlayFx = true;
			onPlayerLoopFx(-1);
		}

		internal void HideEffect(bool hide)
		{
			foreach (KeyValuePair<int, MBuffEffect> kvp in _effects)
			{
				if (kvp.Value != null)
				{
					kvp.Value.OnHideChange(hide);
				}
			}
		}

		internal void OnBattleVehicle(bool ride)
		{
			// Only loop effects placed without a bone are recorded in _fxOffsetDict with their
			// height percent; here they are moved to the height for the new mount state.
			foreach (KeyValuePair<int, float> pair in _fxOffsetDict)
			{
				if (this._fxIdList[pair.Key] > 0)
				{
					MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
					originData.mask = FxOriginMask.Position;
					originData.position.Set(0.0f, getFxHeight(pair.Value), 0.0f);
					MSingleton<MFxMgr>.singleton.ResetTrans(_fxIdList[pair.Key], originData);
					MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
				}
			}

			foreach (KeyValuePair<int, MBuffEffect> kvp in _effects)
			{
				if (kvp.Value != null)
				{
					kvp.Value.OnBattleVehicle(ride);
				}
			}
		}

		/// <summary>
		/// Unlike Stop, this keeps the slot count of _fxIdList and sets each slot back to -1, so
		/// loop effects can be played again later. It also disables playFx until PlayLoopFx or
		/// AppendBuffChangeFx turns it back on.
		/// </summary>
		internal void StopFx()
		{
			_canPlayFx = false;
			for (int i = 0; i < this._beginFxIdList.Count; ++i)
			{
				MSingleton<MFxMgr>.singleton.DestroyFx(_beginFxIdList[i]);
			}
			_beginFxIdList.Clear();
			_fxOffsetDict.Clear();
			for (int index = 0; index < _fxIdList.Count; ++index)
			{
				if (_fxIdList[index] > 0)
				{
					MSingleton<MFxMgr>.singleton.DestroyFx(_fxIdList[index]);
					_fxIdList[index] = -1;
				}
			}
			if (_loopAudio != null)
			{
				_entity.Model.StopAudioInstance(_loopAudio);
				_loopAudio = null;
			}
		}

		private void onBeginFxEnd(bool isFxEnd, int fxId, object userData)
		{
			if (isFxEnd)
			{
				int nxtFxId = (int)userData;
				onPlayerLoopFx(nxtFxId);
			}
		}

		/// <summary>
		/// Does nothing while effects are already enabled, so only the first call after StopFx
		/// starts playback.
		/// </summary>
		public void PlayLoopFx(int nxtFxId = -1)
		{
			if (_canPlayFx)
				return;
			_canPlayFx = true;
			onPlayerLoopFx(nxtFxId);
		}

		private void onPlayerLoopFx(int nxtFxId)
		{
			MBuffFxInfo fxInfo = MActionObjectPool<MBuffFxInfo>.Get();
			// -1 means the whole loop row for the current stack count plays, e.g. AppendCount 2
			// selects Fx[1]. Any other value plays a single entry of that row.
			if (-1 == nxtFxId)
			{
				// A stack count of 0, or one above the number of rows, plays no effects, though
				// loop audio still starts below.
				if (AppendCount > 0 && AppendCount <= _data.Fx.Length)
				{
					for (int d = 0; d < _data.Fx[AppendCount - 1].Length; ++d)
					{
						fxInfo.Reset();
						fxInfo.fx = _data.Fx[AppendCount - 1][d];
						if (d < _data.FxPoint.Length)
						{
							fxInfo.boneName = _data.FxPoint[d];
						}
						else if (d < _data.FxPointHightPercent.Length)
						{
							fxInfo.hightPercent = _data.FxPointHightPercent[d];
						}
						if (d < _data.FxWarningTime.Length)
						{
							fxInfo.warningTime = _data.FxWarningTime[d];
						}
						if (d < _data.ScaleFac.Count)
						{
							fxInfo.scaleFac = new Vector3(_data.ScaleFac[d, 0], 
								_data.ScaleFac[d, 1],
								_data.ScaleFac[d, 2]);
							if (fxInfo.warningTime > 0.0f)
							{
								if (_data.ScaleFac[d, 0] == 0)
								{
									MDebug.singleton.AddErrorLog($"霜嫖杻虴ID={fxInfo.fx}, buffID={Data.BuffId}");
									fxInfo.warningRatio = 0.0f;
								}
								else
								{
									// The ratio divides the second scale component by the first,
									// e.g. scale (2, 1, z) gives 0.5; a zero first component is
									// logged and gives a ratio of 0.
									fxInfo.warningRatio = _data.ScaleFac[d, 1] / _data.ScaleFac[d, 0];
								}
							}
						}
						_fxIdList[d] = playFx(fxInfo);
						if (_fxIdList[d] > 0 && string.IsNullOrEmpty(fxInfo.boneName))
						{
							_fxOffsetDict[d] = fxInfo.hightPercent;
						}
					}
				}
			}
			else
			{
				if (AppendCount > 0 && AppendCount <= _data.Fx.Length)
				{
					if (nxtFxId < _data.Fx[AppendCount - 1].Length)
					{
						fxInfo.Reset();
						fxInfo.fx = _data.Fx[AppendCount - 1][nxtFxId];
						if (nxtFxId < _data.FxPoint.Length)
						{
							fxInfo.boneName = _data.FxPoint[nxtFxId];
						}
						else if (nxtFxId < _data.FxPointHightPercent.Length)
						{
							fxInfo.hightPercent = _data.FxPointHightPercent[nxtFxId];
						}
						if (nxtFxId < _data.FxWarningTime.Length)
						{
							fxInfo.warningTime = _data.FxWarningTime[nxtFxId];
						}
						if (nxtFxId < _data.ScaleFac.Count)
						{
							fxInfo.scaleFac = new Vector3(_data.ScaleFac[nxtFxId, 0], _data.ScaleFac[nxtFxId, 1], _data.ScaleFac[nxtFxId, 2]);
						}
						_fxIdList[nxtFxId] = playFx(fxInfo);
						if (_fxIdList[nxtFxId] > 0 && string.IsNullOrEmpty(fxInfo.boneName))
						{
							_fxOffsetDict[nxtFxId] = fxInfo.hightPercent;
						}
					}
				}
			}
			MActionObjectPool<MBuffFxInfo>.Release(fxInfo);
			// Loop audio starts only once per play cycle; StopFx and Stop clear it so it can
			// restart.
			if (_loopAudio == null)
			{
				_loopAudio = _entity.Model.PlayAudioInstance(_data.Audio);
			}
		}

		/// <summary>
		/// This releases references only, without stopping effects or audio. Stop and Clear need
		/// _entity and _data, so they must run before this.
		/// </summary>
		public void Uninit()
		{
			_data = null;
			_entity = null;
			_buffAttrDecision = null;
			IsNeedUpdate = false;
			_relatedEntityList.Clear();
		}

		/// <summary>
		/// Full teardown: it destroys begin and loop effects, empties the slot list, and unless
		/// ignoreDestroyFx is set plays the row's destroy effects and audio. Destroy effects go
		/// through playFx, so they appear only while effects are enabled.
		/// </summary>
		public void Stop(bool ignoreDestroyFx)
		{
			for (int i = 0; i < _beginFxIdList.Count; ++i)
			{
				MSingleton<MFxMgr>.singleton.DestroyFx(_beginFxIdList[i]);
			}
			_beginFxIdList.Clear();
			_fxOffsetDict.Clear();
			for (int index = 0; index < _fxIdList.Count; ++index)
			{
				if (_fxIdList[index] > 0)
				{
					MSingleton<MFxMgr>.singleton.DestroyFx(_fxIdList[index]);
				}
			}
			_fxIdList.Clear();
			if (_loopAudio != null)
			{
				_entity.Model.StopAudioInstance(_loopAudio);
				_loopAudio = null;
			}
			if (!ignoreDestroyFx)
			{
				MBuffFxInfo fxInfo = MActionObjectPool<MBuffFxInfo>.Get();
				for (int index = 0; index < _data.DestroyFx.Length; ++index)
				{
					fxInfo.Reset();
					fxInfo.fx = _data.DestroyFx[index];
					if (index < _data.DestroyFxPoint.Length)
					{
						fxInfo.boneName = _data.DestroyFxPoint[index];
					}
					else if (index < _data.DestroyFxPointHightPercent.Length)
					{
						fxInfo.hightPercent = _data.DestroyFxPointHightPercent[index];
					}
					playFx(fxInfo);
				}
				MActionObjectPool<MBuffFxInfo>.Release(fxInfo);
				_entity.Model.PlayAudio(_data.DestroyAudio);
			}

			foreach (KeyValuePair<int, MBuffEffect> kvp in _effects)
			{
				if (kvp.Value != null)
				{
					kvp.Value.Stop();
				}
				// Each entry is handed back to the buff manager, including null ones, and the map
				// is then emptied.
				MSingleton<MBuffMgr>.singleton.ReturnBuffEffect(kvp.Value);
			}
			_effects.Clear();
		}

		/// <summary>
		/// Removes effects and effect groups without playing destroy effects or audio.
		/// </summary>
		public void Clear()
		{
			StopFx();
			foreach (KeyValuePair<int, MBuffEffect> kvp in _effects)
			{
				if (kvp.Value != null)
				{
					kvp.Value.Stop();
				}
				MSingleton<MBuffMgr>.singleton.ReturnBuffEffect(kvp.Value);
			}
			_effects.Clear();
		}

		/// <summary>
		/// Reads the row directly, so this needs a successful Init and must not be called after
		/// Uninit.
		/// </summary>
		public int GetBuffLevel()
		{
			return Data.Level;
		}

		public MBuffEffect TryGetBuffEffect(int inEffectGroupId)
		{
			MBuffEffect e;
			if (_effects.TryGetValue(inEffectGroupId, out e))
			{
				return e;
			}
			return null;
		}

		public bool HasDecontrolBuffEffect(int skill_type)
		{
			foreach (KeyValuePair<int, MBuffEffect> kvp in _effects)
			{
				if (kvp.Value != null && kvp.Value.Data != null && kvp.Value.Data.RowData != null && kvp.Value.Data.RowData.EffectType == (int)BuffEffectType.kBuffEffectType_ReleaseSkillInAbnormalState)
				{
					//同类技能不作处理
					MBuffEffectReleaseSkillInAbnormalStateParam p = (MBuffEffectReleaseSkillInAbnormalStateParam)kvp.Value.Data.BuffEffectParam;
					if (p != null && p.skill_type == skill_type)
					{
						return true;
					}
				}
			}
			return false;
		}
	}
}
