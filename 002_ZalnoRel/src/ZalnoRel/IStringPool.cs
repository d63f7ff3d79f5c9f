/*
 * Lookup contract for localized strings by numeric hash key or by source text, loaded for one
 * language.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public abstract class IStringPool
    {
        public abstract bool Init(MGameLanguage targetLanguage = MGameLanguage.zh_CN);
        public abstract void Uninit();
        public abstract string GetString(uint key);
        public abstract string GetString(string key);
    }
}
