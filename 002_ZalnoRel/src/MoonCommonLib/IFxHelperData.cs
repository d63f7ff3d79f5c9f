namespace MoonCommonLib
{
    /// <summary>One animated part of an effect: the object it moves, and its playing.</summary>
    public interface IFxHelperData
    {
        UnityEngine.Object Target { get; }
        void Play();
        void Stop();
        void SetSpeed(float speed);
    }
}
