/*
 * Adds a Component extension that reports whether it is type T or derives from it.
 */
namespace DG.Tweening
{
    public static class DOTweenAnimationExtensions
    {
        public static bool IsSameOrSubclassOf<T>(this UnityEngine.Component t) { return t is T; }
    }
}
