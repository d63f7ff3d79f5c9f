/*
 * Tints an entity's model and drives a rim effect over time, both from skill and buff events. Two
 * color slots are kept, skill first and buff second. A refresh shows the first slot that differs
 * from the normal color, so an active skill tint hides a buff tint. Skill color and rim data come
 * in as shared assets that are released when replaced. Update advances both timelines until their
 * total time passes, then stops them.
 */
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;

namespace ZalnoRel
{
    public class MSkillColorControlComponent : MComponent
    {
        public override uint ID { get { return MUUID<MSkillColorControlComponent>.UUID; } }
        // 技能材质变色参数
        private float _skillChangeColorTime = 0;
        private float _skillChangeRimTime = 0;

        /// <summary>
        /// Compared against a stop event's uuid so only the stop for the current skill ends the
        /// tint; reset to 0 by any stop that goes through.
        /// </summary>
        public ulong currSkillUuid = 0; // 投射技能uid，用做投射时 命中播放 事件使用

        private static int _SkillColorPropertyID = Shader.PropertyToID("_Color");
        private static int _SkillRimColorPropertyID = Shader.PropertyToID("_SkillRimColor");
        private static int _SkillRimPropertyID = Shader.PropertyToID("_SkillRim");
        private static int _SkillRimPowerPropertyID = Shader.PropertyToID("_SkillRimPower");

        MSkillArtChangeColorData _skillChangeColorData;     // 技能材质变色数据
        MSkillChangeRimData _skillChangeRimData;            // 技能主角轮廓数据

        private static readonly int SkillColorIndex = 0;
        private static readonly int BuffColorIndex = 1;

        /// <summary>
        /// Slot order is priority: index 0 is the skill tint, index 1 the buff tint, both starting
        /// at the normal color.
        /// </summary>
        private Color[] _colors = new Color[] { ColorEx.EntityNormalColor, ColorEx.EntityNormalColor };
        /// <summary>
        /// The last color sent to the model, so SetSkillColor is only called when the shown color
        /// changes.
        /// </summary>
        private Color _currentColor = ColorEx.EntityNormalColor;
        private MEventHandler _onBuffChangeColor;
        private MEventHandler _onSkillChangeColor;
        private MEventHandler _onSkillChangeRim;
        private MEventHandler _onSkillChangeColorStop;

        /// <summary>
        /// A reused buffer that GetRim fills and SetRim reads, so sampling allocates nothing.
        /// </summary>
        private MoonSerializable.RimData _rimData = new MoonSerializable.RimData();

