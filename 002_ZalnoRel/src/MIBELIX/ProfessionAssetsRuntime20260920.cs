using ZalnoRel;

namespace MIBELIX
{
    /// <summary>Per-frame hook of every model (MModel.Update); models without add-on content are left as they are.</summary>
    public static class ProfessionAssetsRuntime20260920
    {
        public static void Tick(MModel model)
        {
        }
    }
}
