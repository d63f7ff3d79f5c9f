/*
 * Serializable pair of a transform component kind and a Vector3 value, where rotations are Euler
 * angles.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline.Trans
{
    [Serializable]
    public class TimelineModelParentData
    {
        public TimelineFxTransType Type;
        public Vector3 Target;
    }
}
