/*
 * Tracks special prize boxes placed on dynamic scene walls, keyed by wall ID. ShowSpecialBoxByData
 * takes wall data from the server and finds the wall's scene object by path. It plays the box
 * animation, creates or updates a slider HUD counting down the remaining time, and for subtype 1
 * starts a timed effect. SpecicalBoxWallInfo keeps the slider, the effect record, the scene object
 * and the wall trigger together for each box. Update ticks every slider and hides the wall's
 * button while a slider plays. ReleaseByWallID and ReleaseAll clear entries.
 */
using ZalnoRel;
using UnityEngine;
using System;
using System.Collections.Generic;
using MoonCommonLib;
using PbLocal;
using TALNEVEX;

namespace ZalnoRel
{
	/// <summary>
	/// A record for one box effect. _isPlaying stops CreateBoxEffect from starting a second effect
	/// while one is live. _EffId holds the ID returned by CreateFx.
	/// </summary>
	public class SpecialBoxInfoEffect
	{
		public float _leftTime;
		public bool _isPlaying;
		public int _specialType;
		public int _EffId;
		public SpecialBoxInfoEffect(float LeftTime, bool IsPlaying, int SpecialType)
		{
			_leftTime = LeftTime;
			_isPlaying = IsPlaying;
			_specialType = SpecialType;
		}
		public void Release()
		{
			_isPlaying = false;
			_leftTime = 0;
			_specialType = 0;
			_EffId = 0;
		}
	}
	/// <summary>
	/// Per-wall state. The wall trigger is looked up again whenever TriggerID is set, so Wall
	/// always matches the current ID.
	/// </summary>
	public class SpecicalBoxWallInfo
	{
		private SpecialBoxInfoEffect _effectInfo;
		private MSceneCommonSliderHUD _boxSlider;
		private GameObject _sceneObj;
		private UInt64 _triggerID;
		private MSceneWallTrigger _wall;
		private bool isPlaying = false;

		public SpecicalBoxWallInfo(SpecialBoxInfoEffect EffectInfo, MSceneCommonSliderHUD BoxSlider, GameObject obj, UInt64 trgid)
		{
			_effectInfo = EffectInfo;
			_boxSlider = BoxSlider;
			_sceneObj = obj;
			_triggerID = trgid;
			_wall = MSingleton<MSceneWallTriggerMgr>.singleton.GetDynamicWallTrigger(trgid);
		}

		public UInt64 TriggerID
		{
			get
			{
				return _triggerID;
			}
			set
			{
				_triggerID = value;
				_wall = MSingleton<MSceneWallTriggerMgr>.singleton.GetDynamicWallTrigger(_triggerID);
			}
		}

		public MSceneWallTrigger Wall
		{
			get
			{
				return _wall;
			}
		}

		public bool playing
		{
			get
			{
				return isPlaying;
			}
			set
			{
				isPlaying = value;
			}
		}

		public MSceneCommonSliderHUD BoxSlider
		{
			get { return _boxSlider; }
			set { _boxSlider = value; }
		}

		public SpecialBoxInfoEffect EffectInfo
		{
			get { return _effectInfo; }
			set { _effectInfo = value; }
		}

		public GameObject SceneObj
		{
			get { return _sceneObj; }
			set { _sceneObj = value; }
		}

		/// <summary>
		/// Clears references and resets the nested records, but the entry stays in the manager's
		/// dictionary until ReleaseByWallID removes it.
		/// </summary>
		public void Release()
		{
			isPlaying = false;
			_sceneObj = null;
			_triggerID = 0;
			_wall = null;
			if (_effectInfo != null)
			{
				_effectInfo.Release();
			}
			if (_boxSlider != null)
			{
				_boxSlider.Release();
			}
		}
	}

	public sealed class MSpecialBoxMgr : MSingleton<MSpecialBoxMgr>
	{
		/// <summary>
		/// Built once so each timer in ShowBoxAnim reuses the same handler.
		/// </summary>
		private MTimerMgr.TimerEventHandler _onEffTimer;
		
		/// <summary>
		/// Scale used by ChangeBodyToSmall. ChangeBodyToBig restores Vector3.one.
		/// </summary>
		private readonly Vector3 _changeScale = new Vector3(0.7f, 0.7f, 0.7f);

		private Dictionary<int, SpecicalBoxWallInfo> _specialBoxWallInfo = new Dictionary<int, SpecicalBoxWallInfo>();

		private string _effectPathOpen = string.Intern("Effects/Prefabs/Scene/Fx_Scene_Nomal_YanHua_01");

		public Dictionary<int, SpecicalBoxWallInfo> SpecialBoxWallInfo
		{
			get { return _specialBoxWallInfo; }
		}

