namespace MoonCommonLib
{
    /// <summary>Called when an atlas is loaded: its material, its sprites and the caller's object.</summary>
    public delegate void LoadSpritesCallBack(UnityEngine.Material material, UnityEngine.Sprite[] sprites, object cbObj);
}
