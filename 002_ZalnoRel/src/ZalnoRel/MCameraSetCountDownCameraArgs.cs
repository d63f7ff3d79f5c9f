/*
 * Names the scene object that triggers a countdown camera. Clone shares that reference with a copy
 * taken from MEventPool, and Recycle clears it before returning this instance.
 */
namespace ZalnoRel
{
    public class MCameraSetCountDownCameraArgs : IEventArg
    {
        #region log
        
        public bool Deprecated { get; set; }

        #endregion
        
        public MSceneObject triggerObject;

        #region Pool
        
        public IEventArg Clone()
        {
            var o = MEventPool<MCameraSetCountDownCameraArgs>.GetEvent();
            o.triggerObject = triggerObject;
            return o;
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {
            
        }
        
        #endregion

        public void Recycle()
        {
            // Clearing the reference keeps a pooled instance from holding on to the scene object.
            triggerObject = null;
            MEventPool<MCameraSetCountDownCameraArgs>.Recycle(this);
        }
    }

}