        public MSkillColorControlComponent() : base()
        {
            _onBuffChangeColor = new MEventHandler(onBuffChangeColor);
            _onSkillChangeColor = new MEventHandler(onSkillChangeColor);
            _onSkillChangeRim = new MEventHandler(onSkillChangeRim);
            _onSkillChangeColorStop = new MEventHandler(onSkillChangeColorStop);
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Entity_Buff_Color_Change, _onBuffChangeColor);
            RegisterEvent(MEventType.MEvent_Entity_Skill_Color_Change, _onSkillChangeColor);
            RegisterEvent(MEventType.MEvent_Entity_Skill_Rim_Change, _onSkillChangeRim);
            RegisterEvent(MEventType.MEvent_Entity_Skill_Color_Stop, _onSkillChangeColorStop);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Entity_Buff_Color_Change, _onBuffChangeColor);
            RemoveEventListener(MEventType.MEvent_Entity_Skill_Color_Change, _onSkillChangeColor);
            RemoveEventListener(MEventType.MEvent_Entity_Skill_Rim_Change, _onSkillChangeRim);
            RemoveEventListener(MEventType.MEvent_Entity_Skill_Color_Stop, _onSkillChangeColorStop);
        }

        public override void Attached()
        {
            base.Attached();

            onSkillColorChangeRefresh();
            // Pushes the current slot color to the model and ends any leftover rim.
            onSkillChangeRimStop(null);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            // Resets both timers and releases data still held from a previous host.
            _skillChangeColorTime = _skillChangeRimTime = 0;
            if (_skillChangeColorData != null)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_skillChangeColorData);
            }
            _skillChangeColorData = null;
            if (_skillChangeRimData != null)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_skillChangeRimData);
            }
            _skillChangeRimData = null;
        }

        public override void OnDetachFromHost()
        {
            // A null argument skips the uuid check, so detaching always ends the tint.
            onSkillChangeColorStop(null);
            onSkillChangeRimStop(null);
            base.OnDetachFromHost();
        }

        #region 角色描边系统演示
        // 改变自身描边系统
        private void onSkillChangeRim(IEventArg e)
        {
            MSkillRimChangeEventArgs args = e as MSkillRimChangeEventArgs;

            if (_skillChangeRimData != null)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_skillChangeRimData);
            }
            // New rim data replaces the old, its clock restarts at 0, and the first sample is
            // applied at once rather than on the next Update.
            _skillChangeRimData = args.data;

            _skillChangeRimTime = 0;
            _skillChangeRimData.GetRim(_skillChangeRimTime, ref _rimData);
            _entity.Model.SetRim(ref _rimData);
        }

        // 停止描边系统
        private void onSkillChangeRimStop(IEventArg e)
        {
            _skillChangeRimTime = 0;

            if (_skillChangeRimData != null)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_skillChangeRimData);

                _skillChangeRimData = null;
                // Rim strength 0 is sent only when rim data was active, so a stop with no running
                // rim leaves the model untouched.
                _rimData.rim = 0f;

                _entity.Model.SetRim(ref _rimData);
            }
        }

        private void onSkillChangeColorStop(IEventArg e)
        {
            //切机体时，模型重加载后，停止变色，特效挂起，跳过，等待丢弃时逻辑强制停止
            //避免变色影响切机体后模型
            if (e != null)
            {
                MSkillArtChangeColorStopEventArgs args = e as MSkillArtChangeColorStopEventArgs;
                if (!(this.currSkillUuid == args.skillUuid))
                {
                    return;
                }
            }
            // Restoring the skill slot to normal lets a buff tint in slot 1 show again on the
            // refresh below.
            _colors[SkillColorIndex] = ColorEx.EntityNormalColor;
            _skillChangeColorTime = 0;
            _skillChangeColorData = null;
            currSkillUuid = 0;
            onSkillColorChangeRefresh();
        }

        // 改变技能变色系统
        private void onSkillChangeColor(IEventArg e)
        {
            if (_skillChangeColorData != null)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_skillChangeColorData);
            }

            MSkillArtChangeColorEventArgs args = e as MSkillArtChangeColorEventArgs;

            _skillChangeColorData = args.data;
            currSkillUuid = args.skillUuid;
            _skillChangeColorTime = 0;

            // The sample at time 0 is written straight into the skill slot and shown right away.
            _skillChangeColorData.GetColor(_skillChangeColorTime, ref _colors[SkillColorIndex]);
            onSkillColorChangeRefresh();
        }

        private void RimChangeUpdate(float fDeltaT)
        {
            if (_skillChangeRimData == null) return;
            this._skillChangeRimTime += fDeltaT;

            // The test is strictly greater, so a frame landing exactly on totalTime still samples:
            // with totalTime 1 and steps of 0.5, times 0.5 and 1 sample and 1.5 stops.
            if (_skillChangeRimTime > _skillChangeRimData.totalTime)
            {
                onSkillChangeRimStop(null);
            }
            else
            {
                _skillChangeRimData.GetRim(_skillChangeRimTime, ref _rimData);
                _entity.Model.SetRim(ref _rimData);
            }

        }

        private void ColorChangeUpdate(float fDeltaT)
        {
            if (_skillChangeColorData == null) return;
            _skillChangeColorTime += fDeltaT;

            // A nonzero _argsTotalTime overrides the data's own totalTime as the length of the
            // tint.
            var totalTime = _skillChangeColorData._argsTotalTime != 0 ? _skillChangeColorData._argsTotalTime : _skillChangeColorData.totalTime;
            if (this._skillChangeColorTime > totalTime)
            {
                onSkillChangeColorStop(null);
            }
            else
            {
                _skillChangeColorData.GetColor(_skillChangeColorTime, ref _colors[SkillColorIndex]);
                onSkillColorChangeRefresh();
            }
        }
        #endregion

        public override void Update(float fDeltaT)
        {
            // Rim runs before color each frame; both return at once when they have no data.
            RimChangeUpdate(fDeltaT);
            ColorChangeUpdate(fDeltaT);
        }

        private void onBuffChangeColor(IEventArg e)
        {
            var args = e as MBuffChangeColorEventArgs;
            // The buff color only shows while the skill slot holds the normal color.
            _colors[BuffColorIndex] = args.color;
            onSkillColorChangeRefresh();
        }

        private bool onSkillColorChangeRefresh()
        {
            bool enable = true;
            Color color = ColorEx.EntityNormalColor;
            // E.g. skill slot normal and buff red gives red; a blue skill tint on top gives blue
            // until the skill slot is reset.
            for (int i = 0; i < _colors.Length; ++i)
            {
                if (_colors[i] != ColorEx.EntityNormalColor)
                {
                    color = _colors[i];
                    break;
                }
            }

            if (_currentColor == color)
            {
                return true;
            }

            _currentColor = color;
            if (enable)
            {
                _entity.Model.SetSkillColor(ref _currentColor);
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("skillColor:{0}", _currentColor.ToString());
            }
            return true;
        }
    }
}
