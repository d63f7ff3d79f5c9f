/// <summary>
/// Names, suffixes and formats of the effect-test tools' files.
/// </summary>
public static class PathSetting
{
    public const string ASSET_NAME = "FxNamePath";
    public const string ASSET_SUFFIX = ".asset";
    public const string PREFAB_SUFFIX = ".prefab";
    public const string SEPARATOR = ",";
    public const string FILE_NAME_FORMAT = "yyyyMMdd_HHmmss";
}
