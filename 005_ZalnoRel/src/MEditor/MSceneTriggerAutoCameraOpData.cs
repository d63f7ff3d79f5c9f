using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// An auto camera: its rotation and distance.
    /// </summary>
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeAutoCamera)]
    class MSceneTriggerAutoCameraOpData : ISceneTriggerObjectOpData
    {
        void ISceneTriggerObjectOpData.Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData)
        {
            dstData.auto_camera = srcData.auto_camera;
        }
    }
}
