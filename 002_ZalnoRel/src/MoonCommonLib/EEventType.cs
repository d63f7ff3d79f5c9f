namespace MoonCommonLib
{
    /// <summary>
    /// What a media player reports.
    /// </summary>
    public enum EEventType
    {
        READY,
        STARTED,
        FINISHED,
        SEEK_COMPLETED,
        ERROR,
    }
}
