/*
 * Two values, Appear (0) and Disappear (1), for local NPC transparency.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public enum LocalNpcTransparentType
    {
        Appear,
        Disappear
    }
}
