/*
 * Pairs an effect id with X, Y and Z floats stored separately; MSkillData lists these in
 * EnemyFxList.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillEnemyFxData
    {
        [SerializeField]
        public float X;
        [SerializeField]
        public float Y;
        [SerializeField]
        public float Z;
        [SerializeField]
        public int FxId;
    }
}
