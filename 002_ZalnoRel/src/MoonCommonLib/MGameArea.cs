/*
 * Release regions; Inner is MGameContext's main channel.
 */
namespace MoonCommonLib
{
    public enum MGameArea
    {
        Inner,
        Japan,
        HongKong,
        Korea,
    }
}
