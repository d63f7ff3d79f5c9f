namespace MoonCommonLib
{
    /// <summary>The kind of a sound event, as its instances name it.</summary>
    public interface IMFmodEventDescription
    {
    }
}
