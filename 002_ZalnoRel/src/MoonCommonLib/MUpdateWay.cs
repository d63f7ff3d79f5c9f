/*
 * Which kind of client update applies: none, full or patch.
 */
namespace MoonCommonLib
{
    public enum MUpdateWay
    {
        None,
        Full,
        Patch,
    }
}
