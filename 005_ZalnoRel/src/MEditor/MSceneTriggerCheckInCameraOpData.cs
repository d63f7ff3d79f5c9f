/*
 * Copies only the check_in_camera field from one scene trigger object to another, for the check-in
 * camera op type named in its attribute.
 */
using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// A check-in camera: its photo id.
    /// </summary>
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeCreateCheckInCamera)]
    class MSceneTriggerCheckInCameraOpData : ISceneTriggerObjectOpData
    {
        void ISceneTriggerObjectOpData.Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData)
        {
            dstData.check_in_camera = srcData.check_in_camera;
        }
    }
}
