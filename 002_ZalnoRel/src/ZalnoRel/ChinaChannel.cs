/*
 * Channel for the Inner area: it uses only zh_CN, which is also its main language, and Init and
 * Uninit always succeed.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class ChinaChannel : BaseChannel
    {
        /// <summary>
        /// The array holds one entry, and MainLanguage returns the same language.
        /// </summary>
        public override MGameLanguage[] UseLanguages { get; } = new MGameLanguage[]{ MGameLanguage.zh_CN };
        public override MGameLanguage MainLanguage => MGameLanguage.zh_CN;
        public override bool Init()
        {
            return true;
        }

        public override bool Uninit()
        {
            return true;
        }
    }
}
