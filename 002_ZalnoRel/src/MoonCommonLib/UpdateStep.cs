namespace MoonCommonLib
{
    /// <summary>
    /// The updater's steps, in order.
    /// </summary>
    public enum UpdateStep
    {
        Start,
        UI,
        Done,
    }
}
