namespace MoonCommonLib
{
    /// <summary>
    /// The game client as seen by the tools that run beside it (attached as "ZalnoRelBridge").
    /// </summary>
    public interface IZalnoRelBridge : IMBase
    {
    }
}
