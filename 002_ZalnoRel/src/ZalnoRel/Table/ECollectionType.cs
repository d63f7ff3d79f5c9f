namespace ZalnoRel.Table
{
    /// <summary>
    /// The Type column of a collect row: 0 is gathering (1 opens a container, as MSceneObjInfo.collectType says).
    /// </summary>
    public enum ECollectionType
    {
        CommonType_Collection = 0,
    }
}
