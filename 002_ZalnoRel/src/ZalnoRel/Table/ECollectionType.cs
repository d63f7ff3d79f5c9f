namespace ZalnoRel.Table
{
    /// <summary>
    /// CollectTable.Type: 0 is a plain collection, 1 opens a container (MSceneObjInfo.collectType).
    /// </summary>
    public enum ECollectionType
    {
        CommonType_Collection = 0,
    }
}
