/*
 * Plays the client-side presentation of a skill cast: effects, audio, displacement, camera shake
 * and post effects, colour changes, rotation, animation overrides and bullets. Start resets the
 * camera flag and calls FireEvents, which reads each list in the skill data and schedules timers,
 * mostly at `At * _timeScale`. The shared timer delegate carries an args array whose first element
 * is an EArtsSkillTimerCb value and whose second is the payload, and InnerProcessTimer switches on
 * that pair to reach the matching handler. Handlers record what they start in _fxIds, _audioList
 * and the flag fields, and Stop uses these to undo them. Result effects are scheduled later, from
 * FireServerEvents and PlayMultiTargetFx, once server results arrive.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using TALNEVEX;
using MoonCommonLib;
using MoonSerializable;
using MoonSerializable.HUDMesh;
using PbLocal;
using UnityEngine;
using B = MoonCommonLib.BindableProperty;

namespace ZalnoRel
{
    public class MArtSkill : MSkill
    {
        /// <summary>
        /// The four handler fields are filled once here, so each SetTimer call reuses the same
        /// delegate instance instead of converting a method group into a new delegate on every
        /// call.
        /// </summary>
        public MArtSkill()
        {
            _onDestroyFx = onDestroyFx;
            _onProcessTimer = OnProcessTimer;
            _onProcessCameraFx = onProcessCameraFx;
            _onProcessMultiTargetFx = onProcessMultiTargetFx;
        }
        /// <summary>
        /// The values are cast to int and used as timer callback ids, so they must stay stable and
        /// unique. EArtsSkillNum equals the number of entries declared before it.
        /// </summary>
        protected enum EArtsSkillTimerCb
        {
            EOnResult = 0,
            EQTEOn = 1,
            EQTEOff = 2,
            EPreservedSAt = 3,
            EPreservedSEnd = 4,
            ENotSelected = 5,
            EExString = 6,
            EManipulate = 7,
            EMob = 8,
            ECastChain = 9,
            EFx = 10,
            EAudio = 11,
            EWarning = 12,
            ECharge = 13,
            EShake = 14,
            ECameraMotion = 15,
            ECameraPostEffect = 16,
            ESkillBar = 17,
            ESolidBlack = 18,
            ELoopResults = 19,
            EGroupResults = 20,
            EKillManipulate = 21,
            EKillFx = 22,
            EKillAudio = 23,
            EEndCameraPostEffect = 24,
            EChangeColor = 25,
            EBarrowOn = 26,
            EBarrowOff = 27,
            EEnemyFx = 28,
            ERotate = 29,
            EStopRotate = 30,
            EOverrideAnim = 31,
            EArtsSkillNum = 32,
        };
        /// <summary>
        /// Holds the audio instances started by timed clips, so that Stop or a scheduled EKillAudio
        /// can halt them. One-shot clips played through PlayAudio are not added here.
        /// </summary>
        List<IMFModEventInstance> _audioList = new List<IMFModEventInstance>();
        /// <summary>
        /// Holds the ids of live effects created by this skill. onDestroyFx removes an id when its
        /// effect ends by itself, so Stop only destroys effects that are still alive.
        /// </summary>
        private List<int> _fxIds = new List<int>();
        /// <summary>
        /// Set by StartCameraPostEffect and cleared by EndCameraPostEffect. Stop checks it, so it
        /// only sends an end event for an effect that was actually turned on.
        /// </summary>
        private bool _setCameraEffect = false;
        /// <summary>
        /// Latest end time of any colour change, kept as the maximum over all changeColor calls. It
        /// is reset to zero in Uninitialize.
        /// </summary>
        private float _changeColorEndTime = 0f;

        /// <summary>
        /// Each of these flags records an effect that Stop must cancel: a ground displacement in
        /// progress, an active barrow, and a skill bar shown to the UI.
        /// </summary>
        private bool _haveCharge = false;
        private bool _haveBarrow = false;
        private bool _isPlayingSkillBar = false;

        /// <summary>
        /// While this is non-null, Update turns the entity every frame. playRotate sets it and
        /// stopRotate clears it.
        /// </summary>
        PbLocal.MSkillRotateData _rotateData = null;

        private MTimerMgr.TimerEventHandler _onProcessTimer = null;
        private MTimerMgr.TimerEventHandler _onProcessCameraFx = null;
        private MTimerMgr.TimerEventHandler _onProcessMultiTargetFx = null;
        private FxDestroyHandler _onDestroyFx = null;


        public override int SkillType
        {
            get { return 0; }
        }


        #region 客户端结算流程

        /// <summary>
        /// The base class gets the id first, and this switch is only reached when the base returns
        /// false. Ids not listed here also return false. Ids such as EWarning, ESolidBlack,
        /// EKillManipulate and ENotSelected are accepted here without any action, so they still
        /// count as handled.
        /// </summary>
        protected override bool InnerProcessTimer(int id, object param)
        {
            if (!base.InnerProcessTimer(id, param))
            {
                MArtSkill.EArtsSkillTimerCb skill_timer_id = (MArtSkill.EArtsSkillTimerCb)id;
                switch (skill_timer_id)
                {
                    case MArtSkill.EArtsSkillTimerCb.EFx:
                        fx(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EAudio:
                        audio(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EWarning:
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.ECharge:
                        charge(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EShake:
                        shake(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EBarrowOn:
                        barrowOn(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EBarrowOff:
                        barrowOff(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.ECameraPostEffect:
                        cameraPostEffect(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.ESkillBar:
                        skillBar(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.ESolidBlack:
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EKillManipulate:
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EKillAudio:
                        killAudio(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EKillFx:
                        killFx(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EEndCameraPostEffect:
                        endCameraPostEffect(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.ENotSelected:
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EChangeColor:
                        changeColor(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EEnemyFx:
                        playEnemyFx(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.ERotate:
                        playRotate(param);
                        return true;
                    case MArtSkill.EArtsSkillTimerCb.EStopRotate:
                        stopRotate(param);
                        return true;
                    default: break;
                }
            }
            return false;
        }

        private void stopRotate(object param)
        {
            _rotateData = null;
        }

        private void playRotate(object param)
        {
            // A second rotate entry replaces the data straight away. The stop timer of the earlier
            // entry still fires and clears whichever data is current at that moment.
            _rotateData = param as MSkillRotateData;
            // The duration is scaled by _timeScale like the other delays. For example, At 0.5, End
            // 1.5 and _timeScale 2 stop the turning 2 seconds later.
            uint id = MSingleton<MTimerMgr>.singleton.SetTimer((_rotateData.End - _rotateData.At) * _timeScale, _onProcessTimer, new object[]
            {
                MArtSkill.EArtsSkillTimerCb.EStopRotate, null
            });

            AddedTimerToken(id);
        }

        private void playEnemyFx(object param)
        {
            var data = param as MSkillEnemyFxData;
            // The origin data comes from a pool and is returned right after CreateFx. It therefore
            // only carries values into the create call and must not be kept afterwards.
            var originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            originData.destroyHandler = _onDestroyFx;
            // The effect lives for the skill's Time, and this value is not multiplied by
            // _timeScale. It is placed at the cast point and scaled per axis by the entry's X, Y
            // and Z.
            originData.playTime = _data.Time;
            originData.position = CastPoint;
            originData.scaleFac = new Vector3(data.X, data.Y, data.Z);

            int fxid = _skillComp.Entity.VehicleOrModel.CreateFx(data.FxId, EModelBone.ENull, originData);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
            // A non-positive id means no effect was created, so nothing is tracked for cleanup.
            if (fxid > 0)
            {
                _fxIds.Add(fxid);
            }
        }

        private void changeColor(object param)
        {
            MSkillChangeColorData colorData = param as MSkillChangeColorData;
            // Loads the colour curve asset by path. A missing asset is logged and the colour event
            // is skipped.
            MSkillArtChangeColorData color = MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<MSkillArtChangeColorData>(colorData.ColorGradientPath, ".asset");
            if (color == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("can't find data", colorData.ColorGradientPath);
                return;
            }

            if(TimeScale != 0)
            {
                // Converts the asset's total time into playback time. For example, totalTime 2
                // with TimeScale 0.5 gives 4. When TimeScale is 0 the division is skipped and
                // _argsTotalTime is left as it was.
                color._argsTotalTime = TimeScale != 0 ? color.totalTime / TimeScale : color.totalTime;
            }
            // Keeps the furthest end time seen so far. For example, entries ending at 1.2 and then
            // at 0.8 leave the value at 1.2.
            _changeColorEndTime = Mathf.Max(colorData.At + color._argsTotalTime, _changeColorEndTime);
            MSkillArtChangeColorEventArgs args = MEventPool<MSkillArtChangeColorEventArgs>.GetEvent();
            args.data = color;
            // The skill UUID goes with the event, and stopChangeColor sends the same UUID in its
            // stop event.
            args.skillUuid = GetUUID;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Entity_Skill_Color_Change, Firer, args);
        }
        private void stopChangeColor()
        {
            MSkillArtChangeColorStopEventArgs args = MEventPool<MSkillArtChangeColorStopEventArgs>.GetEvent();
            args.skillUuid = GetUUID;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Entity_Skill_Color_Stop, Firer, args);
        }

        public override bool Update(float fDeltaT)
        {
            // Rotation is only applied while a rotate entry is active and the model has a
            // transform. Otherwise the entity keeps its heading.
            if(_rotateData != null && _skillComp.Entity.Model.Trans != null)
            {
                // Turns the model's current forward vector horizontally by AngularVelocity *
                // fDeltaT and looks along the result. For example, 90 * 0.02 gives a step of 1.8
                // this frame. Because the step is scaled by frame time, the turn rate does not
                // depend on frame rate.
                _skillComp.Entity.Rotation = Quaternion.LookRotation(MCommonFunctions.HorizontalRotateVetor3(_skillComp.Entity.Model.Trans.forward, _rotateData.AngularVelocity * fDeltaT, true));
            }

            return base.Update(fDeltaT);
        }

        public override void Uninitialize()
        {
            // Stop(true) runs first so that live effects, audio and events are torn down while
            // Firer and _data are still reachable. The lists and fields are cleared after it.
            Stop(true);
            _audioList.Clear();
            _fxIds.Clear();
            _changeColorEndTime = 0f;
            _setCameraEffect = false;
            _rotateData = null;
            base.Uninitialize();
        }
        private void fxListEvents(Google.Protobuf.Collections.RepeatedField<PbLocal.MSkillFxData> fxDataArray)
        {
            for (int i = 0; i < fxDataArray.Count; i++)
            {
                PbLocal.MSkillFxData data = fxDataArray[i];
                // Multi-target entries are skipped here. PlayMultiTargetFx schedules them once the
                // server result names the targets.
                if (data.MultiTarget)
                {
                    //使用者不知道目标时，无法产生这个特效；服务器广播结果时播放
                    continue;
                }
                int loopCount = data.LoopCount;
                // A LoopCount below 1 is treated as one play. For example, At 0.2, LoopCycle 0.5,
                // LoopCount 3 and _timeScale 1 schedule plays at 0.2, 0.7 and 1.2.
                loopCount = loopCount < 1 ? 1 : loopCount;
                for (int n = 0; n < loopCount; n++)
                {
                    uint fxTimerId = MSingleton<MTimerMgr>.singleton.SetTimer((data.At + data.LoopCycle * n) * _timeScale, _onProcessTimer, new object[]
                    {
                        MArtSkill.EArtsSkillTimerCb.EFx, data
                    });

                    AddedTimerToken(fxTimerId);
                }
            }
        }
        /// <summary>
        /// A root skill ends as soon as elapsed time passes SkillStateTime / TimeScale. A skill
        /// whose _rootSkill is null waits 0.05 longer. For example, SkillStateTime 2 and TimeScale
        /// 1 end at 2.05 when there is no root skill and at 2.0 when there is one.
        /// </summary>
        public override bool IsEnd()
        {
            //增加0.05s确保触发所有技能事件
            return TimeElapsed - (_rootSkill != null ? 0f : 0.05f) > _data.SkillStateTime / TimeScale;
        }
        /// <summary>
        /// Called from Start. Each config list becomes timers whose tokens are registered through
        /// AddedTimerToken, and most delays are At * _timeScale from the cast start.
        /// </summary>
        protected virtual void FireEvents()
        {
            if (_data.ChargeList != null)
            {
                for (int i = 0; i < _data.ChargeList.Count; i++)
                {
                    uint chargeTimerId = MSingleton<MTimerMgr>.singleton.SetTimer(_data.ChargeList[i].At * _timeScale, _onProcessTimer, new object[]
                    {
                        MArtSkill.EArtsSkillTimerCb.ECharge, _data.ChargeList[i]
                    });
                    AddedTimerToken(chargeTimerId);
                }
            }
            if (_data.FxList != null)
            {
                fxListEvents(_data.FxList);
            }
            if (_data.CameraFxData != null)
            {
                for (int i = 0; i < _data.CameraFxData.Count; i++)
                {
                    // Camera effects use their own callback, and the only argument is the data
                    // entry. onProcessCameraFx decides who sees the effect when the timer fires.
                    uint fxTimerId = MSingleton<MTimerMgr>.singleton.SetTimer(_data.CameraFxData[i].At * _timeScale, onProcessCameraFx, new object[]
                    {
                        _data.CameraFxData[i]
                    });

                    AddedTimerToken(fxTimerId);
                }
            }
            if (_data.AudioList != null)
            {
                for (int i = 0; i < _data.AudioList.Count; i++)
                {
                    PbLocal.MSkillAudioData data = _data.AudioList[i];
                    // Looping audio schedules LoopCount plays spaced LoopCycle apart. Unlike
                    // effects, a LoopCount of 0 here schedules no play.
                    if (data.Loop)
                    {
                        int loopCount = data.LoopCount;
                        for (int n = 0; n < loopCount; n++)
                        {
                            uint audioTimerId = MSingleton<MTimerMgr>.singleton.SetTimer((data.At + data.LoopCycle * n) * _timeScale, _onProcessTimer, new object[]
                            {
                                MArtSkill.EArtsSkillTimerCb.EAudio, data
                            });

                            AddedTimerToken(audioTimerId);
                        }
                    }
                    else
                    {
                        uint audioTimerId = MSingleton<MTimerMgr>.singleton.SetTimer(data.At * _timeScale, _onProcessTimer, new object[]
                        {
                            MArtSkill.EArtsSkillTimerCb.EAudio, data
                        });

                        AddedTimerToken(audioTimerId);
                    }
                }
            }
            if (_data.WarningList != null)
            {
                for (int i = 0; i < _data.WarningList.Count; i++)
                {
                    uint warningTimerId = MSingleton<MTimerMgr>.singleton.SetTimer(_data.WarningList[i].At * _timeScale, _onProcessTimer, new object[]
                    {
                        MArtSkill.EArtsSkillTimerCb.EWarning, _data.WarningList[i]
                    });

                    AddedTimerToken(warningTimerId);
                }
            }

            if (_data.UseBarrow && _data.BarrowData != null)
            {
                // The barrow is switched on at At and off at End, both scaled. barrowOff only
                // sends its event if barrowOn ran first.
                AddedTimerToken(MSingleton<MTimerMgr>.singleton.SetTimer(_data.BarrowData.At * _timeScale, _onProcessTimer, new object[]
                {
                    MArtSkill.EArtsSkillTimerCb.EBarrowOn, _data.BarrowData
                }));

                AddedTimerToken(MSingleton<MTimerMgr>.singleton.SetTimer(_data.BarrowData.End * _timeScale, _onProcessTimer, new object[]
                {
                    MArtSkill.EArtsSkillTimerCb.EBarrowOff, _data.BarrowData
                }));
            }

            if (_data.UseEagle && _data.EagleData != null)
            {
                // The eagle is asked to cast its own skill effect through a skill event, starting
                // at elapsed time 0 with this skill's UUID and time scale. Nothing happens if the
                // firer has no eagle or the entity is not an MEagle.
                if (Firer.HasEagle())
                {
                    MEagle eagle = MSingleton<MEntityMgr>.singleton.GetEntity(Firer.EagleUID) as MEagle;
                    if (eagle != null)
                    {
                        MSkillEventArgs args = MEventPool<MSkillEventArgs>.GetEvent();
                        args.CastPoint = CastPoint;
                        args.Target = Target;
                        args.Identify = (uint)_data.EagleData.SkillEffectId;
                        args.TimeScale = TimeScale;
                        args.TimeElapsed = 0;
                        args.UUID = GetUUID;
                        args.UsingTimes = 0;
                        args.Performance = false;
                        MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill, eagle, args);
                    }
                }
            }

            if (_data.RotateList != null)
            {
                foreach (var rotate in _data.RotateList)
                {
                    uint rotateId = MSingleton<MTimerMgr>.singleton.SetTimer(rotate.At * _timeScale, _onProcessTimer, new object[]
                    {
                        MArtSkill.EArtsSkillTimerCb.ERotate, rotate
                    });
                    AddedTimerToken(rotateId);
                }
            }

            if (_data.ShakeList != null)
            {
                for (int i = 0; i < _data.ShakeList.Count; i++)
                {
                    // Shakes marked WithResult are not scheduled from here. The others are
                    // scheduled only for a cast owned by the local player, or when the entry is
                    // flagged ShakeEveryOne.
                    if (_data.ShakeList[i].WithResult == false 
                        && (Firer.Owner.IsPlayer || _data.ShakeList[i].ShakeEveryOne) )
                    {
                        uint timerId = MSingleton<MTimerMgr>.singleton.SetTimer(_data.ShakeList[i].At * _timeScale, _onProcessTimer, new object[]
                        {
                            MArtSkill.EArtsSkillTimerCb.EShake, _data.ShakeList[i]
                        });
                        AddedTimerToken(timerId);
                    }
                }
            }

            if(_data.AnimList != null)
            {
                foreach(var animData in _data.AnimList)
                {
                    // Animation overrides call OverrideAnim directly rather than going through the
                    // id switch, so their args array holds only the data entry.
                    uint animId = MSingleton<MTimerMgr>.singleton.SetTimer(animData.BeginTime * _timeScale, OverrideAnim, new object[]
                    {
                        animData
                    });
                    AddedTimerToken(animId);
                }
            }
            if (_data.CameraPostEffect != null)
            {
                // Start and end timers are registered as a pair. If the skill stops before the end
                // timer fires, Stop ends the effect through _setCameraEffect.
                if (_data.CameraPostEffect.UseCameraEffect
                    && (Firer.Owner.IsPlayer || _data.CameraPostEffect.EveryOne) )
                {
                    uint timerId = MSingleton<MTimerMgr>.singleton.SetTimer(_data.CameraPostEffect.At * _timeScale, _onProcessTimer, new object[]
                    {
                    MArtSkill.EArtsSkillTimerCb.ECameraPostEffect, _data.CameraPostEffect
                    });
                    AddedTimerToken(timerId);
                    timerId = MSingleton<MTimerMgr>.singleton.SetTimer(_data.CameraPostEffect.End * _timeScale, _onProcessTimer, new object[]
                    {
                    MArtSkill.EArtsSkillTimerCb.EEndCameraPostEffect, _data.CameraPostEffect
                    });
                    AddedTimerToken(timerId);
                }
            }
            // Colour changes are scheduled only when the firer's owner is the local player.
            if (Firer.Owner.IsPlayer)
            {
                if (_data.ChangeColorList != null)
                {
                    for (int i = 0; i < _data.ChangeColorList.Count; i++)
                    {
                        uint timerId = MSingleton<MTimerMgr>.singleton.SetTimer(_data.ChangeColorList[i].At * _timeScale, _onProcessTimer, new object[]
                        {
                                MArtSkill.EArtsSkillTimerCb.EChangeColor,_data.ChangeColorList[i]
                        });
                        AddedTimerToken(timerId);
                    }
                }
            }
            if (_data.SkillBarList != null)
            {
                for (int i = 0; i < _data.SkillBarList.Count; i++)
                {
                    // Skill bar timers use At as it is, without multiplying by _timeScale.
                    uint timeId = MSingleton<MTimerMgr>.singleton.SetTimer(_data.SkillBarList[i].At, _onProcessTimer, new object[]
                    {
                        MArtSkill.EArtsSkillTimerCb.ESkillBar,_data.SkillBarList[i]
                    });
                    AddedTimerToken(timeId);
                }
            }
            // Enemy effects play after 0.01 in the editor, or when the firer's fight group is
            // hostile to the local player's fight group.
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode || MEntityMgr.IsEnemy(_skillComp.Entity.AttrComp.FightGroup, MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.FightGroup))
            {
                foreach(var fx in _data.EnemyFxList)
                {
                    uint time = MSingleton<MTimerMgr>.singleton.SetTimer(0.01f, _onProcessTimer, new System.Object[]
                    {
                        MArtSkill.EArtsSkillTimerCb.EEnemyFx,fx
                    });
                    AddedTimerToken(time);
                }
            }
        }
        /// <summary>
        /// The cleanup flag decides whether tracked effects are destroyed or only forgotten. Either
        /// way the tracking list, audio list and flags are cleared, so calling Stop again sends no
        /// second barrow-off or charge event.
        /// </summary>
        protected override void Stop(bool cleanup)
        {
            if (cleanup)
            {
                // Walks backwards because DestroyFx may trigger onDestroyFx, which removes entries
                // from this same list.
                for (int i = _fxIds.Count - 1; i >= 0; i--)
                {
                    MSingleton<MFxMgr>.singleton.DestroyFx(_fxIds[i]);
                }
            }
            _fxIds.Clear();

            if (_data != null)
            {
                // The camera effect is only ended if this skill turned it on. This avoids
                // switching off an effect that was never enabled.
                if (_data.CameraPostEffect != null && _data.CameraPostEffect.UseCameraEffect
                    && _setCameraEffect)
                {
                    EndCameraPostEffect();
                }
            }
            MEntity firer = Firer;
            if (firer != null)
            {
                for (int i = _audioList.Count - 1; i >= 0; i--)
                {
                    firer.Model.StopAudioInstance(_audioList[i]);
                }

                // The colour stop event is sent every time the firer exists, even if no colour
                // change was scheduled.
                stopChangeColor();
                if (_haveCharge)
                {
                    MDisplacementStopEventArgs args = MEventPool<MDisplacementStopEventArgs>.GetEvent();
                    args.skillUuid = GetUUID;
                    // The displacement stop event carries the cleanup flag, so listeners can tell
                    // a teardown apart from a plain stop.
                    args.stop = cleanup;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_DisplacementStop, firer, args);
                }
                if (_haveBarrow)
                {
                    barrowOff(null);
                }
                if (_isPlayingSkillBar)
                {
                    MSKillPlayNamePlayBarEventArgs args = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
                    // An interrupt event tells the UI to stop the skill bar, with a fixed name
                    // display time of 5.
                    args.nameTotalTime = 5f;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_InterruptName_StopBar, firer, args);
                }
            }

            _audioList.Clear();
            _haveCharge = false;
            _haveBarrow = false;
            _isPlayingSkillBar = false;
        }

        #region override anim
        private void OverrideAnim(uint token, params System.Object[] args)
        {
            // Without an animator nothing can be overridden. Missing or wrongly typed args are
            // logged with the skill effect id and name.
            if(Firer.Model.Ator == null)
            {
                return;
            }
            if(args.Length == 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("[技能系统] 重载动画的回调数据异常, skillEffectId = {0}, name = {1}", _effect.Id, _data.Name));
                return;
            }
            MSkillAnimationData data = args[0] as MSkillAnimationData;
            if(data == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("[技能系统] 重载动画的回调数据异常, skillEffectId = {0}, name = {1}", _effect.Id, _data.Name));
                return;
            }
            // The init flag is set before the clip is loaded, so it is set even when the override
            // returns null.
            _isAnimInited = true;
            string path = data.AnimPath;

            // Outside the editor, the clip path of a non-male role is switched from the _M_
            // variant to the _F_ variant.
            if (!MSingleton<MGameContext>.singleton.IsGameEditorMode && Firer.IsRole)
            {
                //换上奇怪的性别
                if (!Firer.AttrComp.IsMale)
                {
                    path = path.Replace("_M_", "_F_");
                }
            }

            MAnimator.MAnimInfo info = Firer.Model.Ator.OverrideAnim("Skill", path, null);
            if (info != null)
            {
                // The animator speed follows the skill time scale, so the clip stays in step with
                // the scaled timeline.
                Firer.AtorSpeed = TimeScale;
                
                // Normalized start point for the case where the override arrives late. For
                // example, TimeElapsed 0.6, BeginTime 0.2, TimeScale 1 and a clip length of 2 give
                // 0.2.
                float per = (TimeElapsed - data.BeginTime) / TimeScale / info.Length;
                // After 0.1 of elapsed time the clip jumps to the computed point. Before that it
                // cross-fades in over 0.1 from the start.
                if(TimeElapsed > 0.1)
                {
                    Firer.Model.Ator.Play("Skill", per);
                }
                else
                {
                    Firer.Model.Ator.CrossFade("Skill", 0.1f, 0f);
                }
            }
        }
        #endregion overrdie anim
        /// <summary>
        /// True while elapsed time is below _data.Time * _timeScale. For example, Time 1 and
        /// _timeScale 1.5 stay present until 1.5.
        /// </summary>
        public override bool Present()
        {
            return !(_timeElapsed >= _data.Time * _timeScale);
        }
        /// <summary>
        /// Adds one bullet from the sync info. A UUID that is already known is ignored, and a skill
        /// that needs a target drops bullets whose target is not a valid entity.
        /// </summary>
        public void AddBullet(MBulletSyncInfo info)
        {
            if (GetBullet(info.bulletUuid) != null)
            {
                return;
            }
            if (NeedTarget && !MEntity.ValideEntity(info.target))
            {
                return;
            }

            //如果超出最大技能子弹数，将会返回false，导致这一个技能子弹无法释放
            if (MSingleton<MBulletMgr>.singleton.IsValidCreateBullet(info.data, info.firer, info.target, this))
            {
                bool isNoTarget = (info.target == null);
                MBullet bullet = MSingleton<MBulletMgr>.singleton.CreateBullet(info.data.BulletType, isNoTarget);
                if (bullet == null)
                {
                    return;
                }
                bullet.AttachWithSkill(this);
                // The skill's facing is copied into the info before Init, so the bullet starts
                // from the skill's direction.
                info.skillTowardsTo = SkillTowardsTo;
                bullet.Init(info);
                
                bullet.LoadAsync(GetBulletPrefabByAttrType(info.data));
                // Bullets are loaded asynchronously but tracked at once, so the skill can reach
                // them through _bullets before loading finishes.
                _bullets.Add(bullet);
            }
        }

        /// <summary>
        /// Starts from the default prefab and takes the prefab of any entry that matches this
        /// skill's AttrType and is non-empty. When several entries match, the last one wins.
        /// </summary>
        protected string GetBulletPrefabByAttrType(MSkillLongAttackData data)
        {
            string prefab = data.Prefab;
            if (data.AttrPrefabList != null)
            {
                for (int i = 0; i < data.AttrPrefabList.Count; i++)
                {
                    if (data.AttrPrefabList[i].AttrType == AttrType && !string.IsNullOrEmpty(data.AttrPrefabList[i].Prefab))
                    {
                        prefab = data.AttrPrefabList[i].Prefab;
                    }
                }
            }

            return prefab;
        }
        private void charge(object o)
        {
            PbLocal.MSkillChargeData data = o as PbLocal.MSkillChargeData;
            // An eagle firer flies to the cast point, or to half the target's height above its
            // position when a target is needed. Other firers get a ground displacement along
            // curves.
            if (Firer.IsEagle)
            {
                Vector3 endPos = CastPoint;
                if (NeedTarget)
                {
                    endPos = Target.Position + Target.GetHeight(0.5f) * Vector3.up;
                }
                MDisplacementFlyEventArgs args = MEventPool<MDisplacementFlyEventArgs>.GetEvent();
                args.endPos = endPos;
                args.totalTime = data.End - data.At;
                args.skillUuid = GetUUID;
                args.curveZ = data.CurveZ;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Displacement_Fly, Firer, args);
            }
            else
            {
                float distanceX = data.DistanceX;
                float distanceZ = data.DistanceZ;

                if (data.AimTarget)
                {
                    // When AimTarget is set, the horizontal distance to the cast point is added to
                    // the forward distance. For example, firer at (0,0,0) and cast point (3,5,4)
                    // add 5.
                    distanceZ += Vector3.Magnitude(new Vector3(_castPoint.x - Firer.Position.x, 0f, _castPoint.z - Firer.Position.z));
                }

                // Marks a displacement as started, so Stop sends a displacement stop event.
                _haveCharge = true;
                MDisplacementEventArgs args = MEventPool<MDisplacementEventArgs>.GetEvent();
                args.curveX = data.CurveX;
                args.distanceX = distanceX;
                args.curveZ = data.CurveZ;
                args.distanceZ = distanceZ;
                // The total time is End - At taken from the data, without multiplying by
                // _timeScale.
                args.totalTime = data.End - data.At;
                args.angle = MCommonFunctions.AngleToFloat(SkillTowardsTo);
                args.skillUuid = GetUUID;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Displacement, Firer, args);
            }
        }
        private void audio(object o)
        {
            PbLocal.MSkillAudioData data = o as PbLocal.MSkillAudioData;
            // Clips with a real duration play as tracked instances and get a kill timer. Clips
            // with End not after At play one-shot and cannot be stopped by this skill.
            if (data.End > data.At)
            {
                IMFModEventInstance audioInstance = Firer.Model.PlayAudioInstance(data.Clip);
                if (audioInstance != null)
                {
                    _audioList.Add(audioInstance);
                }
                // The kill timer is scheduled even when no instance came back. In that case
                // killAudio receives null and does nothing.
                uint killAudioTimerId = MSingleton<MTimerMgr>.singleton.SetTimer((data.End - data.At) * _timeScale, _onProcessTimer, new object[]
                {
                    MArtSkill.EArtsSkillTimerCb.EKillAudio, audioInstance
                });
                AddedTimerToken(killAudioTimerId);
            }
            else
            {
                Firer.Model.PlayAudio(data.Clip);
            }
        }
        /// <summary>
        /// Picks the reference point for a cast point type. TargetBase gives the target position
        /// when a target is needed and present, and the stored cast point when no target is needed.
        /// Every other case, including a missing target, falls back to the firer position.
        /// </summary>
        protected Vector3 GetCastPoint(ESkillCastPointType castPointType)
        {

            switch(castPointType)
            {
                case ESkillCastPointType.FirerBase:
                    return Firer.Position;
                case ESkillCastPointType.TargetBase:
                    if(NeedTarget)
                    {
                        if(Target != null)
                        {
                            return Target.Position;
                        }                     
                    }
                    else
                    {
                        return _castPoint;
                    }
                    break;
                default:
                    break;
            }

            return Firer.Position;
        }
        /// <summary>
        /// Camera effect ids of zero or below mean none is configured. A created effect is tracked
        /// like any other effect, so Stop can destroy it.
        /// </summary>
        private void playCameraFx(PbLocal.MSkillCameraFxData tempData)
        {
            //摄像机特效表现
            int cameraFxId = tempData.CameraFxId;
            if (cameraFxId <= 0)
            {
                return;
            }
            MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            originData.destroyHandler = _onDestroyFx;
            int fxId = MSingleton<MFxMgr>.singleton.CreateCameraFx(cameraFxId, originData);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
            if (fxId > 0)
            {
                _fxIds.Add(fxId);
            }
        }

        private void playFx(PbLocal.MSkillFxData data, MEntity mTarget, Vector3 offset, Quaternion rot)
        {
            //Add skill fx related to attr type.
            int fx = data.Fx;
            // An attribute-specific effect replaces the default when its AttrType matches. If
            // several match, the last one wins.
            if (data.AttrFxList != null)
            {
                for (int i = 0; i < data.AttrFxList.Count; i++)
                {
                    if (data.AttrFxList[i].AttrType == AttrType)
                    {
                        fx = data.AttrFxList[i].Fx;
                    }
                }
            }

            if (mTarget != null)
            {
                // 如果目标身上有特殊隐藏属性,则不显示此技能的effect
                if (mTarget.GetAttr(TALNEVEX.AttrType.AttrSpecialHiding) > 0)
                {
                    if (!mTarget.IsVisible)
                    {
                        return;
                    }
                }
            }

            int fxId = 0;
            MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            originData.destroyHandler = _onDestroyFx;

            originData.scaleFac = new Vector3(data.ScaleX, data.ScaleY, data.ScaleZ);
            // Lifetime covers the active window plus the destroy delay, scaled. For example, At 1,
            // End 3, DestroyDelay 0.5 and _timeScale 1 give 2.5.
            originData.playTime = (data.DestroyDelay + data.End - data.At) * _timeScale;//缩放
            originData.warningTime = data.WarningTime;
            // Warning effects derive an inner-to-outer ratio from the scale, for example y 2 over
            // x 4 gives 0.5. An x of 0 is logged instead of being divided by.
            if(originData.warningTime > 0)
            {
                if (originData.scaleFac.x == 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(string.Format("skill_effect_id={0}, fx_id={1}, 预警特效的外径长度不能是0 @策划", _skillCore.EffectRowData.Id, fx));
                }
                else
                {
                    originData.warningRatio = originData.scaleFac.y / originData.scaleFac.x;
                }
            }
            // With no target, the offset is used directly as a world position and the effect is
            // not attached to any entity.
            if (mTarget == null)
            {
                //创建固定位置，不依附于MonoBehabihour生命周期的特效
                originData.position = offset;
                originData.rotation = rot;
                fxId = MSingleton<MFxMgr>.singleton.CreateFx(fx, originData);
            }
            else
            {
                // Following effects attach to the configured bone and keep the offset as a local
                // position. Their rotation comes from OffsetFace alone, or is multiplied by the
                // target's rotation when FollowTargetRotation is set.
                if (data.Follow)
                {
                    //创建依附于某对象的Fx的位置，该位置是已经确定过(由技能系统)
                    originData.position = offset;
                    originData.rotation = Quaternion.Euler(0f, data.OffsetFace, 0f);
                    if (data.FollowTargetRotation)
                    {
                        originData.rotation *= mTarget.Rotation;
                    }
                    fxId = mTarget.VehicleOrModel.CreateFx(fx, data.Bone, originData);
                }
                else
                {
                    //创建依附于某对象的Fx的位置，该位置是已经确定过(由技能系统)
                    originData.position = offset + mTarget.Position;
                    originData.rotation = rot;
                    fxId = mTarget.VehicleOrModel.CreateFx(fx, ((EModelBone)(byte.MaxValue)), originData);
                }

            }
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);

            if (fxId > 0)
            {
                _fxIds.Add(fxId);
            }
        }
        /// <summary>
        /// Called by the effect manager when an effect ends. Removing the id keeps _fxIds limited
        /// to effects that are still alive.
        /// </summary>
        private void onDestroyFx(bool isFxEnd, int fxId, object userData)
        {
            if (fxId > 0)
            {
                _fxIds.Remove(fxId);
            }
        }
        
        /// <summary>
        /// Decides which entity the effect waits on. It returns false only for a target-based
        /// effect whose skill needs a target but has no valid one. Otherwise it returns true, with
        /// the firer as the fallback.
        /// </summary>
        private bool GetFxTarget(PbLocal.MSkillFxData data, ref MEntity fx_target)
        {
            fx_target = Firer;
            switch (data.Type)
            {
                case ESkillFxType.FirerBased:
                    fx_target = Firer;
                    break;
                case ESkillFxType.TargetBased:
                    if (NeedTarget)
                    {
                        if (HasValidTarget())
                        {
                            fx_target = Target;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    break;
                default:
                    break;
            }

            return true;
        }

        private void fx(System.Object o)
        {
            var data = o as PbLocal.MSkillFxData;

            if (data == null)
            {
                return;
            }

            MEntity fx_target = null;

            if (!GetFxTarget(data, ref fx_target))
            {
                return;
            }

            if (fx_target == null) return;

            // The effect is built only after the target's model has loaded. Casting is checked
            // again inside the callback because the load may finish after the skill has stopped.
            // If the model is null, no effect is created.
            fx_target.Model?.AddLoadGoCallback(delegate (GameObject go)
            {
                if (!Casting)
                {
                    return;
                }

                ProcessFx(data);
            });
        }

        private void ProcessFx(PbLocal.MSkillFxData data)
        {
            if (data == null)
            {
                return;
            }

            // The effect entity starts as the firer. Its rotation is used in each branch below
            // before the entity is swapped.
            MEntity fx_target = Firer;
            if (fx_target == null)
            {
                return;
            }

            #region 计算特效的偏移


            Vector3 offset = Vector3.zero;
            Quaternion rot = Quaternion.Euler(0f, data.OffsetFace, 0f);

            switch (data.Type)
            {
                case ESkillFxType.FirerBased:
                    fx_target = Firer;

                    // Firer-based effects: the firer's facing is combined with the OffsetFace yaw,
                    // and the offset is rotated into that frame.
                    rot = fx_target.Rotation * rot;
                    offset = rot * new Vector3(data.OffsetX, data.OffsetY, data.OffsetZ);
                    break;
                case ESkillFxType.TargetBased:
                    if (NeedTarget)
                    {
                        // Target-based effects with a valid target: the offset comes from the
                        // target offsets but is rotated by the firer's facing, and only then is
                        // the target taken as the effect entity.
                        if (HasValidTarget())
                        {
                            rot = fx_target.Rotation * rot;
                            offset = rot * new Vector3(data.TargetOffsetX, data.TargetOffsetY, data.TargetOffsetZ);

                            fx_target = Target;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Target-based effects without a needed target: the rotated offset is
                        // moved onto the cast point, and the entity is cleared so playFx places
                        // the effect in world space.
                        rot = fx_target.Rotation * rot;
                        offset = rot * new Vector3(data.OffsetX, data.OffsetY, data.OffsetZ) + _castPoint;

                        fx_target = null;
                    }

                    break;
                default:
                    break;
            }

            // Height percent replaces only the y of the offset, with a height on the chosen
            // entity. It is skipped when the effect is placed in world space.
            if (fx_target != null && data.UseHeightPercent)
            {
                offset.y = fx_target.GetHeight(data.HeightPercent);
            }

            #endregion 计算特效的偏移

            playFx(data, fx_target, offset, rot);

        }

        /// <summary>
        /// Timer callback for server-driven effects. args holds a target id and an effect entry,
        /// and missing args, wrong data or an unknown entity end the call without an effect.
        /// </summary>
        private void onProcessMultiTargetFx(uint token, params System.Object[] args)
        {
            if (args.Length < 2)
            {
                return;
            }
            ulong targetSycId = (ulong)args[0];
            PbLocal.MSkillFxData data = args[1] as PbLocal.MSkillFxData;
            if (data == null)
            {
                return;
            }
            MEntity target = MSingleton<MEntityMgr>.singleton.GetEntity(targetSycId);
            if (target == null)
            {
                return;
            }
            // Unlike ProcessFx, the rotation here comes from the target's own facing.
            Quaternion rot = target.Rotation * Quaternion.Euler(0f, data.OffsetFace, 0f);
            Vector3 offset = rot * new Vector3(data.TargetOffsetX, data.TargetOffsetY, data.TargetOffsetZ);
            if (data.UseHeightPercent)
            {
                offset.y = target.GetHeight(data.HeightPercent);
            }
            // As in fx, the effect waits for the target's model to load and is dropped if the
            // skill is no longer casting by then.
            target?.Model?.AddLoadGoCallback(delegate (GameObject go)
            {
                if (!Casting)
                {
                    return;
                }

                playFx(data, target, offset, rot);
            });
        }
        private void onProcessCameraFx(uint token, params System.Object[] args)
        {
            // The fired timer's token is taken out of _tokens, since the timer has already run.
            if (token != 0)
            {
                _tokens.Remove(token);
            }
            PbLocal.MSkillCameraFxData cameraFxData = args[0] as PbLocal.MSkillCameraFxData;

            // In the editor the camera effect plays whatever the show-to setting is.
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                playCameraFx(cameraFxData);
                return;
            }
            MPlayer mOwner = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            switch (cameraFxData.FxShowTo)
            {
                case PbLocal.ESkillFxShowToType.ShowToSkillFirer:
                    if (Firer == mOwner)
                    {
                        playCameraFx(cameraFxData);
                    }
                    break;
                case PbLocal.ESkillFxShowToType.ShowToSkillTarget:
                    if (Target == mOwner)
                    {
                        playCameraFx(cameraFxData);
                    }
                    break;
                case PbLocal.ESkillFxShowToType.ShowToEveryoneInSight:
                    // Everyone in sight means the local player is closer to the firer than the
                    // configured camera effect view radius.
                    if (Vector3.Distance(mOwner.Position, Firer.Position) < MSingleton<MGlobalConfig>.singleton.GetCameraFxViewRadius())
                    {
                        playCameraFx(cameraFxData);
                    }
                    break;
                // The effect plays when the local player is the target. The player also sees it if
                // they appear in the team member list within the view radius of the firer, and the
                // loop ends once the local player is found.
                case PbLocal.ESkillFxShowToType.ShowToSkillTargetTeammerber:
                    if (Target == mOwner)
                    {
                        playCameraFx(cameraFxData);
                    }
                    if (MSingleton<MPlayerInfo>.singleton.TeamInfo.teamMemberInfo != null)
                    {
                        foreach (TeamMemberInfo teamInfo in MSingleton<MPlayerInfo>.singleton.TeamInfo.teamMemberInfo)
                        {
                            MEntity mTarget = MSingleton<MEntityMgr>.singleton.GetEntity(teamInfo.roleId);
                            if (mTarget != null)
                            {
                                if (mTarget == MSingleton<MEntityMgr>.singleton.PlayerEntity)
                                {
                                    if (Vector3.Distance(MSingleton<MEntityMgr>.singleton.PlayerEntity.Position, Firer.Position) < MSingleton<MGlobalConfig>.singleton.GetCameraFxViewRadius())
                                    {
                                        playCameraFx(cameraFxData);
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    break;
            }
        }
        private void skillBar(object o)
        {
            // Outside the editor the UI bar is started with the bar's duration and start time, and
            // the time text is shown only when the firer is the player. The flag lets Stop send an
            // interrupt.
            MSkillBarData data = o as MSkillBarData;
            if (!MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                MSKillPlayNamePlayBarEventArgs args = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
                args.barTotalTime = data.Duration;
                args.playingTime = data.At;
                args.eSpriteName = ESpriteName.SkillBarWhite;
                args.needShowTimeText = Firer.IsPlayer;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_PlayBar, Firer, args);
                _isPlayingSkillBar = true;
            }
        }
        

        protected override void Start()
        {
            base.Start();
            
            // The camera flag is reset before scheduling, so a fresh start does not inherit state
            // from a previous cast of this pooled object.
            _setCameraEffect = false;
            FireEvents();
        }
        #endregion
        public override void FireServerEvents(MSkillServerEventArgs args)
        {
            // Schedules the effect lists of every result except those whose index the server
            // listed as producing no result. For example, three results with index 1 listed
            // schedule results 0 and 2. With no list, every result is scheduled.
            if (args.NoResultIndexList != null && args.NoResultIndexList.Count > 0)
            {
                if (_data.ResultList != null)
                {
                    for (int i = 0; i < _data.ResultList.Count; i++)
                    {
                        if (args.NoResultIndexList.Contains(i))
                            continue;

                        PbLocal.MSkillResultData tempSkillResultData = _data.ResultList[i];
                        if (tempSkillResultData.ResultFxList != null)
                        {
                            fxListEvents(tempSkillResultData.ResultFxList);
                        }
                    }
                }
            }
            else
            {
                if (_data.ResultList != null)
                {
                    for (int i = 0; i < _data.ResultList.Count; i++)
                    {
                        PbLocal.MSkillResultData tempSkillResultData = _data.ResultList[i];
                        if (tempSkillResultData.ResultFxList != null)
                        {
                            fxListEvents(tempSkillResultData.ResultFxList);
                        }
                    }
                }
            }
        }
        public void PlayMultiTargetFx(TALNEVEX.SkillResultTargetInfo data)
        {
            // A result index past the end of the list is ignored.
            if(data.ResultIndex >= _data.ResultList.Count)
            {
                return;
            }
            PbLocal.MSkillResultData resultData = _data.ResultList[data.ResultIndex];
            if (resultData.ResultFxList == null)
            {
                return;
            }
            for (int i = 0; i < resultData.ResultFxList.Count; i++)
            {
                PbLocal.MSkillFxData data2 = resultData.ResultFxList[i];
                // Only multi-target entries are handled here. Single-target ones were scheduled by
                // fxListEvents.
                if(!data2.MultiTarget)
                {
                    continue;
                }
                foreach(var targetSycId in data.TargetList)
                {
                    int loopCount = data2.LoopCount;
                    loopCount = loopCount < 1 ? 1 : loopCount;
                    for (int n = 0; n < loopCount; n++)
                    {
                        // The delay is measured from now rather than from the cast start, and is
                        // never negative. For example, At 1, _timeScale 1 and TimeElapsed 1.3 give
                        // a delay below zero, so the effect plays at once. One timer is scheduled
                        // for each target and each loop.
                        float delay = (data2.At + data2.LoopCycle * n) * _timeScale - TimeElapsed;
                        if(delay < 0)
                        {
                            delay = 0;
                        }
                        uint fxTimerId = MSingleton<MTimerMgr>.singleton.SetTimer(delay, _onProcessMultiTargetFx, new object[]
                        {
                            targetSycId, data2
                        });

                        AddedTimerToken(fxTimerId);
                    }
                }
            }
        }
        /// <summary>
        /// Args0 and Args1 from the config become blur strength and width, and the event is sent to
        /// the affected camera.
        /// </summary>
        public void StartCameraPostEffect()
        {
            MCameraEffectTypeEventArgs args = MEventPool<MCameraEffectTypeEventArgs>.GetEvent();
            args.effectType = _data.CameraPostEffect.EffectType;
            args.enable = true;
            args.blurStrength = _data.CameraPostEffect.Args0;
            args.blurWidth = _data.CameraPostEffect.Args1;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraEffect, _affectCamera, args);
            _setCameraEffect = true;
        }
        public void EndCameraPostEffect()
        {
            MCameraEffectTypeEventArgs args = MEventPool<MCameraEffectTypeEventArgs>.GetEvent();
            args.effectType = _data.CameraPostEffect.EffectType;
            args.enable = false;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraEffect, _affectCamera, args);
            _setCameraEffect = false;
        }
        private void cameraPostEffect(object o)
        {
            // The effect starts unconditionally for the local player's own casts or in the editor.
            // Other casts start it only when the local player is within Range horizontally. For
            // example, an offset of (3,10,4) gives a distance of 5, because the height is ignored.
            if (Firer.Owner.IsPlayer || MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                StartCameraPostEffect();
                return;
            }
            Vector3 distance = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position - Firer.Position;
            distance.y = 0f;
            if (distance.magnitude <= _data.CameraPostEffect.Range)
            {
                StartCameraPostEffect();
            }
        }
        private void endCameraPostEffect(object o)
        {
            EndCameraPostEffect();
        }

        private void barrowOn(object o)
        {
            MSkillBarrowData data = o as MSkillBarrowData;
            // A payload that is not barrow data is ignored and leaves the flag unset.
            if (data != null)
            {
                _haveBarrow = true;

                MBarrowEventArgs args = MEventPool<MBarrowEventArgs>.GetEvent();
                args.data = data;
                args.skill_uuid = GetUUID;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_TakeOnBarrow, Firer, args);
            }
        }

        private void barrowOff(object o)
        {
            // The flag makes the off event fire at most once. This matters because both the
            // EBarrowOff timer and Stop can call this method, and Stop passes null.
            if (_haveBarrow)
            {
                _haveBarrow = false;

                MBarrowEventArgs args = MEventPool<MBarrowEventArgs>.GetEvent();
                args.skill_uuid = GetUUID;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_TakeOffBarrow, Firer, args);
            }
        }

        private void shake(object o)
        {
            MCameraShakeEventArgs args = MEventPool<MCameraShakeEventArgs>.GetEvent();
            // The camera shake data can arrive in either of the two data types. Any other non-null
            // object makes the cast throw an InvalidCastException.
            if (o is PbLocal.MCameraShakeData)
            {
                args.ParsePb((PbLocal.MCameraShakeData)o);
            }
            else
            {
                args.ParseCs((MCameraShakeData)o);
            }

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraShake, _affectCamera, args);
        }

        private void killAudio(object o)
        {
            IMFModEventInstance audioInstance = o as IMFModEventInstance;
            // The instance is removed from the tracking list before it is stopped, so a later Stop
            // does not stop it a second time.
            _audioList.Remove(audioInstance);
            if (audioInstance != null)
            {
                Firer.Model.StopAudioInstance(audioInstance);
            }
        }
        private void killFx(object o)
        {
            // The payload must be a boxed int effect id. Any other type makes the unboxing throw.
            int fx = (int)o;
            MSingleton<MFxMgr>.singleton.DestroyFx(fx);
        }

        /// <summary>
        /// The skill number is ignored, and this skill returns itself.
        /// </summary>
        public override MSkill GetSkill(int skill_num)
        {
            return this;
        }

        public override void Recycle()
        {
            // The instance goes back to the shared pool of this type. Its state is reset by
            // Uninitialize, not here.
            MCommonObjectPool<MArtSkill>.Release(this);
        }
    }
}
