/*
 * Applies skill info changes from the param to a player's buff component when the buff starts and
 * undoes them when it stops. Non-player entities get no entries, so their Stop has nothing to
 * undo.
 */
using System.Collections.Generic;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MBuffEffectSkillInfo : MBuffEffect
    {
        private int _skill_id = 0;
        private Dictionary<BuffSkillInfoType,int> _skill_info = new Dictionary<BuffSkillInfoType,int>(MEnum2IntInstance.BuffSkillInfoType);
        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff nowbuff)
        {
            base.Init(data, entity, nowbuff);
        }

        public override void Uninit()
        {
            base.Uninit();
            _skill_info.Clear();
            _skill_id = 0;
        }

        public override void Start()
        {
            base.Start();

            if (_entity.IsPlayer)
            {
                MBuffEffectSkillInfoParam param = (MBuffEffectSkillInfoParam)_data.BuffEffectParam;

                _skill_id = param.skillID;
                // Pairs are read from index 0 to splitLength - 2; for example, splitLength 3 gives
                // two type/id pairs. A repeated type makes Dictionary.Add throw.
                for (int i = 1; i < param.splitLength; i++)
                {
                    BuffSkillInfoType type = (BuffSkillInfoType)param.skillInfoType[i-1];
                    _skill_info.Add(type, param.replaceSkillID[i-1]);
                }

                foreach (var item in _skill_info.Keys)
                {
                    _entity.Buff.SetSkillInfoChange(item, _skill_id, _skill_info[item]);
                }

                // Every SetSkillInfoChange call finishes before the first AfterSetSkillInfo call.
                foreach (var item in _skill_info.Keys)
                {
                    _entity.Buff.AfterSetSkillInfo(item, _skill_id, _skill_info[item]);
                }
            }
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
        }

        public override void Stop()
        {
            foreach (var item in _skill_info.Keys)
            {
                // Stop repeats both passes in the same order with each value negated (for example,
                // 1002 becomes -1002), then empties the map.
                _entity.Buff.SetSkillInfoChange(item, _skill_id, -_skill_info[item]);
            }
            foreach (var item in _skill_info.Keys)
            {
                _entity.Buff.AfterSetSkillInfo(item, _skill_id, -_skill_info[item]);
            }
            _skill_info.Clear();
            base.Stop();
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
