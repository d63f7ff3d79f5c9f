/*
 * Carries a displacement that flies to an end position over a total time, tagged with a skill uuid
 * and a Z-curve name. Clone copies the four fields into an instance from MEventPool, Recycle
 * zeroes or nulls them before returning this one, and Init sets nothing.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class MDisplacementFlyEventArgs : IEventArg
    {
        public Vector3 endPos;
        public float totalTime;
        public ulong skillUuid; 
        public string curveZ;

        #region 日志
        
        public bool Deprecated { get; set; }

        #endregion

        #region 对象池相关
        /// <summary>
        /// 克隆一个自身
        /// </summary>
        /// <returns></returns>
        public IEventArg Clone()
        {
            MDisplacementFlyEventArgs finalFlyEventArgs = MEventPool<MDisplacementFlyEventArgs>.GetEvent();
            finalFlyEventArgs.endPos = endPos;
            finalFlyEventArgs.totalTime = totalTime;
            finalFlyEventArgs.skillUuid = skillUuid;
            // The curve name string is shared with the copy, while endPos, a Vector3 struct, is
            // copied by value.
            finalFlyEventArgs.curveZ = curveZ;
            return finalFlyEventArgs;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            endPos = Vector3.zero;
            totalTime = 0;
            skillUuid = 0;
            curveZ = null;
            MEventPool<MDisplacementFlyEventArgs>.Recycle(this);
        }

        #endregion

        #region 初始化
        public void Init(params object[] param)
        {
            
        }
        #endregion
    }
}
