/*
 * Holds skill animation data. MSkillChannellingData wraps one MSkillAnimClipData as
 * loop_anim_info, and MSkillAnimationData carries an anim path and a begin time. MSkillData
 * reaches them through channellingData and AnimList.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillChannellingData
    {
        [SerializeField]
        public MSkillAnimClipData loop_anim_info; //循环动画
    }

    [Serializable]
    public class MSkillAnimClipData
    {
        [SerializeField]
        public float at;
        [SerializeField]
        public String clip_path;
        [SerializeField]
        public String mount_clip_path;
    }

    [Serializable]
    public class MSkillAnimationData
    {// 一个特殊的animation状态，用于替代状态机
        [SerializeField]
        public string anim_path;
        [SerializeField]
        public float begin_time;
    }
}
