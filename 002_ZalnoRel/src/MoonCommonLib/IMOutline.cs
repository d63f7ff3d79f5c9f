namespace MoonCommonLib
{
    /// <summary>The outline renderer (MOutlineController).</summary>
    public interface IMOutline : IMBase
    {
    }
}
