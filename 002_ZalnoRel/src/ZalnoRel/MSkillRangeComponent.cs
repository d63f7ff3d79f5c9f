/*
 * Shows skill targeting indicators around an entity using a fixed list of effect objects, which
 * are loaded on attach and unloaded on detach. On the show event, every effect whose IsRange is
 * true follows the show flag, and only the shape effect whose ShapeType matches the event's shape
 * is switched on. Position events recolor and move the effects through an aim offset that Update
 * also passes to every active effect. LateUpdate polls until the Unity objects exist, and position
 * events are ignored until all shape effects have one. Auto-battle range and flash effects are
 * toggled by their own events.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
namespace ZalnoRel
{
    public class MSkillRangeComponent : MComponent
    {
        /// <summary>
        /// Shape codes come from args.data.EffectShape by a plain cast and are compared against
        /// each effect's ShapeType. NONE is the selected shape after a hide event or detach.
        /// </summary>
        public enum EShapeEnum : int
        {
            NONE = 0,
            RING = 1,
            RECT = 2,
            SECTOR = 3,
            ARROW = 4,
            LONG = 5,
            AUTOBATTLERANGE = 6,
            AUTOBATTLEFLASH = 7,
            LECTOR_RING = 8,
        }

        public override uint ID
        {
            get { return MUUID<MSkillRangeComponent>.UUID; }
        }

        /// <summary>
        /// Last aim offset from a position event, with y forced to 0. It is shared with Update and
        /// with later show calls.
        /// </summary>
        private Vector3 _effectOffset = Vector3.zero;
        /// <summary>
        /// Set by LateUpdate once every effect with IsRange true has a Unity object, and cleared on
        /// detach.
        /// </summary>
        private bool _rangeFxLoaded = false;
        /// <summary>
        /// Set by LateUpdate once every effect with IsRange false has a Unity object. Until then
        /// onSkillRangePos returns immediately.
        /// </summary>
        private bool _shapeFxLoaded = false;

        private float _skillRange;
        private EShapeEnum _effectType;
        private float[] _effectArgs;
        private bool _showRange;
        
        private readonly MEventHandler _onShowSkillRange;
        private readonly MEventHandler _onHideSkillRange;
        private readonly MEventHandler _onSkillRangePos;
        private readonly MEventHandler _onShowAutoBattleRange;
        private readonly MEventHandler _onShowAutoBattleFlash;
        
        /// <summary>
        /// Every handler walks this whole list. Effects whose IsRange is true get range handling,
        /// and the rest are matched by ShapeType.
        /// </summary>
        private readonly List<MSkillRangeFx> _skillRangeFxDataList = new List<MSkillRangeFx>()
        {
            new MSkillRangeRangeFx(),
            new MSkillRangeRingFx(),
            new MSkillRangeRectFx(),
            new MSkillRangeSectorFx(),
            new MSKillArrowFx(),
            new MSkillLongFx(),
            new MSkillRangeAutoBattleFx(),
            new MSkillRangeAutoBattleFlash()
        };

        /// <summary>
        /// Each handler is wrapped in a delegate once, so EventSubscribe and EventUnsubscribe pass
        /// the same instances.
        /// </summary>
        public MSkillRangeComponent()
        {
            _onShowSkillRange = onShowSkillRange;
            _onHideSkillRange = onHideSkillRange;
            _onSkillRangePos = onSkillRangePos;
            _onShowAutoBattleRange = onShowAutoBattleRange;
            _onShowAutoBattleFlash = onShowAutoBattleFlash;
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Loading only starts here. Completion is detected later by polling in LateUpdate.
            prepareEffects();
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            // Unloads every effect and resets the selection, so a reattached component starts with
            // no shape chosen.
            foreach (var v in _skillRangeFxDataList)
            {
                v.Unload();
            }

            _rangeFxLoaded = false;
            _shapeFxLoaded = false;
            _skillRange = 0;
            _effectType = EShapeEnum.NONE;
            _effectArgs = null;
            _showRange = false;
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_ShowSkillRange, _onShowSkillRange);
            RegisterEvent(MEventType.MEvent_HideSkillRange, _onHideSkillRange);
            RegisterEvent(MEventType.MEvent_SkillRangePos, _onSkillRangePos);
            RegisterEvent(MEventType.MEvent_AutoBattle_RangeFx, _onShowAutoBattleRange);
            RegisterEvent(MEventType.MEvent_AutoBattle_FlashFx, _onShowAutoBattleFlash);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_ShowSkillRange, _onShowSkillRange);
            RemoveEventListener(MEventType.MEvent_HideSkillRange, _onHideSkillRange);
            RemoveEventListener(MEventType.MEvent_SkillRangePos, _onSkillRangePos);
            RemoveEventListener(MEventType.MEvent_AutoBattle_RangeFx, _onShowAutoBattleRange);
            RemoveEventListener(MEventType.MEvent_AutoBattle_FlashFx, _onShowAutoBattleFlash);
        }

        /// <summary>
        /// Public entry that fills a pooled args object itself. It sets needFollow and carries
        /// is_show only in isFollow.
        /// </summary>
        public void onShowAutoBattleFollowFx(bool is_show)
        {
            MSkillShowRangeEventArgs args = MEventPool<MSkillShowRangeEventArgs>.GetEvent();
            args.needFollow = true;
            args.isFollow = is_show;
            
            foreach (var v in _skillRangeFxDataList)
            {
                if (v.ShapeType == EShapeEnum.AUTOBATTLERANGE)
                {
                    // The auto-battle range effect is always switched on here whatever is_show
                    // says, so the check below always passes after this assignment.
                    v.FxObj.IsActive = true;
                    if (v.FxObj.IsActive)
                    {
                        v.OnShowSkillRange(args, _entity, _effectOffset);
                    }
                }
            }
        }
        
        private void onShowAutoBattleFlash(IEventArg e)
        {
            MSkillShowRangeEventArgs args = e as MSkillShowRangeEventArgs;
            foreach (var v in _skillRangeFxDataList)
            {
                if (v.ShapeType == EShapeEnum.AUTOBATTLEFLASH)
                {
                    // The flash effect follows args.showRange and is configured only while on.
                    v.FxObj.IsActive = args.showRange;
                    if (v.FxObj.IsActive)
                    {
                        v.OnShowSkillRange(args, _entity, _effectOffset);
                    }
                }
            }
        }

        private void onShowAutoBattleRange(IEventArg e)
        {
            MSkillShowRangeEventArgs args = e as MSkillShowRangeEventArgs;
            // Clears needFollow on the incoming args, in contrast to onShowAutoBattleFollowFx,
            // which sets it.
            args.needFollow = false;
            foreach (var v in _skillRangeFxDataList)
            {
                if (v.ShapeType == EShapeEnum.AUTOBATTLERANGE)
                {
                    v.FxObj.IsActive = args.showRange;
                    if (v.FxObj.IsActive)
                    {
                        v.OnShowSkillRange(args, _entity, _effectOffset);
                    }
                }
            }
        }
        
        private void onShowSkillRange(IEventArg e)
        {
            MSkillShowRangeEventArgs args = e as MSkillShowRangeEventArgs;
            _skillRange = args.skillRange;
            // For example, an EffectShape of 5 selects LONG.
            _effectType = (EShapeEnum)args.data.EffectShape;
            _effectArgs = args.data.EffectRange;
            _showRange = args.showRange;
            foreach (var v in _skillRangeFxDataList)
            {
                // Range effects follow showRange and are told the current shape. Each shape effect
                // is switched on only when its ShapeType equals the new shape, so a show event
                // with LONG turns off any previously shown sector or arrow.
                if (v.IsRange)
                {
                    v.FxObj.IsActive = _showRange;
                    v.CurrentSkillShapeType = _effectType;
                    v.OnShowSkillRange(args, _entity, _effectOffset);
                }
                else
                {
                    v.FxObj.IsActive = v.ShapeType == _effectType;
                    if (v.ShapeType == _effectType)
                    {
                        v.OnShowSkillRange(args, _entity, _effectOffset);
                    }
                }
            }
        }

        public override void Update(float fDeltaT)
        {
            // Only active effects are advanced, each receiving the shared aim offset.
            foreach (var v in _skillRangeFxDataList)
            {
                if (v.FxObj.IsActive)
                {
                    v.Update(fDeltaT, _entity, _effectOffset);
                }
            }
        }

        private void onHideSkillRange(IEventArg e)
        {
            // Clears the selected shape and switches off every effect in the list, auto-battle
            // effects included.
            _effectType = EShapeEnum.NONE;
            foreach (var v in _skillRangeFxDataList)
            {
                v.FxObj.IsActive = false;
            }
        }

        private void onSkillRangePos(IEventArg e)
        {
            // Events arriving before all shape effects have loaded are dropped, and the offset is
            // not updated.
            if (!_shapeFxLoaded) return;
            MSkillRangePosEventArgs args = e as MSkillRangePosEventArgs;
            _effectOffset = args.effectOffset;
            bool isCancelActive = args.canceling;
            // Flattens the offset onto the ground plane before both the direction and the
            // shortened offset are derived.
            _effectOffset.y = 0;
            Vector3 dir = _effectOffset.normalized;
            // Direction is taken from the full offset before this shortening. For SECTOR, ARROW
            // and LONG the offset keeps its direction but is cut to length 0.1, so (3,0,4) becomes
            // (0.06,0,0.08) while dir stays (0.6,0,0.8).
            if (_effectType == EShapeEnum.SECTOR || _effectType == EShapeEnum.ARROW || _effectType == EShapeEnum.LONG) _effectOffset = _effectOffset.normalized * 0.1f;
            
            Color color = Color.white;
            // A canceling aim tints the effects to (1, 0.25, 0.25). Alpha stays 1 from white.
            if (isCancelActive)
            {
                color.r = 1;
                color.g = 0.25f;
                color.b = 0.25f;
            }
            
            foreach (var v in _skillRangeFxDataList)
            {
                // Range effects always receive the position update. Shape effects receive it only
                // when they match the selected shape.
                if (v.IsRange)
                {
                    v.OnSkillRangePos(args, color, _entity, _effectOffset, dir);
                }
                else
                {
                    if (v.ShapeType == _effectType)
                    {
                        v.OnSkillRangePos(args, color, _entity, _effectOffset, dir);
                    }
                }
            }
        }

        public override void LateUpdate(float fDeltaT)
        {
            // Nothing is checked until the host entity itself is loaded. Each flag is set once and
            // stays set until detach.
            if (_entity.IsLoaded)
            {
                if (!_rangeFxLoaded)
                {
                    bool rangeFxFlag = true;
                    foreach (var v in _skillRangeFxDataList)
                    {
                        // Uses Unity's object-to-bool conversion, so a missing or destroyed object
                        // counts as not loaded.
                        if (v.IsRange && !v.FxObj.UObj)
                        {
                            rangeFxFlag = false;
                            break;
                        }
                    }

                    if (rangeFxFlag)
                    {
                        _rangeFxLoaded = true;
                    }
                }

                if (!_shapeFxLoaded)
                {
                    bool shapeFxFlag = true;
                    foreach (var v in _skillRangeFxDataList)
                    {
                        if (!v.IsRange && !v.FxObj.UObj)
                        {
                            shapeFxFlag = false;
                            break;
                        }
                    }

                    if (shapeFxFlag)
                    {
                        _shapeFxLoaded = true;
                    }
                }
            }
        }

        /// <summary>
        /// Starts loading every effect in the list.
        /// </summary>
        private void prepareEffects()
        {
            foreach (var v in _skillRangeFxDataList)
            {
                v.Load();
            }
        }
    }
}
