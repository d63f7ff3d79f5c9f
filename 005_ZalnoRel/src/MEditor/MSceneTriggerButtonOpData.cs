/*
 * Copies the box and click settings from one scene trigger object to another, so all five op types
 * named in the attributes share one copy rule.
 */
using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// A button in a range: its check box and its button.
    /// </summary>
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypePlayerButton)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeButtonCook)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeButtonFish)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeClickClientPlayerButton)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeManualPhoto)]
    class MSceneTriggerButtonOpData : ISceneTriggerObjectOpData
    {
        void ISceneTriggerObjectOpData.Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData)
        {
            // Only these two fields are carried over; every other field of dstData keeps its
            // value.
            dstData.box = srcData.box;
            dstData.click = srcData.click;
        }
    }
}
