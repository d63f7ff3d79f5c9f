/*
 * Holds two f3 values, scale and center_offset, that MSkillLongAttackData embeds as RectBullet.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillRectBullet
    {
        [SerializeField]
        public f3 scale;
        [SerializeField]
        public f3 center_offset;
    }
}
