/*
 * Holds the target entity, two rotation angles and a distance for a camera that selects a
 * character. Instances come from and go back to MEventPool through Clone and Recycle, and Init can
 * fill them from a loose argument list.
 */
using System;
namespace ZalnoRel
{
    public class CamSelectCharArgs : IEventArg
    {
        public MEntity target;
        public float rotX;
        public float rotY;
        public float distance;

        #region Log

        public bool Deprecated { get; set; }

        #endregion

        
        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<CamSelectCharArgs>.GetEvent();
            o.target = target;
            o.rotX = rotX;
            o.rotY = rotY;
            o.distance = distance;
            return o;
        }

        public void Recycle()
        {
            target = null;
            rotX = 0.0f;
            rotY = 0.0f;
            distance = 0.0f;
            MEventPool<CamSelectCharArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {
            // With fewer than four arguments no field is touched, so the instance keeps whatever
            // values it had.
            if (param.Length < 4)
                return;
            target = (MEntity)param[0];
            rotX = (float)Convert.ToDouble(param[1]);
            rotY = (float)Convert.ToDouble(param[2]);
            distance = (float)Convert.ToDouble(param[3]);
        }

        #endregion

    }
}
