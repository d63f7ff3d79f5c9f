using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// A special entity check: its box and the unit levels it takes.
    /// </summary>
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeCheckSpecialEntity)]
    class MSceneTriggerCheckSpecialEntityOpData : ISceneTriggerObjectOpData
    {
        void ISceneTriggerObjectOpData.Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData)
        {
            dstData.box = srcData.box;
            dstData.check_special_entity_data = srcData.check_special_entity_data;
        }
    }
}
