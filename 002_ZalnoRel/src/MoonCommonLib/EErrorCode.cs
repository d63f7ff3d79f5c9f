namespace MoonCommonLib
{
    /// <summary>
    /// A media player's error; None when it played.
    /// </summary>
    public enum EErrorCode
    {
        None,
    }
}
