/*
 * Six comparison kinds numbered 0 to 5, ordered from less-than through greater.
 */
namespace ZalnoRel
{
    public enum MNumberComparisonType
    {
        kCmpTypeLessThan,
        kCmpTypeLessOrEqualTo,
        kCmpTypeEqualTo,
        kCmpTypeNotEqualTo,
        kCmpTypeGreaterOrEqualTo,
        kCmpTypeGreaterTo
    }
}
