/*
 * Holds the result settings kept in MSkillData.ResultCommonData: a NeedProb flag, min and max
 * counts and a weight list, with no check that ProbMinCount is at most ProbMaxCount.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    
    [Serializable]
    public class MSkillResultCommonData
    {
        [SerializeField]
        public bool NeedProb;
        [SerializeField]
        public int ProbMinCount;
        [SerializeField]
        public int ProbMaxCount;
        [SerializeField]
        public List<int> ProbWeightList;
    }
}
