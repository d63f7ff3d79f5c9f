using System;

namespace ZalnoRel
{
    /// <summary>
    /// Edit distance between two strings (insertions, deletions and substitutions), given as a
    /// similarity: 1 for equal strings, 0 when every character differs.
    /// </summary>
    public class LevenshteinDistance
    {
        public float LevenshteinDistancePercent(string source, string target)
        {
            int n = source.Length, m = target.Length;
            if (n == 0 && m == 0)
                return 1f;
            int[] prev = new int[m + 1], cur = new int[m + 1];
            for (int j = 0; j <= m; j++)
                prev[j] = j;
            for (int i = 1; i <= n; i++)
            {
                cur[0] = i;
                for (int j = 1; j <= m; j++)
                {
                    int cost = source[i - 1] == target[j - 1] ? 0 : 1;
                    cur[j] = Math.Min(Math.Min(prev[j] + 1, cur[j - 1] + 1), prev[j - 1] + cost);
                }
                int[] swap = prev;
                prev = cur;
                cur = swap;
            }
            return 1f - (float)prev[m] / Math.Max(n, m);
        }
    }
}
