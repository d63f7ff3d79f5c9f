namespace MoonCommonLib
{
    /// <summary>Called with the texture that a video frame was extracted into.</summary>
    public delegate void ProcessExtractedFrame(UnityEngine.Texture2D frame);
}
