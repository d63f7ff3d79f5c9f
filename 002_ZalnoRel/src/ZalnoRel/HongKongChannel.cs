/*
 * Channel for the HongKong area: it uses only zh_TW_Hansh, which is also its main language, and
 * Init and Uninit always succeed.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class HongKongChannel : BaseChannel
    {
        /// <summary>
        /// The array holds one entry, and MainLanguage returns the same language.
        /// </summary>
        public override MGameLanguage[] UseLanguages { get; } = new MGameLanguage[] { MGameLanguage.zh_TW_Hansh };
        public override MGameLanguage MainLanguage => MGameLanguage.zh_TW_Hansh;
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
