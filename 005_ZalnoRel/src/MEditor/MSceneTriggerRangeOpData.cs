/*
 * Serves the eight op types named in its attributes, all of which keep their settings in a single
 * check box. Copying one trigger object's op data to another therefore moves only the box field.
 */
using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// A range trigger: its check box.
    /// </summary>
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypePlayerEnter)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeClientCollider)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeServerEnter)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeServerAllStay)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeServerLeave)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeServerRangeTimedTrigger)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeCountDownTakePhoto)]
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeClickableObject)]
    class MSceneTriggerRangeOpData : ISceneTriggerObjectOpData
    {
        /// <summary>
        /// Every other field of dstData is left untouched; the stay and delayed-enter op classes
        /// copy their extra fields alongside the box.
        /// </summary>
        void ISceneTriggerObjectOpData.Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData)
        {
            dstData.box = srcData.box;
        }
    }
}
