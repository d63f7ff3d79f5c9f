namespace MoonCommonLib
{
    /// <summary>A volume group (bus) of the audio runtime, such as "vca:/BGM".</summary>
    public interface IMFModVCA
    {
        void getVolume(ref float volume, ref float finalVolume);
        void setVolume(float volume);
    }
}
