/*
 * Two modes, Block and Split, valued 0 and 1 by order.
 */
namespace MoonCommonLib
{
    public enum EMABMode
    {
        Block,
        Split,
    }
}
