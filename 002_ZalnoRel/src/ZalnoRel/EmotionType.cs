namespace ZalnoRel
{
    /// <summary>
    /// Blink cells of the normal face (ids below 16, no emotion texture): Down goes in the first
    /// emotion slot and Up in the second.
    /// </summary>
    public enum EmotionType
    {
        CloseEyeUp,
        CloseEyeDown,
    }
}
