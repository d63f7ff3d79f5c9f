namespace MoonCommonLib
{
    /// <summary>The device platform, attached as "MPlatform" where there is one.</summary>
    public interface IMPlatform : IMBase
    {
    }
}
