using System;
using MoonSerializable;

namespace ZalnoRel
{
    /// <summary>
    /// The device's quality grade from what it has: 10 points per GB of memory and 5 per processor
    /// core make DeviceScore; 100 or more is VeryHigh, 70 High, 40 Middle, anything less Low.
    /// </summary>
    public static class MQualityGradeConditionChecker
    {
        private static int _deviceScore = -1;

        public static int DeviceScore
        {
            get
            {
                if (_deviceScore < 0)
                {
                    long memoryGB = GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 30;
                    _deviceScore = (int)Math.Min(int.MaxValue / 2, memoryGB * 10) + Environment.ProcessorCount * 5;
                }
                return _deviceScore;
            }
        }

        public static QualityGradeType GetGrade()
        {
            int score = DeviceScore;
            if (score >= 100) return QualityGradeType.VeryHigh;
            if (score >= 70) return QualityGradeType.High;
            if (score >= 40) return QualityGradeType.Middle;
            return QualityGradeType.Low;
        }
    }
}
