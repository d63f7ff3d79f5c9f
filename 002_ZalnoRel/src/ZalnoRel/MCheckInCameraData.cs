/*
 * A struct that holds photo ids, target ids, the target and check types, and distance and angle
 * limits.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    public struct MCheckInCameraData
    {
        /// <summary>
        /// Because this is a struct, a default instance has both collection fields set to null
        /// until they are assigned.
        /// </summary>
        public HashSet<int> PhotoIds;

        public System.Collections.Generic.List<float> TargetId;

        public CheckInCameraTargetType TargetType;

        public CheckInCameraType Type;

        public float LimitDistance;

        public float LimitAngle;
    }
}
