namespace MoonCommonLib
{
    /// <summary>The resource loader (MResLoader), attached as "MResLoader".</summary>
    public interface IResLoader : IMBase
    {
    }
}
