using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// Operations whose data is in the results, not the object: nothing to copy.
    /// </summary>
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeMazeTransport)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeObjAnimation)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeCreateSceneTriggerObject)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeDeleteSceneTriggerObject)]
    class MSceneTriggerNoOpData : ISceneTriggerObjectOpData
    {
        void ISceneTriggerObjectOpData.Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData)
        {
        }
    }
}
