/*
 * Small float helpers and a comparison dispatcher for AI code, together with the number of auto
 * skill slots. The angle converters multiply by about π/180 and 180/π, and comparisons go through
 * the tolerant MCommonFunctions checks.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    class MAIDefine
    {
        public static float EPSINON = 0.000001f;
        public static float ROPI = 3.1415925f;
        public const int SKILL_SLOT_COUNT = 6;
        public static float RODeg2Rad(float x)
        {
            return x * 0.0174533f;
        }
        public static float RORad2Deg(float x)
        {
            return x * 57.29578f;
        }

        public static float RORound = 360.0f;

        /// <summary>
        /// Takes the integer part modulo 360 and adds back the fraction, keeping the sign: 725.5
        /// gives 5 + 0.5 = 5.5, and -370.25 gives -10 - 0.25 = -10.25.
        /// </summary>
        public static float RORoundToCircle(float x)
        {
            return ((int)x % (int)RORound) + (x - (int)x);
        }

        public static void ROIsNaN(float x) { }

        /// <summary>
        /// Maps each comparison type to a tolerant check; any other type gives false.
        /// </summary>
        public static bool CompareValue(MNumberComparisonType cmpType, float leftValue, float rightValue)
        {
            switch (cmpType)
            {
                case MNumberComparisonType.kCmpTypeEqualTo:
                    return MCommonFunctions.IsEqual(leftValue, rightValue);
                case MNumberComparisonType.kCmpTypeNotEqualTo:
                    return !MCommonFunctions.IsEqual(leftValue, rightValue);
                case MNumberComparisonType.kCmpTypeLessThan:
                    return MCommonFunctions.IsLess(leftValue, rightValue);
                case MNumberComparisonType.kCmpTypeLessOrEqualTo:
                    return MCommonFunctions.IsEqualLess(leftValue, rightValue);
                case MNumberComparisonType.kCmpTypeGreaterTo:
                    return MCommonFunctions.IsGreater(leftValue, rightValue);
                case MNumberComparisonType.kCmpTypeGreaterOrEqualTo:
                    return MCommonFunctions.IsEqualGreater(leftValue, rightValue);
            }
            return false;
        }

    }
}
