namespace MoonCommonLib
{
    /// <summary>Called when a sprite is loaded, with the caller's object.</summary>
    public delegate void LoadSpriteCallback(UnityEngine.Sprite sprite, object cbObj);
}
