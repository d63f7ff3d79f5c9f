using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// A delayed enter check: its box and check time.
    /// </summary>
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeServerDelayCheckEnter)]
    class MSceneTriggerDelayCheckEnterOpData : ISceneTriggerObjectOpData
    {
        void ISceneTriggerObjectOpData.Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData)
        {
            dstData.box = srcData.box;
            dstData.check_time = srcData.check_time;
        }
    }
}
