using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// A stay check: its box and whether leaving triggers.
    /// </summary>
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeServerStay)]
    class MSceneTriggerStayOpData : ISceneTriggerObjectOpData
    {
        void ISceneTriggerObjectOpData.Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData)
        {
            dstData.box = srcData.box;
            dstData.stay_data = srcData.stay_data;
        }
    }
}
