/*
 * Contract for a distribution channel: the languages it uses, its main language, and init and
 * uninit hooks that report success.
 */
namespace ZalnoRel
{
    public abstract class BaseChannel
    {
        public abstract MoonCommonLib.MGameLanguage[] UseLanguages { get; }
        public abstract MoonCommonLib.MGameLanguage MainLanguage { get; }
        public abstract bool Init();
        public abstract bool Uninit();
    }
}
