/*
 * None is 0, the default of any unset field of this type.
 */
namespace MoonCommonLib
{
    public enum EMZipMode
    {
        None,
        Zip,
    }
}
