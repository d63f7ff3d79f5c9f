namespace MoonCommonLib
{
    /// <summary>A playing sound event of the audio runtime.</summary>
    public interface IMFModEventInstance
    {
        string getPath();
        void start();
        void stop(bool allowFadeOut);
        void release();
        void setPaused(bool paused);
        void setParameterValue(string name, float value);
        void set3DAttributes(ATTRIBUTES_3D attributes);
    }
}
