/*
 * Three light map kinds, with None as value 0 and the default.
 */
namespace ZalnoRel.MSceneEnvoriment
{
    public enum MLightMapType
    {
        None = 0,
        Day,
        Night,
    }
}
