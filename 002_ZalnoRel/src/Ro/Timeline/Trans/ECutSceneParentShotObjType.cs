/*
 * Parent object kind; implicit numbering makes Model 0, the default, and Fx 1.
 */
namespace Ro.Timeline.Trans
{
    public enum ECutSceneParentShotObjType
    {
        Model,
        Fx,
    }
}
