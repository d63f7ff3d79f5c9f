/*
 * Describes one audio cue listed in MSkillData.AudioList: a clip string, At and End floats, loop
 * settings, an EAudioChannel and an Index.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillAudioData
    {
        [SerializeField]
        public float At;
        [SerializeField]
        public string Clip;
        [SerializeField]
        public float End;
        [SerializeField]
        public bool Loop;
        [SerializeField]
        public int LoopCount;
        [SerializeField]
        public float LoopCycle;
        [SerializeField]
        public EAudioChannel Channel;
        [SerializeField]
        public int Index;
    }
}
