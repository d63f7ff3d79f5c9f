/*
 * Extension methods that decode network sync data into Unity values: a plain Vec3 copy, a
 * compressed position packed into integer fields, and a StepSyncInfo whose Faceandselfangle holds
 * two angles and whose Shrink holds bit flags plus two byte-sized fields. Extension methods can be
 * called on a null receiver, so every method checks for null first and returns Vector3.zero, 0 or
 * false in that case.
 */
using UnityEngine;
using TALNEVEX;

namespace ZalnoRel
{
    public static class Ptr2TALNEVEX
    {
        public static Vector3 PtrToVector3(this TALNEVEX.Vec3 position)
        {
            if (position != null)
                return new Vector3(position.X, position.Y, position.Z);
            else
                return Vector3.zero;
        }

        public static Vector3 EasyPtrToVector3(this TALNEVEX.Vec3Easy position)
        {
            if (position != null)
            {
                // A holds x in its high 16 bits and y in its low 16 bits, and B holds z in its
                // high 16 bits, each in hundredths. For example, A = (12345 << 16) | 250 gives x
                // 123.45 and y 2.5. The low half of B is not read here.
                float x = (position.A >> 16) / 100f;
                float y = (position.A & 0xFFFF) / 100f;
                float z = (position.B >> 16) / 100f;
                return new Vector3(x, y, z);
            }
            else
                return Vector3.zero;
        }

        public static float GetFaceAngle(this StepSyncInfo stepinfo)
        {
            if (stepinfo != null)
            {
                // The low 16 bits hold the angle in hundredths, shifted up by 180, so a raw 18000
                // decodes to 0 and a raw 0 decodes to -180. GetSelfAngle decodes the high 16 bits
                // the same way.
                return ((stepinfo.Faceandselfangle & 0xFFFF) / 100f) - 180f;
            }
            return 0;
        }

        public static float GetSelfAngle(this StepSyncInfo stepinfo)
        {
            if (stepinfo != null)
            {
                return (stepinfo.Faceandselfangle >> 16) / 100f - 180f;
            }
            return 0;
        }
        public static bool IsInBattle(this StepSyncInfo stepinfo)
        {
            if (stepinfo != null)
            {
                // Shrink flag bits used below: 0x1 in battle, 0x2 ignore position sync, 0x4 moved,
                // 0x8 moving, 0x10 client needs to move. Bits 8-15 and 16-23 are read by GetState
                // and GetFightGroup.
                return (stepinfo.Shrink & 0x1u) != 0;
            }
            return false;
        }
        public static bool IsIgnorePosSync(this StepSyncInfo stepinfo)
        {
            if (stepinfo != null)
            {
                return (stepinfo.Shrink & 0x2u) != 0;
            }
            return false;
        }
        public static bool IsMoved(this StepSyncInfo stepinfo)
        {
            if (stepinfo != null)
            {
                return (stepinfo.Shrink & 0x4u) != 0;
            }
            return false;
        }
        //同玩家同步服务器那一段移动需要计玩家移动
        public static bool ClientNeedMove(this StepSyncInfo stepinfo)
        {
            if (stepinfo != null)
            {
                return (stepinfo.Shrink & 0x10u) != 0;
            }
            return false;
        }
        public static bool IsMoving(this StepSyncInfo stepinfo)
        {
            if (stepinfo != null)
            {
                return (stepinfo.Shrink & 0x8u) != 0;
            }
            return false;
        }
        //对应S8ObjState
        public static int GetState(this StepSyncInfo stepinfo)
        {
            if (stepinfo != null)
            {
                // Masking before the shift keeps the result within 0-255. For example, Shrink
                // 0x00030200 gives state 2 here and fight group 3 in GetFightGroup.
                return ((int)(stepinfo.Shrink & 0xFF00u) >> 8);
            }
            return 0;
        }

        public static int GetFightGroup(this StepSyncInfo stepinfo)
        {
            if (stepinfo != null)
            {
                return ((int)(stepinfo.Shrink & 0xFF0000u) >> 16);
            }
            return 0;
        }
    }
}
