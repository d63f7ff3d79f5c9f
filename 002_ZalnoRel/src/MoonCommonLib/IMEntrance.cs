namespace MoonCommonLib
{
    /// <summary>
    /// A game's entry that a shell runs: awake once, start, then its updates each frame, and quit.
    /// </summary>
    public interface IMEntrance
    {
        bool Awaked { get; }
        void Awake();
        void Start();
        void NetUpdate();
        void PreUpdate();
        void Update();
        void LateUpdate();
        void Quit();
    }
}
