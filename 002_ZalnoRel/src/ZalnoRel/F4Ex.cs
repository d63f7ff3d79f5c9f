/*
 * Extension methods that copy x, y, z and w between a PbLocal.f4 message and a Unity Vector4.
 * MergeFrom writes into the given f4 in place, and ToVec4 builds a new vector field by field.
 */
using UnityEngine;

namespace ZalnoRel
{
    public static class F4Ex
    {
        public static void MergeFrom(this PbLocal.f4 desF4, Vector4 v4)
        {
            desF4.X = v4.x;
            desF4.Y = v4.y;
            desF4.Z = v4.z;
            desF4.W = v4.w;
        }

        public static Vector4 ToVec4(this PbLocal.f4 desF4)
        {
            Vector4 v4;
            v4.x = desF4.X;
            v4.y = desF4.Y;
            v4.z = desF4.Z;
            v4.w = desF4.W;
            return v4;
        }
    }
}
