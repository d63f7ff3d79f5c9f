internal sealed class MurMurHash2
{
    /// <summary>
    /// Returns 0 for null; the empty string returns the seed 2166136261. Multiplication wraps mod
    /// 2^32 unchecked.
    /// </summary>
    internal static uint ComputeStringHash(string s)
    {
        uint num = 0u;
        if (s != null)
        {
            num = 2166136261u;
            for (int i = 0; i < s.Length; i++)
            {
                num = (s[i] ^ num) * 16777619u;
            }
        }
        return num;
    }

}
