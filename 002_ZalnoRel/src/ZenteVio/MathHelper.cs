using System.Collections.Generic;

namespace ZenteVio
{
    /// <summary>
    /// Number helpers.
    /// </summary>
    public static class MathHelper
    {
        private static readonly System.Random _random = new System.Random();

        public static bool BitIsOne(long value, int index)
        {
            return ((value >> index) & 1) == 1;
        }

        /// <summary>
        /// Draws between minCount and maxCount distinct indices of weights into result, each draw
        /// weighted among the indices left; indices of weight 0 or less are never drawn.
        /// </summary>
        public static void RandomSelect(int minCount, int maxCount, List<int> weights, List<int> result)
        {
            result.Clear();
            if (weights == null || maxCount < minCount)
                return;
            int count = _random.Next(minCount, maxCount + 1);
            var left = new List<int>();
            int total = 0;
            for (int i = 0; i < weights.Count; i++)
            {
                if (weights[i] <= 0)
                    continue;
                left.Add(i);
                total += weights[i];
            }
            while (result.Count < count && left.Count > 0)
            {
                int roll = _random.Next(total);
                for (int k = 0; k < left.Count; k++)
                {
                    int w = weights[left[k]];
                    if (roll < w)
                    {
                        result.Add(left[k]);
                        total -= w;
                        left.RemoveAt(k);
                        break;
                    }
                    roll -= w;
                }
            }
        }
    }
}
