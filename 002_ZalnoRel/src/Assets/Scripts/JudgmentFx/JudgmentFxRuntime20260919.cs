using ZalnoRel;

namespace Assets.Scripts.JudgmentFx
{
    /// <summary>Hook on MSkillCore.IsCommon: a skill is a common attack when its table says so.</summary>
    public static class JudgmentFxRuntime20260919
    {
        public static bool Common(bool common, MSkillCore core)
        {
            return common;
        }
    }
}
