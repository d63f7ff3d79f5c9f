/*
 * Holds a world position together with a float time value.
 */
using TALNEVEX;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    class MoveInfo
    {
        public Vector3 pos;
        public float time;
    }
}
