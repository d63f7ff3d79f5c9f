/*
 * Names an AI event by string, with a float At and an int Index; MSkillData keeps these in
 * AIEventList.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillAIEventData
    {
        [SerializeField]
        public string Event;
        [SerializeField]
        public float At;
        [SerializeField]
        public int Index;
    }
}
