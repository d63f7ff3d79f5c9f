using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// A seat: its seat paths and scene object.
    /// </summary>
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeSeat)]
    class MSceneTriggerSeatOpData : ISceneTriggerObjectOpData
    {
        void ISceneTriggerObjectOpData.Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData)
        {
            dstData.seat = srcData.seat;
        }
    }
}
