/*
 * Channel for the Korea area: it uses only ko, which is also its main language, and Init and
 * Uninit always succeed.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class KoreaChannel : BaseChannel
    {
        /// <summary>
        /// The array holds one entry, and MainLanguage returns the same language.
        /// </summary>
        public override MGameLanguage[] UseLanguages { get; } = new MGameLanguage[] { MGameLanguage.ko };
        public override MGameLanguage MainLanguage => MGameLanguage.ko;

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
