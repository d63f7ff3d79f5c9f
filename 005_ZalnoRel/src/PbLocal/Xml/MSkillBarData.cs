/*
 * Gives a skill bar an At and a Duration, both floats, plus an Index; MSkillData lists these in
 * SkillBarList.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillBarData
    {
        [SerializeField]
        public float At;
        [SerializeField]
        public float Duration;
        [SerializeField]
        public int Index;
    }
}
