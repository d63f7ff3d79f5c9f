using MoonCommonLib;

/// <summary>An FMOD volume group (VCA) handed to the shared code.</summary>
public class MFModVCA : IMFModVCA
{
    private readonly FMOD.Studio.VCA _vca;

    public MFModVCA(FMOD.Studio.VCA vca)
    {
        _vca = vca;
    }

    public void getVolume(ref float volume, ref float finalVolume) { _vca.getVolume(out volume, out finalVolume); }

    public void setVolume(float volume) { _vca.setVolume(volume); }
}
