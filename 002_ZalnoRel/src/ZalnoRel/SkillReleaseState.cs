/*
 * Skill release state, with normal at 0 as the default and prepare at 1.
 */
using UnityEngine;

namespace ZalnoRel
{
    public enum SkillReleaseState
    {
        normal,
        prepare,
    }
}