		public MSpecialBoxMgr()
		{
			_onEffTimer = new MTimerMgr.TimerEventHandler(this.onEffTimer);
		}

		public MSceneWallData GetWallData(ulong uUId)
		{
			MSceneWallTrigger wall = MSingleton<MSceneWallTriggerMgr>.singleton.GetDynamicWallTrigger(uUId);
			// The Unity object test returns null both when no trigger exists for the ID and when
			// the trigger has been destroyed.
			if (wall)
			{
				return wall.SceneWallData;
			}
			return null;
		}

		public void ShowSpecialBoxByData(WallData data = null)
		{
			PrizeWallData prizeData = data.PrizeData;
			MSceneWallData wallData = GetWallData(data.Uuid);
			if (wallData == null)
			{
				// Without wall data the method logs and stops, and no entry is created.
				Debug.LogError("GetDynamicWallTrigger is null-->>" + data.Uuid);
			}
			else
			{
				string path = wallData.SceneObjData.SceneObjPath;
				int _typeID = wallData.SceneObjData.SceneObjId;
				SceneObjTable.RowData _rowData = SceneObjTable.singleton.GetByID(_typeID);

				MSceneCommonSliderHUD _boxSlider = null;
				SpecialBoxInfoEffect _effectInfo = null;

				GameObject _go = GameObject.Find(path);
				// When the slider finishes, the object is found again by path and the idle
				// "state0" animation plays, because a leftTime of 0 selects it.
				MCommonSliderEndFun _sliderEndFun = new MCommonSliderEndFun(() =>
					{
						ShowBoxAnim(GameObject.Find(path), 0f);
					});

				// The box animation is replayed on every call, for new and existing walls alike.
				ShowBoxAnim(_go, prizeData.LeftTime);

				if (!SpecialBoxWallInfo.ContainsKey(data.WallId))
				{
					_boxSlider = new MSceneCommonSliderHUD();
					_boxSlider.SliderEndFuc = _sliderEndFun;
					_boxSlider.BindGameObject = _go;
					if (prizeData.LeftTime > 0)
					{
						// Example: SubType 1 reads EventCD[0]. With a cooldown of 60 and a
						// LeftTime of 20, _nowtime is 40, so the slider starts 40 into a 60-long
						// bar.
						float _nowtime = _rowData.EventCD[prizeData.SubType - 1] - prizeData.LeftTime;
						_boxSlider.Init(_rowData.EventCD[prizeData.SubType - 1], _nowtime, MCommonSliderType.LINE);
					}
					else
					{
						// With no time left, the slider is created empty.
						_boxSlider.Init(0, 0, MCommonSliderType.LINE);
					}
					// New entries start with no effect record. Subtype 1 fills one in below.
					SpecialBoxWallInfo.Add(data.WallId, new SpecicalBoxWallInfo(_effectInfo, _boxSlider, _go, data.Uuid));
				}
				else
				{
					_boxSlider = SpecialBoxWallInfo[data.WallId].BoxSlider;
					// An existing slider is only moved when time remains. Otherwise it keeps its
					// current state, and only the scene object is refreshed.
					if (prizeData.LeftTime > 0)
					{
						if (_boxSlider != null)
						{
							float _nowtime = _rowData.EventCD[prizeData.SubType - 1] - prizeData.LeftTime;
							_boxSlider.SetBarAndPlay(_rowData.EventCD[prizeData.SubType - 1], _nowtime);
						}
					}
					SpecialBoxWallInfo[data.WallId].BoxSlider = _boxSlider;
					SpecialBoxWallInfo[data.WallId].SceneObj = _go;
				}

				if (prizeData.SubType == 1)
				{
					if (_rowData.EventInfoName[prizeData.SubType - 1] != null && prizeData.LeftTime > 0)
					{
						if (SpecialBoxWallInfo.ContainsKey(data.WallId))
						{
							// The fresh record has _isPlaying false, so CreateBoxEffect below
							// starts a new effect for this call.
							SpecialBoxWallInfo[data.WallId].EffectInfo = new SpecialBoxInfoEffect(prizeData.LeftTime, false, prizeData.SubType);
						}
						else
						{
							_effectInfo = new SpecialBoxInfoEffect(prizeData.LeftTime, false, prizeData.SubType);
							SpecialBoxWallInfo.Add(data.WallId, new SpecicalBoxWallInfo(_effectInfo, _boxSlider, _go, data.Uuid));
							SpecialBoxWallInfo[data.WallId].SceneObj = _go;
						}


						CreateBoxEffect(_rowData.EventInfoName[prizeData.SubType - 1], data.WallId, path, prizeData.LeftTime);
					}
				}
				if (prizeData.SubType == 2)
				{
				}
			}
		}

