/*
 * Manages a cart model that follows the entity. Init prepares a pooled shadow-type model and the
 * follow band. Start, called from base.Init, adds the take-on, take-off and teleport handlers and
 * loads the prefab from the BarrowTable row. While a skill holds the cart, it is parented to a
 * bone of the entity and Update only ticks the model. Otherwise Update shows or hides the cart and
 * moves it to a point behind the entity whenever the entity leaves the band between the low and
 * far ranges.
 */
using System.Collections.Generic;
using ZenteVio;
using MoonCommonLib;
using MoonSerializable;
using PbLocal;
using ROGameLibs;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    // 小推车
    public class MBuffEffectBarrow : MBuffEffect
    {
        private float _lowRange;
        private float _farRange;
        private MEventHandler _onTakeOnBarrow;
        private MEventHandler _onTakeOffBarrow;
        private MEventHandler _onTeleport;
        private Vector3 _targetPos;
        private int[] _specialSceneNotShowBarrow;

        /// <summary>
        /// Handlers are created once and kept in fields, so the same delegate objects are handed to
        /// RegisterEvent and RemoveEventListener.
        /// </summary>
        public MBuffEffectBarrow()
        {
            _onTakeOnBarrow = OnTakeOnBarrow;
            _onTakeOffBarrow = onTakeOffBarrow;
            _onTeleport = onTeleport;
            _loadModelCallback = onLoadModelCallback;
        }

        public override void Init(MBuffEffectConfInfo info, MEntity entity, MBuff nowbuff)
        {
            _isMoving = false;
            _model = MActionObjectPool<MModel>.Get();

            MModel.OriginData modelData = MActionObjectPool<MModel.OriginData>.Get();
            modelData.modelType = EModelType.EShadow;
            modelData.displayType = EModelDisplayType.ECompelete;
            modelData.loadModelCallback = _loadModelCallback;
            modelData.animatorType = EModelAnimatorType.Monster;
            _model.InitData(modelData);
            MActionObjectPool<MModel.OriginData>.Release(modelData);

            skill = false;
            _skillUuid = 0;

            _lowRange = MSingleton<MGlobalConfig>.singleton.GetFloat("BarrowFollowLowRange", 0f);
            _farRange = MSingleton<MGlobalConfig>.singleton.GetFloat("BarrowFollowFarRange", 0f);
            // Missing or non-positive config falls back to 0.5 and 1.2. With these values the cart
            // rests (0.5 + 1.2) / 2 = 0.85 behind the entity.
            _lowRange = _lowRange > 0.0f ? _lowRange : 0.5f;
            _farRange = _farRange > 0.0f ? _farRange : 1.2f;
            
            nowbuff.IsNeedUpdate = true;
            _specialSceneNotShowBarrow =
                MSingleton<MGlobalConfig>.singleton.GetSequenceOrVectorInt("SpecialSceneNotShowTrolley");
            // base.Init calls Start, which reads _model and _specialSceneNotShowBarrow, so this
            // call has to stay after both are set.
            base.Init(info, entity, nowbuff);
        }

        /// <summary>
        /// Records the skill's data and uuid, so that only the take-off event carrying the same
        /// uuid detaches the cart.
        /// </summary>
        private void OnTakeOnBarrow(IEventArg args)
        {
            skill = true;
            var eventArgs = args as MBarrowEventArgs;
            _skillData = eventArgs.data;
            _skillUuid = eventArgs.skill_uuid;
            doTakeBarrow();
        }

        private void doTakeBarrow()
        {
            // If the entity or the cart is not loaded yet, nothing is done here.
            // onLoadModelCallback calls this again once the cart loads, provided skill is still
            // set.
            if (!_entity.IsLoaded || !_model.UObj)
                return;

            _model.EnableShadowPlane = false;

            if (_skillData != null)
            {
                Transform parentTrans = _entity.Model.Trans;
                if (!string.IsNullOrEmpty(_skillData.Bone))
                {
                    // A bone named in the skill data becomes the parent when it is found under the
                    // entity model; otherwise the model root is used.
                    parentTrans = _entity.Model.Trans.Find(_skillData.Bone);
                    if (!parentTrans) parentTrans = _entity.Model.Trans;
                }

                _model.SetParent(parentTrans.gameObject);

                if (!string.IsNullOrEmpty(_skillData.Bone))
                {
                    // When the cart has a bone of the same name, the cart is counter-rotated by
                    // that bone's local angles (z, then x, then y). It is then shifted by the
                    // offset between the two bones so that they line up.
                    var trans = _model.Trans.Find(_skillData.Bone);
                    if (trans)
                    {
                        _model.LocalRotation *= Quaternion.Euler(0, 0, -trans.localEulerAngles.z);
                        _model.LocalRotation *= Quaternion.Euler(-trans.localEulerAngles.x, 0, 0);
                        _model.LocalRotation *= Quaternion.Euler(0, -trans.localEulerAngles.y, 0);

                        _model.Position += parentTrans.position - trans.position;
                    }
                }

                if (_model.Ator != null)
                {
                    _model.Ator.OverrideAnim("Idle", _barrowData.IdleAnim);
                    _model.Ator.Play("Skill");
                }
            }
        }

        private void undoTakeBarrow()
        {
            _skillData = null;

            if (_model != null && _model.UObj)
            {
                _model.EnableShadowPlane = true;
                _model.SetParent(null);

                // The drop point lies half the sum of the two ranges behind the entity (0.85 with
                // the defaults). KickBlockedTest then corrects it for blockers and
                // GetHeightAccurate for ground height.
                _targetPos = _entity.Position - _entity.Model.Forward * (_farRange + _lowRange) / 2;
                _model.Forward = _entity.Model.Forward;

                MSingleton<MNavigationMgr>.singleton.KickBlockedTest(_entity.Position, _targetPos, out _targetPos);
                MSingleton<MNavigationMgr>.singleton.GetHeightAccurate(ref _targetPos, _model.Forward);

                _model.Position = _targetPos;

                _isMoving = false;
                if (_model.Ator != null)
                {
                    _model.Ator.Play("Idle");
                }
            }
        }

        private void onTakeOffBarrow(IEventArg arg)
        {
            var args = arg as MBarrowEventArgs;
            // Take-off events for another skill, or that arrive when no skill is active, are
            // ignored.
            if (!skill || (args.skill_uuid != _skillUuid))
                return;

            skill = false;
            undoTakeBarrow();
        }

        private void onTeleport(IEventArg arg)
        {
            // A teleport puts the cart onto the entity at once instead of letting it travel
            // across.
            if (_model != null)
            {
                _model.Position = _entity.Position;
            }
        }

        public override void Uninit()
        {
            RemoveEventListener(MEventType.MEvent_TakeOnBarrow, _onTakeOnBarrow);
            RemoveEventListener(MEventType.MEvent_TakeOffBarrow, _onTakeOffBarrow);
            RemoveEventListener(MEventType.MEvent_FollowTeleport, _onTeleport);

            _barrowData = null;
            base.Uninit();

            // The model goes back to the MModel pool after base.Uninit. The skill state is also
            // reset, so a reused instance starts detached.
            if (_model != null)
            {
                MActionObjectPool<MModel>.Release(_model);
                _model = null;
            }

            skill = false;
            _skillData = null;
        }

        private void checkShow()
        {
            // The cart shows only when the entity is visible and not climbing, riding, flying,
            // fishing, on a scene object, in a double-action clip or at display type ENone. A
            // transfigured entity shows it only with a combined model.
            var isVisible = _entity.IsVisible
                            && _entity.CurrentState != StateDefine.kStateClimbing
                            && !_entity.IsRideAnyVehicle
                            && !_entity.IsFly
                            && (!_entity.IsTransfigured || _entity.AttrComp.IsCombinedModel)
                            && !(
                                _entity.SpecialComp.OnSceneObj
                                || _entity.CurrentState == StateDefine.kStateFishing
                                || _entity.CurrentState == StateDefine.kStateDoubleActionClip)
                            // 隐身时不显示车
                            && _entity.Model.DisplayType != EModelDisplayType.ENone;
            _model.Visible = isVisible;
            _model.EnableShadowPlane = isVisible && _skillData == null;
        }

        private void checkMove(float deltaTime)
        {
            // Distance is measured on the ground plane from the entity to the last target, not to
            // the cart.
            var dist = _entity.Position - _targetPos;
            //忽略y方向
            dist.y = 0f;

            // Leaving the band in either direction picks a new target through SetMoving. With the
            // defaults that means further than 1.2 or nearer than 0.5.
            if (dist.magnitude > _farRange || dist.magnitude < _lowRange)
            {
                SetMoving(true);
            }

            if (_isMoving)
            {
                Vector3 dir = _targetPos - _model.Position;
                float height_diff = dir.y;
                dir.y = 0f;
                if (MCommonFunctions.IsGreater(dir.magnitude, 0.0f))
                {
                    MCurveData curve_data = MSingleton<ShareCurveMgr>.singleton.BarrowSpeedCurve;
                    // Speed is the vehicle-or-run speed plus half the distance beyond 3, so 5
                    // units away adds (5 - 3) / 2 = 1. A configured BarrowSpeedCurve replaces this
                    // with its value at that distance.
                    float follow_speed = _entity.AttrComp.VehicleOrRunSpeed +
                                         Mathf.Max(0, (dir.magnitude - 3f) / 2f);
                    if (curve_data != null)
                        follow_speed = curve_data.Evaluate(dir.magnitude);

                    // While a whole step still fits, the cart advances one step and climbs the
                    // matching share of the height difference. Otherwise it moves straight onto
                    // the target and stops.
                    if (dir.magnitude > follow_speed * deltaTime)
                    {
                        var pos = _model.Position + dir.normalized * deltaTime * follow_speed;
                        pos.y += height_diff * follow_speed * deltaTime / dir.magnitude;
                        _model.Position = pos;
                        _model.Rotation = Quaternion.Lerp(_model.Rotation, Quaternion.LookRotation(dir), deltaTime * 5);
                    }
                    else
                    {
                        MEntity.MoveModel(_model, _targetPos - _model.Position, MEntity.MoveType.Normal);
                        SetMoving(false);
                    }
                }
                else
                {
                    SetMoving(false);
                }
            }

            // At rest the cart turns at rate deltaTime * 5 along the line from the target to the
            // entity. When it sits exactly on the target, it matches the entity's rotation
            // instead.
            if (!_isMoving)
            {
                if (MCommonFunctions.IsGreater(dist.magnitude, 0.0f))
                {
                    _model.Rotation = Quaternion.Lerp(_model.Rotation, Quaternion.LookRotation(dist), deltaTime * 5);
                }
                else
                {
                    _model.Rotation = Quaternion.Lerp(_model.Rotation, _entity.Rotation, deltaTime * 5);
                }
            }
        }

        private MModel _model = null;
        private System.Action<MModel> _loadModelCallback = null;
        private BarrowTable.RowData _barrowData = null;

        /// <summary>
        /// Loading may finish after a skill started or ended, so this reapplies the current state.
        /// _isMoving is reset so that the next Update decides movement afresh.
        /// </summary>
        private void onLoadModelCallback(MModel model)
        {
            _isMoving = false;

            if (skill)
            {
                doTakeBarrow();
            }
            else
            {
                undoTakeBarrow();
            }
        }

        public override void Start()
        {
            base.Start();

            //黑神话大圣没有小推车
            if (_specialSceneNotShowBarrow.IsArrayContain((int)MSingleton<MScene>.singleton.SceneData.ID))
            {
                return;
            }

            RegisterEvent(MEventType.MEvent_TakeOnBarrow, _onTakeOnBarrow);
            RegisterEvent(MEventType.MEvent_TakeOffBarrow, _onTakeOffBarrow);
            RegisterEvent(MEventType.MEvent_FollowTeleport, _onTeleport);

            MBuffEffectBarrowParam param = (MBuffEffectBarrowParam)_data.BuffEffectParam;
            _barrowData = BarrowTable.singleton.GetById(param.barrowTableID);
            // An unknown barrowTableID logs an error and leaves the model unloaded.
            if (_barrowData == null)
            {
                MDebug.singleton.AddErrorLogF("invalid BarrowID, id={0}", param.barrowTableID);
                return;
            }

            _model.Layer = _entity.Model.Layer;
            _model.Load(_barrowData.Prefab);
        }

        void SetMoving(bool move)
        {
            // Moving recomputes the target behind the entity. If the cart already stands exactly
            // on it horizontally, the request turns into a stop.
            if (move)
            {
                _targetPos = _entity.Position - _entity.Model.Forward * (_farRange + _lowRange) / 2;
                MSingleton<MNavigationMgr>.singleton.KickBlockedTest(_entity.Position, _targetPos, out _targetPos);

                Vector3 dir = _targetPos - _model.Position;
                dir.y = 0f;
                if (dir.magnitude > 0.0f)
                {
                    MSingleton<MNavigationMgr>.singleton.TrySetHeight(ref _targetPos);
                }
                else
                {
                    move = false;
                }
            }

            // The animation changes only on a real state change, and never while a skill drives
            // the cart's animator.
            if (move != _isMoving)
            {
                _isMoving = move;

                if (_model.Ator != null && !skill)
                {
                    _model.Ator.Play(move ? "Move" : "Idle");
                }
            }
        }

        public override void Update(float deltaTime)
        {
            if (_model == null)
            {
                return;
            }

            // The model is ticked even during a skill. Visibility and following are skipped until
            // the cart has loaded, and for as long as a skill holds it.
            _model.Update();

            base.Update(deltaTime);

            if (!_model.UObj || skill)
            {
                return;
            }

            checkShow();
            checkMove(deltaTime);
        }
        
        private bool skill = false;
        private PbLocal.MSkillBarrowData _skillData = null;
        private ulong _skillUuid = 0;
        private bool _isMoving = false;
        private List<float> _heights = new List<float>();
    }
}
