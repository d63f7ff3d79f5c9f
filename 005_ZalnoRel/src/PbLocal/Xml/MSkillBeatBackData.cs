/*
 * Holds two flags that MSkillResultData embeds as beatBackData, next to its own BeatBack fields.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillBeatBackData
    {
        [SerializeField]
        public bool forceInteruptTargetSkill;
        [SerializeField]
        public bool ignoreNoChargeMoveAttr;
    }
}
