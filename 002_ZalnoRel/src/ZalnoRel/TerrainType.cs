/*
 * Terrain kinds: Null at 0 as default, ShallowWater 1, DeepWater 2.
 */
namespace ZalnoRel
{
    public enum TerrainType
    {
        Null,
        ShallowWater,
        DeepWater
    }
}
