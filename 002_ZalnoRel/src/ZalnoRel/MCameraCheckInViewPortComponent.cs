/*
 * Each Update runs the base update and then calls Update on every viewport trigger in the check-in
 * camera manager's visible viewport dictionary.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 拍照-观察对象组件
    /// 用户负责拍摄
    /// <para>注:该组件用于拍照命令类别，不重复添加</para>
    /// </summary>
    public class MCameraCheckInViewPortComponent : MComponent
    {
        public override uint ID
        {
            get { return MUUID<MCameraCheckInViewPortComponent>.UUID; }
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);

            foreach (var viewPort in MCheckInCameraManager.VisibleViewPortTriggers)
            {
                viewPort.Value.Update();
            }
        }
    }
}
