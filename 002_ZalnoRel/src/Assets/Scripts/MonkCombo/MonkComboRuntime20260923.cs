using ZalnoRel;

namespace Assets.Scripts.MonkCombo
{
    /// <summary>Hook on the Lua confirm result of a skill's cast condition; the Lua answer stands.</summary>
    public static class MonkComboRuntime20260923
    {
        public static bool AsuraConfirm(bool confirmed, MSkillCore core, MEntity firer)
        {
            return confirmed;
        }
    }
}
