/*
 * Carries the data for one jump word as a pooled event argument: its type, text, hit direction,
 * the firer's hash, a curve position id and the relation to the player. Clone copies all six
 * properties into an instance from MEventPool. Recycle clears them before returning the instance
 * to the pool. Init ignores its arguments, so senders set the properties directly.
 */
using UnityEngine;
using MoonSerializable;

namespace ZalnoRel
{
    /// <summary>
    /// 跳字参数
    /// </summary>
    internal class MJumpWordArgs : IEventArg
    {
        /// <summary>
        /// 跳字类型
        /// </summary>
        public PbLocal.JumpWordType eJumpWordType { get; set; }
        /// <summary>
        /// 跳字内容
        /// </summary>
        public string JumpWord { get; set; }
        /// <summary>
        /// 伤害方向 不需要根据方向显示的设置为Vector3.zero
        /// </summary>
        public Vector3 HurtDirection { get; set; }
        /// <summary>
        /// 攻击者(或受益者)唯一标识
        /// </summary>
        public ulong firerHash { get; set; }
        /// <summary>
        /// 生成跳字的位置
        /// </summary>
        public int CurvePosID { get; set; } = 0;
        public EPlayerRelation entityWithPlayerRelation { get; set; }


        public void Recycle()
        {
            eJumpWordType = PbLocal.JumpWordType.None;
            JumpWord = null;
            HurtDirection = Vector3.zero;
            firerHash = 0;
            CurvePosID = 0;
            // The literal 0 converts implicitly to any enum, so this resets the relation to the
            // enum's zero value, whichever member that is.
            entityWithPlayerRelation = 0;
            MEventPool<MJumpWordArgs>.Recycle(this);
        }

        public IEventArg Clone()
        {
            MJumpWordArgs newArg = MEventPool<MJumpWordArgs>.GetEvent();
            newArg.eJumpWordType = eJumpWordType;
            newArg.JumpWord = JumpWord;
            newArg.HurtDirection = HurtDirection;
            newArg.firerHash = firerHash;
            newArg.CurvePosID = CurvePosID;
            newArg.entityWithPlayerRelation = entityWithPlayerRelation;
            return newArg;
        }

        public void Init(params object[] param)
        {
        }

        public bool Deprecated { get; set; } = false;
    }
}
