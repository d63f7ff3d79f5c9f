using MoonCommonLib;

/// <summary>The string helpers of MoonCommonLib.StringEx called as extensions on a string.</summary>
public static class StringExtension
{
    public static bool IsNullOrEmptyR(this string str)
    {
        return StringEx.IsNullOrEmptyR(str);
    }

    public static string[] SplitAndTrim(this string str, params char[] separator)
    {
        return StringEx.SplitAndTrim(str, separator);
    }

    public static T GetValue<T>(this string str)
    {
        return StringEx.GetValue<T>(str);
    }
}
