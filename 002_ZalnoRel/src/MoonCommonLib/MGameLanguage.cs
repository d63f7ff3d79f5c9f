/*
 * Play languages; zh_CN is MGameContext's main language.
 */
namespace MoonCommonLib
{
    public enum MGameLanguage
    {
        zh_CN,
        zh_TW_Hansh,
        ja,
        ko,
    }
}
