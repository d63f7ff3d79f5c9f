using System;

namespace MoonCommonLib
{
    /// <summary>How alike two strings are, by the number of single-character edits between them.</summary>
    public class LevenshteinDistance
    {
        private int[] _row = new int[0];

        /// <summary>The fewest insertions, deletions and substitutions that turn a into b.</summary>
        private int Distance(string a, string b)
        {
            if (_row.Length < b.Length + 1)
                _row = new int[b.Length + 1];
            for (int j = 0; j <= b.Length; j++)
                _row[j] = j;
            for (int i = 1; i <= a.Length; i++)
            {
                int diagonal = _row[0];
                _row[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int above = _row[j];
                    int cost = a[i - 1] == b[j - 1] ? 0 : 1;
                    _row[j] = Math.Min(Math.Min(above + 1, _row[j - 1] + 1), diagonal + cost);
                    diagonal = above;
                }
            }
            return _row[b.Length];
        }

        /// <summary>1 for equal strings down to 0 for wholly different ones: 1 - distance / longer length.</summary>
        public float LevenshteinDistancePercent(string a, string b)
        {
            int longer = Math.Max(a.Length, b.Length);
            return longer == 0 ? 1f : 1f - (float)Distance(a, b) / longer;
        }
    }
}
