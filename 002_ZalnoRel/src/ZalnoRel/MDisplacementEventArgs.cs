/*
 * Defines two pooled event arguments for a skill-driven displacement. The first holds a curve name
 * and a distance for each of the X and Z axes, a total time, an angle and the skill uuid, and the
 * second holds that uuid with a stop flag. Each Clone copies every field into an instance from
 * MEventPool, each Recycle clears the fields before handing this instance back, and neither Init
 * sets anything.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class MDisplacementEventArgs : IEventArg
    {
        public string curveX;
        public float distanceX;
        public string curveZ;
        public float distanceZ;
        public float totalTime;
        public float angle;
        public ulong skillUuid; 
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
            var o = MEventPool<MDisplacementEventArgs>.GetEvent();
            // Curve names are strings shared by reference with the copy, while the numbers are
            // copied by value.
            o.curveX = curveX;
            o.distanceX = distanceX;
            o.curveZ = curveZ;
            o.distanceZ = distanceZ;
            o.angle = angle;
            o.totalTime = totalTime;
            o.skillUuid = skillUuid;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            curveX = null;
            distanceX = 0;
            curveZ = null;
            distanceZ = 0;
            angle = 0;
            totalTime = 0;
            skillUuid = 0;
            MEventPool<MDisplacementEventArgs>.Recycle(this);
        }

        #endregion


        #region 初始化
        public void Init(params object[] param)
        {
            
        }
        #endregion
    }

    /// <summary>
    /// Pairs a skill uuid with a stop flag, which is false both on creation and after Recycle.
    /// </summary>
    public class MDisplacementStopEventArgs : IEventArg
    {
        public ulong skillUuid;
        public bool stop = false;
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
            var o = MEventPool<MDisplacementStopEventArgs>.GetEvent();
            o.skillUuid = skillUuid;
            o.stop = stop;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            skillUuid = 0;
            stop = false;
            MEventPool<MDisplacementStopEventArgs>.Recycle(this);
        }

        #endregion


        #region 初始化
        public void Init(params object[] param)
        {
            
        }
        #endregion
    }
}
