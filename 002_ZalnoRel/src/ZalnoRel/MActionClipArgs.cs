/*
 * Defines two pooled event arguments for a two-party action clip. The first names the clip index,
 * the driving and passive entity ids, a result callback and a client-only flag, and the second
 * reports whether the double action state was entered. Both copy their fields in Clone, reset them
 * in Recycle before handing themselves back to MEventPool, and take nothing in Init.
 */
namespace ZalnoRel
{
    public class MDoubleActionClipArgs : IEventArg
    {
        public int index;
        public ulong drivinguuid;
        public ulong passiveuuid;

        /// <summary>
        /// Clone shares this delegate with the copy, so both invoke the same target, and Recycle
        /// drops it so that a pooled instance holds no reference to it.
        /// </summary>
        public System.Action<bool> callback;
        
        public bool usedInClientOnly;

        #region Log

        public bool Deprecated { get; set; }


        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MDoubleActionClipArgs>.GetEvent();
            o.index = index;
            o.drivinguuid = drivinguuid;
            o.passiveuuid = passiveuuid;
            o.callback = callback;
            o.usedInClientOnly = usedInClientOnly;
            return o;
        }

        public void Recycle()
        {
            index = 0;
            drivinguuid = 0;
            passiveuuid = 0;
            callback = null;
            usedInClientOnly = false;
            MEventPool<MDoubleActionClipArgs>.Recycle(this);
        }
        #endregion
        
        #region 初始化

        /// <summary>
        /// 初始化 
        /// </summary>
        /// <param name="param"></param>
        public void Init(params object[] param)
        {
            //无参数
        }


        #endregion
    }

    /// <summary>
    /// Holds a single outcome flag, and false is both the reset value and what a fresh instance
    /// holds.
    /// </summary>
    public class MDoubleActionClipControlStopArgs : IEventArg
    {
        public bool success_enter_double_action_state;

        #region Log

        public bool Deprecated { get; set; }


        #endregion


        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MDoubleActionClipControlStopArgs>.GetEvent();
            o.success_enter_double_action_state = success_enter_double_action_state;
            return o;
        }

        public void Recycle()
        {
            success_enter_double_action_state = false;
            MEventPool<MDoubleActionClipControlStopArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化 
        /// </summary>
        /// <param name="param"></param>
        public void Init(params object[] param)
        {
            //无参数
        }


        #endregion
    }
}
