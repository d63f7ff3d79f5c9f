/*
 * Pairs an audio parameter name with its float value.
 */
using UnityEngine;

namespace ZalnoRel
{
    public struct AudioParam
    {
        public string paramName;
        public float paramValue;
    }
}
