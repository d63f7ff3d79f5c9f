/*
 * Channel for the Japan area: it uses only ja, which is also its main language, and Init and
 * Uninit always succeed.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class JapanChannel : BaseChannel
    {
        /// <summary>
        /// The array holds one entry, and MainLanguage returns the same language.
        /// </summary>
        public override MGameLanguage[] UseLanguages { get; } = new MGameLanguage[]{ MGameLanguage.ja };
        public override MGameLanguage MainLanguage => MGameLanguage.ja;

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
