/*
 * Singleton holding two story-word table ids for UI use.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class MUIStoryWordMgr : MSingleton<MUIStoryWordMgr>
    {
        public int wordTypeTableId;
        public int wordTableId;
    }
}
