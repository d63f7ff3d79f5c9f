/*
 * Builds QTE skill lookups from the QTE skill table when Init runs: one group entry per table row
 * and one skill entry per SkillGroup item inside that row. Within a group, skills are linked in
 * table order through PrevSkill and NextSkill, forming a doubly linked chain that is also kept in
 * the group's SkillList. Lookups go either by group id or by skill id and level together, the
 * latter through a value-type key. Uninit clears both dictionaries, so lookups return null until
 * Init runs again.
 */
using System;
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// One skill step within a group. PrevSkill is null on the first step of the chain and
    /// NextSkill is null on the last.
    /// </summary>
    public class MQteSkillConfInfo
    {
        public int GroupID
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        public int SkillID
        {
            get { return _skillId; }
            set { _skillId = value; }
        }

        public int SkillLV
        {
            get { return _skillLv; }
            set { _skillLv = value; }
        }

        public float SkillOutdateCD
        {
            get { return _skillOutdateCD; }
            set { _skillOutdateCD = value; }
        }

        public MQteSkillConfInfo PrevSkill
        {
            get { return _prevSkill; }
            set { _prevSkill = value; }
        }

        public MQteSkillConfInfo NextSkill
        {
            get { return _nextSkill; }
            set { _nextSkill = value; }
        }
        private int _groupId = 0;
        private int _skillId = 0;
        private int _skillLv = 0;
        /// <summary>
        /// Set by Init from the table value divided by 1000.
        /// </summary>
        private float _skillOutdateCD = 0.0f;
        private MQteSkillConfInfo _prevSkill = null;
        private MQteSkillConfInfo _nextSkill = null;
    }

    /// <summary>
    /// Dictionary key that compares skill id and level together by value; IEquatable lets the
    /// dictionary compare keys without boxing.
    /// </summary>
    public struct MQteSkillConfInfoKey : IEquatable<MQteSkillConfInfoKey>
    {
        public readonly int skillId;
        public readonly int skillLv;

        public MQteSkillConfInfoKey(int id, int lv)
        {
            skillId = id;
            skillLv = lv;
        }

        public override int GetHashCode()
        {
            // Sum of the two hashes, so keys (1, 2) and (2, 1) share a hash code; Equals still
            // tells them apart.
            return skillId.GetHashCode() + skillLv.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is MQteSkillConfInfoKey)
            {
                MQteSkillConfInfoKey key = (MQteSkillConfInfoKey)obj;
                return Equals(key);
            }
            else
            {
                return false;
            }
        }

        public bool Equals(MQteSkillConfInfoKey other)
        {
            return other.skillId == skillId
                && other.skillLv == skillLv;
        }
    }

    // 这个类是QTE技能的某个组包含的技能对应常量
    public class MQteSkillGroupConfInfo
    {
        public int GroupID
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        public float GroupCD
        {
            get { return _groupCD; }
            set { _groupCD = value; }
        }

        public int BuffId
        {
            get => _buffId;
            set => _buffId = value;
        }

        public List<MQteSkillConfInfo> SkillList
        {
            get { return _skillList; }
            set { _skillList = value; }
        }
        private int _groupId = 0;
        private float _groupCD = 0.0f;
        private int _buffId = 0;
        private List<MQteSkillConfInfo> _skillList = new List<MQteSkillConfInfo>();
    }

    // 这个类是用来管理QTE技能的配置
    public class MQteSkillTableConfig : MSingleton<MQteSkillTableConfig>
    {
        /// <summary>
        /// Calling Init twice without Uninit makes Dictionary.Add throw ArgumentException on the
        /// first group id. A group id repeated in the table, or a skill id and level pair repeated
        /// across any groups, throws the same way.
        /// </summary>
        public override bool Init()
        {
            var tbl = QTESkillTable.singleton;
            // Rows are read by index from 0 to Size - 1.
            for (uint i = 0, length = tbl.Size; i < length; ++i)
            {
                var rowData = tbl[i];
                var groupInfo = new MQteSkillGroupConfInfo();
                groupInfo.GroupID = rowData.Id;
                groupInfo.GroupCD = rowData.TotalCD;
                groupInfo.BuffId = (int)rowData.QteBuffID;

                //Group以组为单位
                _groupDict.Add(groupInfo.GroupID, groupInfo);

                //Skill以技能为单位，每个Group下有N个。
                MQteSkillConfInfo prevSkill = null;
                for (int j = 0; j < rowData.SkillGroup.Count; ++j)
                {
                    MQteSkillConfInfo skillInfo = new MQteSkillConfInfo();
                    skillInfo.GroupID = groupInfo.GroupID;
                    skillInfo.SkillID = rowData.SkillGroup[j, 0];
                    skillInfo.SkillLV = rowData.SkillGroup[j, 1];
                    // Example: a third column of 1500 gives 1.5.
                    skillInfo.SkillOutdateCD = (float)(rowData.SkillGroup[j, 2] / 1000.0f);
                    // The new skill points back to the previous one, and the previous one is then
                    // patched to point forward, so items A, B, C end up as A <-> B <-> C.
                    skillInfo.PrevSkill = prevSkill;
                    skillInfo.NextSkill = null;

                    if (prevSkill != null)
                    {
                        prevSkill.NextSkill = skillInfo;
                    }
                    prevSkill = skillInfo;

                    groupInfo.SkillList.Add(skillInfo);
                    _skillDict.Add(new MQteSkillConfInfoKey(skillInfo.SkillID, skillInfo.SkillLV), skillInfo);
                }
            }
            // Base Init runs after both dictionaries are filled.
            return base.Init();
        }

        public override void Uninit()
        {
            _groupDict.Clear();
            _skillDict.Clear();
            base.Uninit();
        }

        public MQteSkillGroupConfInfo GetSkillGroupInfo(int groupId)
        {
            // Returns null for an unknown group id; otherwise it does a second lookup for the
            // value.
            if (!_groupDict.ContainsKey(groupId))
            {
                return null;
            }
            return _groupDict[groupId];
        }

        public MQteSkillConfInfo GetSkillInfo(int skillId, int skillLv)
        {
            MQteSkillConfInfo info = null;
            // On a miss, TryGetValue leaves info null, so an unknown id and level pair returns
            // null.
            _skillDict.TryGetValue(new MQteSkillConfInfoKey(skillId, skillLv), out info);
            return info;
        }

        private Dictionary<int, MQteSkillGroupConfInfo> _groupDict = new Dictionary<int, MQteSkillGroupConfInfo>(); // key是组id，Val是组信息
        private Dictionary<MQteSkillConfInfoKey, MQteSkillConfInfo> _skillDict = new Dictionary<MQteSkillConfInfoKey, MQteSkillConfInfo>(); // key是技能id和技能等级，Val是信息
    }
}
