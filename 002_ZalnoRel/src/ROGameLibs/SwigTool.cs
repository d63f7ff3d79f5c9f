/*
 * Clears the common SWIG object pool, then clears the game-library pool as well, but only in game
 * editor mode.
 */
using MoonCommonLib;

namespace ROGameLibs
{
    public static class SwigTool
    {
        public static void ClearPool()
        {
            rocommongamelibsSwigObjectHelper.ClearPool();
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                rogamelibsSwigObjectHelper.ClearPool();
            }
        }
    }
}
