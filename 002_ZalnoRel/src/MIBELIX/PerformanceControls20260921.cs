using MoonCommonLib;
using ZalnoRel;

namespace MIBELIX
{
    /// <summary>
    /// Holds the automatic battle back while the player chants a skill, so that an AI cast does not
    /// cut the chant off. The skill panel's frame (Tick) refreshes the state.
    /// </summary>
    public static class PerformanceControls20260921
    {
        private static bool _playerSinging = false;

        public static void Tick(UISkillController controller)
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            _playerSinging = player != null && player.SingingComp != null && player.SingingComp.IsSingingActive;
        }

        public static bool BlockSinging()
        {
            return _playerSinging;
        }
    }
}
