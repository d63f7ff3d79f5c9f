namespace MoonCommonLib
{
    /// <summary>The screen-grab pass (MPostGrabRT), attached as "MPostGrabRT".</summary>
    public interface IMPostGrabRT : IMBase
    {
    }
}
