namespace ROEngine
{
    /// <summary>
    /// The engine layer's log, named by the ROGameLibs files' using aliases; they call none of it.
    /// </summary>
    public static class Debugger
    {
    }
}
