using MoonCommonLib;

/// <summary>An FMOD event description handed to the shared code and to Lua.</summary>
public class MFModEventDescription : IMFmodEventDescription
{
    public readonly FMOD.Studio.EventDescription description;

    public MFModEventDescription(FMOD.Studio.EventDescription description)
    {
        this.description = description;
    }
}
