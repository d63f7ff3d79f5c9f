/*
 * Declares three location kinds, numbered 0 to 2 in order.
 */
namespace MoonCommonLib
{
    public enum EFileLocation
    {
        StreamingAssets,
        FullPath,
        WebPath,
    }
}
