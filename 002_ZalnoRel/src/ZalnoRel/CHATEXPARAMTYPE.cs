/*
 * A chat parameter type whose one member, GUILDNEWS, has the explicit value 17.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    enum CHATEXPARAMTYPE
    {
        GUILDNEWS = 17,
    };
}
