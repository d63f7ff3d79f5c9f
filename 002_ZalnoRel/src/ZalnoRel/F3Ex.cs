/*
 * Extension methods that copy x, y and z between a PbLocal.f3 message and a Unity Vector3.
 * MergeFrom overwrites the fields of the existing f3 in place rather than creating a new one.
 */
using UnityEngine;

namespace ZalnoRel
{
    public static class F3Ex
    {
        public static void MergeFrom(this PbLocal.f3 desF3, Vector3 v3)
        {
            desF3.X = v3.x;
            desF3.Y = v3.y;
            desF3.Z = v3.z;
        }

        public static Vector3 ToVec3(this PbLocal.f3 desF3)
        {
            Vector3 v3;
            v3.x = desF3.X;
            v3.y = desF3.Y;
            v3.z = desF3.Z;
            return v3;
        }
    }
}
