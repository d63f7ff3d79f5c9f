using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// An air wall: its box and wall settings.
    /// </summary>
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypeAirWall)]
    class MSceneTriggerAirWallOpData : ISceneTriggerObjectOpData
    {
        void ISceneTriggerObjectOpData.Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData)
        {
            dstData.box = srcData.box;
            dstData.air_wall = srcData.air_wall;
        }
    }
}