		/// <summary>
		/// The effect's destroy handler. Only when the effect has ended does it clear the playing
		/// flag for the wall whose ID was passed as userData, so the box can get a new effect
		/// later.
		/// </summary>
		private void cancelSpecialBoxWallIsPlaying(bool isEnd, int fxId, object userData)
		{
			if (isEnd)
			{
				int wallId = (int)userData;
				SpecicalBoxWallInfo info;
				if (SpecialBoxWallInfo.TryGetValue(wallId, out info) && info.EffectInfo != null)
				{
					info.EffectInfo._isPlaying = false;
				}
			}
		}

		public void CreateBoxEffect(string effname, int wallId, string parentPath, float leftTime)
		{
			if (SpecialBoxWallInfo.ContainsKey(wallId))
			{
				// EffectInfo must be set for this wall. A wall whose effect is still playing is
				// skipped.
				if (!SpecialBoxWallInfo[wallId].EffectInfo._isPlaying)
				{
					SpecialBoxWallInfo[wallId].EffectInfo._isPlaying = true;
					MFxMgr.OriginData data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
					// The effect lasts for the box's remaining time. Its destroy handler gets the
					// wall ID back.
					data.playTime = leftTime;
					data.destroyHandler = cancelSpecialBoxWallIsPlaying;
					data.userData = wallId;
					SpecialBoxWallInfo[wallId].EffectInfo._EffId = MSingleton<MFxMgr>.singleton.CreateFx(effname, data);
					// The pooled OriginData goes back to the pool right after CreateFx.
					MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
				}
			}
		}

		public void ShowBoxOpenEff(float time)
		{
			MFxMgr.OriginData data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
			data.playTime = time;
			// Plays the open effect for the given time, using the same pooled data pattern as
			// CreateBoxEffect.
			var _openNode = MSingleton<MFxMgr>.singleton.CreateFx(_effectPathOpen, data);
			MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
		}

		private void onEffTimer(uint token, object[] args)
		{
			// args carries the leftTime passed to SetTimer in ShowBoxAnim. It is unboxed to float.
			if (args.Length == 1)
			{
				ShowBoxOpenEff((float)(args[0]));
			}
		}

		public void ShowBoxAnim(GameObject obj, float leftTime)
		{
			var ani = obj.GetComponent<Animation>();
			// An object without an Animation component gets no animation and no timer.
			if (ani)
			{
				if (leftTime > 0)
				{
					string _animName = string.Format("state{0}", 1);
					AnimationClip clip = ani.GetClip(_animName);
					if (clip)
					{
						ani.clip = clip;
						// The open effect is scheduled for after the clip's length and lasts for
						// leftTime. No effect is scheduled if "state1" has no clip, but the state
						// is still played.
						MSingleton<MTimerMgr>.singleton.SetTimer(clip.length, _onEffTimer, leftTime);
					}
					ani.Play(_animName);
				}
				else
				{
					string _animName = string.Format("state{0}", 0);
					ani.Play(_animName);
				}
			}

		}

		public void ChangeBodyToSmall(MEntity cEntity)
		{
			cEntity.MObjScale = _changeScale;
		}
		public void ChangeBodyToBig(MEntity cEntity)
		{
			cEntity.MObjScale = Vector3.one;
		}

		public void PlayMusic(int cSceneObjId)
		{
		}

		public void Update(float fDeltaT)
		{
			// The dictionary must not be changed while this loop runs. A slider end callback only
			// plays an animation, so it leaves the dictionary intact.
			foreach (SpecicalBoxWallInfo item in _specialBoxWallInfo.Values)
			{
				if (item.BoxSlider != null)
				{
					item.BoxSlider.Update(fDeltaT);
				}
				if (item.BoxSlider != null && item.BoxSlider.IsPlaying)
				{
					// The wall's button stays hidden for every frame that its slider is playing.
					MSingleton<MSceneObjController>.singleton.HideButton(item.Wall.DataId);
				}
			}
		}

		public void ReleaseByWallID(int cWallId)
		{
			// Unknown IDs are ignored. A known entry is released before it is removed.
			if (SpecialBoxWallInfo.ContainsKey(cWallId))
			{
				SpecialBoxWallInfo[cWallId].Release();
			}
			if (SpecialBoxWallInfo.ContainsKey(cWallId))
			{
				SpecialBoxWallInfo.Remove(cWallId);
			}
		}

		public void ReleaseAll()
		{
			foreach (SpecicalBoxWallInfo item in SpecialBoxWallInfo.Values)
			{
				// Every entry is released before the dictionary is emptied.
				item.Release();
			}
			SpecialBoxWallInfo.Clear();
		}
	}
}
