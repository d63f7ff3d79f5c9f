namespace MoonCommonLib
{
    /// <summary>The player of an effect's animations and particles.</summary>
    public interface IFxHelper
    {
        void PlayAll();
        void StopAll();
        void SetSpeed(float speed);
    }
}
