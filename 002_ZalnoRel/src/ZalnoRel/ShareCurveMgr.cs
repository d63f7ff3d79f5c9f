/*
 * Loads two shared speed curves through MResLoader when the singleton initialises and releases
 * them when it uninitialises. The properties only return the held fields, so they are null before
 * Init and after Uninit. A curve a caller still holds after Uninit has already been passed to
 * ReleaseCurve.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 共享的资源管理Mgr
    /// </summary>
    class ShareCurveMgr : MSingleton<ShareCurveMgr>
    {
        private static string eagle_speed_curve_path = "Curve/Eagle_Speed_Curve";
        private static string barrow_speed_curve_path = "Curve/Barrow_Speed_Curve";

        private MCurveData eagle_speed_curve;
        private MCurveData barrow_speed_curve;

        public MCurveData BarrowSpeedCurve
        {
            get
            {
                return barrow_speed_curve;
            }
        }

        public MCurveData EagleSpeedCurve
        {
            get
            {
                return eagle_speed_curve;
            }
        }

        public override bool Init()
        {
            eagle_speed_curve = MSingleton<MResLoader>.singleton.GetCurve(eagle_speed_curve_path);
            barrow_speed_curve = MSingleton<MResLoader>.singleton.GetCurve(barrow_speed_curve_path);
            return base.Init();
        }

        public override void Uninit()
        {
            MSingleton<MResLoader>.singleton.ReleaseCurve(eagle_speed_curve);
            eagle_speed_curve = null;

            MSingleton<MResLoader>.singleton.ReleaseCurve(barrow_speed_curve);
            barrow_speed_curve = null;

            base.Uninit();
        }
    }
}
