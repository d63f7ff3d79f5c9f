/*
 * Two byte-backed enums for model renderers and materials, so each value fits in one byte; both
 * start at 0.
 */
namespace ZalnoRel
{
    public enum ModelRendererType : byte
    {
        None,

        Combine,

        NoCombine,

        Weapon,

        Dissolve,

        Effect
    }
    public enum ModelRenderMaterialType : byte
    {
        Normal = 0,

        Ghost,

        Visbility,

        Simple,

        UI,

        UINoLight,

        UICustomLight
    }
}
