using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// A photo wall: its group and index.
    /// </summary>
    [MSceneTriggerObjectOp(SceneTriggerObjectOpType.StoOpTypePhotoWall)]
    class MSceneTriggerPhotoWallOpData : ISceneTriggerObjectOpData
    {
        void ISceneTriggerObjectOpData.Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData)
        {
            dstData.photo_wall = srcData.photo_wall;
        }
    }
}
