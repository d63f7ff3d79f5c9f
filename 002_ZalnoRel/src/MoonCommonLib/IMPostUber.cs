namespace MoonCommonLib
{
    /// <summary>The post-effect uber pass (MPostUber), attached for the tools.</summary>
    public interface IMPostUber : IMBase
    {
    }
}
