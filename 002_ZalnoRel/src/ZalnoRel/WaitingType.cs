/*
 * Waiting kinds: Unknown at 0 as the default, CastSkill at 1.
 */
using UnityEngine;

namespace ZalnoRel
{
    public enum WaitingType
    {
        Unknown,
        CastSkill,
    }
}
