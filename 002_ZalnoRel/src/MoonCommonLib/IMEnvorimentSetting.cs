namespace MoonCommonLib
{
    /// <summary>The scene's environment settings (MEnvorimentSetting).</summary>
    public interface IMEnvorimentSetting : IMBase
    {
    }
}
