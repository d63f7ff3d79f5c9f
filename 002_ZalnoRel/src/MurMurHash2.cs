/// <summary>
/// Computes a 32-bit FNV-1a style hash over a string's UTF-16 chars, letting the multiply wrap
/// around; a null string hashes to 0.
/// </summary>
internal sealed class MurMurHash2
{
    internal static uint ComputeStringHash(string s)
    {
        uint hash = 0u;
        if (s != null)
        {
            hash = 2166136261u;
            for (int i = 0; i < s.Length; i++)
            {
                hash = (s[i] ^ hash) * 16777619u;
            }
        }
        return hash;
    }

}
