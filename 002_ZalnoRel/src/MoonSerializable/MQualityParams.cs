/*
 * Keeps one quality entry per grade in a list and finds the entry for a grade by scanning it from
 * the start.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>The quality asset: one MQualityParamData per grade.</summary>
    public class MQualityParams : ScriptableObject
    {
        public List<MQualityParamData> Datas = new List<MQualityParamData>();

        public MQualityParamData GetData(QualityGradeType grade)
        {
            for (int i = 0; i < Datas.Count; i++)
            {
                // Null entries are skipped. If two entries share a grade, the first in list order
                // wins, and a grade with no entry gives null.
                if (Datas[i] != null && Datas[i].Grade == grade)
                {
                    return Datas[i];
                }
            }
            return null;
        }
    }
}
