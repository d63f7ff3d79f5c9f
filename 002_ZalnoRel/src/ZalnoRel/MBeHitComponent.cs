/*
 * Runs the hit-reaction action state and plays hit effects and sounds. MEvent_BeHit goes to the
 * base class's action handler. OnStart takes a clip index from the event, and prepairAnim builds
 * the clip name for carrying, driving a vehicle, riding a public vehicle or battle mount, or being
 * on foot. OnUpdate finishes the state after PresentDataView.BeHitTime. Separate normal, no-hurt
 * and critical events each pick an effect ID, which can be swapped per attribute type, and spawn
 * it on the model or the camera; _fxMap keeps one live effect per table ID, so a repeat hit
 * replaces the earlier effect instead of stacking.
 */
using System;
using System.Text;
using System.Collections.Generic;
using ROGameLibs;

using UnityEngine;
using MoonCommonLib;
using UnityEngine.SceneManagement;
using ZalnoRel;
using PbLocal;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class MBeHitComponent : MActionComponent
    {
        public override uint ID
        {
            get
            {
                return MUUID<MBeHitComponent>.UUID;
            }
        }
        public override string StateName
        {
            get
            {
                return "BeHit";
            }
        }
        public override bool WithBattleVehicle
        {
            get { return true; }
        }

        public override bool IsActiveMovable
        {
            get { return false; }
        }

        public override bool IsActiveInterrupt
        {
            get { return false; }
        }

        MEventHandler _onBeHitFx;
        MEventHandler _onBeHitNoHurt;
        MEventHandler _onBeHitCri;

        FxDestroyHandler _onDestroyFx;

        /// <summary>
        /// Maps a table effect ID to its live effect handle. An entry is removed when onDestroyFx
        /// reports the effect gone or when a new hit replaces it.
        /// </summary>
        Dictionary<int, int> _fxMap = new Dictionary<int, int>();

        /// <summary>
        /// A value of -1 means unset. ChangeBehitFx values above 0 replace the table effect, and
        /// ChangeBehitAudio values above 0 play the state sound and override the hit emitter path.
        /// </summary>
        private int _behitFx = -1;
        private int _behitAudio = -1;
        private int _anim = 0;
        private float _behitInterval = 0f;
        private float _durationTime = 0f;

        public MBeHitComponent()
        {
            _selfState = StateDefine.kStateBehit;
            _onBeHitFx = onBeHitFx;
            _onBeHitNoHurt = onBeHitNoHurt;
            _onBeHitCri = onBeHitCri;

            _onDestroyFx = onDestroyFx;
        }

        /// <summary>
        /// The timer is reset before prepairAnim, and _anim may be clamped there.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            MBeHitArgs data = _evt as MBeHitArgs;
            _anim = data.Anim;
            _durationTime = 0f;
            prepairAnim();
        }

        /// <summary>
        /// Overrides and live effect records are cleared, so a later attach starts with none.
        /// </summary>
        public override void OnDetachFromHost()
        {
            _behitFx = -1;
            _behitAudio = -1;
            _behitInterval = 0f;
            _durationTime = 0;
            Entity.BeHitComp = null;
            _fxMap.Clear();
            base.OnDetachFromHost();
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _fxMap.Clear();
            Entity.BeHitComp = this;
        }

        public void ChangeBehitFx(int t)
        {
            _behitFx = t;
        }

        public void ChangeBehitAudio(int t)
        {
            _behitAudio = t;
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_BeHit, _onActionEvent);
            RegisterEvent(MEventType.MEvent_BeHitFx, _onBeHitFx);
            RegisterEvent(MEventType.MEvent_BeHitFxNoHurt, _onBeHitNoHurt);
            RegisterEvent(MEventType.MEvent_BeHitFxCri, _onBeHitCri);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_BeHit, _onActionEvent);
            RemoveEventListener(MEventType.MEvent_BeHitFx, _onBeHitFx);
            RemoveEventListener(MEventType.MEvent_BeHitFxNoHurt, _onBeHitNoHurt);
            RemoveEventListener(MEventType.MEvent_BeHitFxCri, _onBeHitCri);
        }

        /// <summary>
        /// userData is the table ID stored when the effect was created, which lets this remove the
        /// right map entry.
        /// </summary>
        void onDestroyFx(bool isFxEnd, int fxId, object userData)
        {
            int tableId = (int)userData;
            _fxMap.Remove(tableId);
        }

        /// <summary>
        /// For the player, this plays the state's sound under StateName; prepairAnim sets its
        /// emitter by gender.
        /// </summary>
        public override string PlayAnim(string preState)
        {
            if(Entity.IsPlayer)
            {
                _entity.Sound.Play(StateName);
            }
            return base.PlayAnim(preState);
        }

        /// <summary>
        /// Player only, and only for positive IDs. An existing effect with the same table ID is
        /// destroyed first; a negative handle means creation failed, and nothing is recorded.
        /// </summary>
        void playHitCameraFx(int fxTableId)
        {
            if (fxTableId <= 0) return;
            if (!Entity.IsPlayer) return;
            var data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            data.userData = fxTableId;
            data.destroyHandler = _onDestroyFx;
            int fx;
            if(_fxMap.TryGetValue(fxTableId, out fx))
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(fx);
                _fxMap.Remove(fxTableId);
            }
            fx = MSingleton<MFxMgr>.singleton.CreateCameraFx(fxTableId, data);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
            if(fx < 0)
            {
                MDebug.singleton.AddErrorLog("this fx is not camera fx! fx id = " + fxTableId);
                return;
            }
            _fxMap.Add(fxTableId, fx);
        }

        private void playBehitAudio(int fxTableId, Vector3 forward, bool follow, PbLocal.ESkillFxPosition postion, string hitAudio)
        {
            // Hidden and invisible entities get neither sound nor effect.
            if (Entity.GetAttr(TALNEVEX.AttrType.AttrSpecialHiding) > 0 && !Entity.IsVisible)
            {
                return;
            }

            if (!string.IsNullOrEmpty(hitAudio))
            {
                Entity.Model.PlayAudio(hitAudio);
            }

            if (_behitAudio > 0)
            {
                _entity.Sound.Play(StateName);
            }

            if (fxTableId > 0)
            {
                MFxMgr.OriginData data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                data.userData = fxTableId;
                data.destroyHandler = _onDestroyFx;
                int fx;
                if (_fxMap.TryGetValue(fxTableId, out fx))
                {
                    MSingleton<MFxMgr>.singleton.DestroyFx(fx);
                    _fxMap.Remove(fxTableId);
                }
                // offset.y is GetHeight(0.5) for Middle or GetHeight(1.0) for Up, divided by
                // Scale.y; for example, a height of 1.8 with scale 1.2 gives 1.5.
                Vector3 offset = Vector3.zero;
                if (postion == PbLocal.ESkillFxPosition.Middle)
                {
                    offset.y = Entity.GetHeight(0.5f) / Entity.Scale.y;
                }
                if (postion == PbLocal.ESkillFxPosition.Up)
                {
                    offset.y = Entity.GetHeight(1.0f) / Entity.Scale.y;
                }
                data.playTime = 2.0f;
                // Following effects attach to the model root of VehicleOrModel with a rotation
                // relative to the entity. Others are placed once in world space, facing forward.
                if (follow)
                {
                    data.position = offset;
                    data.rotation = Quaternion.Euler(Quaternion.LookRotation(forward).eulerAngles - Entity.Rotation.eulerAngles);
                    fx = _entity.VehicleOrModel.CreateFx(fxTableId, EModelBone.Modelroot, data);
                }
                else
                {
                    data.position = Entity.Rotation * offset + Entity.Position;
                    data.rotation = Quaternion.LookRotation(forward);
                    fx = _entity.VehicleOrModel.CreateFx(fxTableId, EModelBone.None, data);
                }
                MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
                if (fx < 0)
                {
                    MDebug.singleton.AddErrorLog("this fx is not camera fx! fx id = " + fxTableId);
                    return;
                }
                _fxMap.Add(fxTableId, fx);
            }
        }

        void onBeHitFx(IEventArg e)
        {
            MBeHitFxEventArgs args = e as MBeHitFxEventArgs;
            MSkillResultData data = args.resultData;
            if (data == null) return;

            playHitCameraFx(data.BeHitCameraFx);
            // A positive override forces follow mode at Middle and ignores the table effect.
            // Otherwise the loop keeps the last AttrBehitFxList entry matching the event's
            // AttrType, because it never breaks early.
            if (_behitFx > 0)
            {
                playBehitAudio(_behitFx, args.forward, true, PbLocal.ESkillFxPosition.Middle, data.HitAudio);
            }
            else
            {
                int fx = data.Fx;
                if (data.AttrBehitFxList != null)
                {
                    for (int i = 0; i < data.AttrBehitFxList.Count; i++)
                    {
                        if (data.AttrBehitFxList[i].AttrType == args.AttrType)
                        {
                            fx = data.AttrBehitFxList[i].Fx;
                        }
                    }
                }
                playBehitAudio(fx, args.forward, data.FxFollow, data.FxPosition, data.HitAudio);
            }
        }

        protected override void AfterFinish(bool selfTrans)
        {
        }

        /// <summary>
        /// Uses the same attribute-based selection, but with no camera effect and no _behitFx
        /// override.
        /// </summary>
        void onBeHitNoHurt(IEventArg e)
        {
            MBeHitFxEventArgs args = e as MBeHitFxEventArgs;
            MSkillResultData data = args.resultData;
            if (data == null) return;

            int fx = data.Fx;
            if (data.AttrBehitFxList != null)
            {
                for (int i = 0; i < data.AttrBehitFxList.Count; i++)
                {
                    if (data.AttrBehitFxList[i].AttrType == args.AttrType)
                    {
                        fx = data.AttrBehitFxList[i].Fx;
                    }
                }
            }
            playBehitAudio(fx, args.forward, data.FxFollow, data.FxPosition, data.HitAudio);
        }

        void onBeHitCri(IEventArg e)
        {
            MBeHitFxEventArgs args = e as MBeHitFxEventArgs;
            MSkillResultData data = args.resultData;
            if (data == null) return;
            // Fallback order: the override effect first. If FxCri is 0 or less, the whole normal
            // handler runs instead. Otherwise the critical effect is used, with the critical list
            // swap, the critical follow and position settings, and HitAudioCri falling back to
            // HitAudio.
            if(_behitFx > 0)
            {
                playHitCameraFx(data.BeHitCameraFx);
                playBehitAudio(_behitFx, args.forward, true, PbLocal.ESkillFxPosition.Middle, data.HitAudio);
                return;
            }
            if (data.FxCri <= 0)
            {
                onBeHitFx(e);
                return;
            }
            int fx = data.FxCri;
            playHitCameraFx(data.BeHitCameraFx);

            if (data.AttrBehitCritFxList != null)
            {
                for (int i = 0; i < data.AttrBehitCritFxList.Count; i++)
                {
                    if (data.AttrBehitCritFxList[i].AttrType == args.AttrType)
                    {
                        fx = data.AttrBehitCritFxList[i].Fx;
                    }
                }
            }
            playBehitAudio(fx, args.forward, data.FxFollowCri, data.FxPositionCri,
                string.IsNullOrEmpty(data.HitAudioCri) ? data.HitAudio : data.HitAudioCri);
        }

        protected override void OnFinished()
        {
            _entity.IsHouyao = true;
            Entity.BattleIdle = true;
            base.OnFinished();
        }

        /// <summary>
        /// Finishes once elapsed time reaches BeHitTime; for example, BeHitTime 0.5 with 0.25 per
        /// tick finishes on the second update, and a BeHitTime of 0 finishes on the first.
        /// </summary>
        protected override void OnUpdate(float deltaTime)
        {
            base.OnUpdate(deltaTime);
            _durationTime += deltaTime;
            if (_durationTime >= _entity.AttrComp.PresentDataView.BeHitTime)
            {
                Finish();
            }
        }

        private void prepairAnim()
        {
            // An index past the end falls back to 0, so Anim 3 with 2 clips uses clip 0. With no
            // clips, nothing is overridden.
            if (_entity.AttrComp.PresentDataView.BeHitAnim.Length <= _anim)
            {
                _anim = 0;
            }
            if (_entity.AttrComp.PresentDataView.BeHitAnim.Length == 0) return;

            if(Entity.IsPlayer)
            {
                _entity.Sound.OverrideEmitter(StateName,
                    Entity.AttrComp.IsMale ? "Player/Base/Player_behit_male" : "Player/Base/Player_behit_female");
            }

            string playClipName = null;
            MAnimator.MAnimInfo info = null;
            // A carry-specific hit clip takes priority over every PresentDataView clip.
            if (Entity.InCarrying && !string.IsNullOrEmpty(Entity.CarryItemComp.BeHitAnimName))
            {
                playClipName = Entity.CarryItemComp.BeHitAnimName;
                info = _entity.Model.Ator.OverrideAnim(StateName, playClipName);
            }
            else
            {
                string str = _entity.AttrComp.PresentDataView.BeHitAnim[_anim];
                if (!string.IsNullOrEmpty(str))
                {
                    if (_behitAudio > 0)
                    {
                        StringBuilder audioSb = SharedStringBuilder.Get();
                        // Builds the emitter path as AudioPath, a slash and the clip name.
                        audioSb.Append(_entity.AttrComp.PresentDataView.AudioPath).Append('/').Append(str);
                        String audioPath = audioSb.ToString();
                        _entity.Sound?.OverrideEmitter(StateName, audioPath);
                    }

                    StringBuilder sbClipName = SharedStringBuilder.Get();
                    // In the vehicle tables, element 0 of a BeHitAction pair is used for male
                    // characters and element 1 for female ones.
                    if (Entity.IsRideVehicle)
                    {
                        int VehicleId = Entity.VehicleCtrlComp.VehicleID;
                        VehicleTable.RowData data = VehicleTable.singleton.GetByID(VehicleId);
                        if (data == null)
                        {
                            MDebug.singleton.AddErrorLog("row = null. VehicleTable.Id = " + VehicleId);
                            return;
                        }
                        if (Entity.VehicleCtrlComp.Driver == Entity)
                        {
                            //主驾
                            if (Entity.AttrComp.IsMale)
                                sbClipName.Append(data.MainDriverBeHitAction[0]);
                            else
                                sbClipName.Append(data.MainDriverBeHitAction[1]);
                        }
                        else
                        {
                            //副驾
                            if (Entity.AttrComp.IsMale)
                                sbClipName.Append(data.ViceDriverBeHitAction[0]);
                            else
                                sbClipName.Append(data.ViceDriverBeHitAction[1]);
                        }
                    }
                    else if (Entity.IsRidePubVehicle)
                    {
                        VehiclePublicTable.RowData data = Entity.PubVehicle.VehicleRow;
                        if (data == null)
                        {
                            MDebug.singleton.AddErrorLog("PubVehicleTable row = null.Uid = " + Entity.UID);
                            return;
                        }
                        if (Entity.AttrComp.IsMale)
                            sbClipName.Append(data.MainDriverBeHitAction[0]);
                        else
                            sbClipName.Append(data.MainDriverBeHitAction[1]);
                    }
                    else if(Entity.IsRideBattleVehicle)
                    {
                        // On a battle mount, the rider clip gets a "Mount_" prefix, so "Hit1"
                        // becomes "Mount_Hit1".
                        sbClipName.Append("Mount_").Append(str);
                    }
                    else
                    {
                        sbClipName.Append(str);
                    }

                    playClipName = sbClipName.ToString();

                    info = _entity.OverrideAnim(StateName, playClipName, null);
                }
            }
            if (info != null)
            {
                _behitInterval = info.Length;
            }
            else
            {
                //这里不能finish, 会导致逻辑错误
                _isOverrideSuccess = false;
                MDebug.singleton.AddErrorLogF("Can't find playClipName Name={0}", playClipName);
            }
        }

        /// <summary>
        /// Every incoming event is accepted while in this state.
        /// </summary>
        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            return true;
        }
    }
}
