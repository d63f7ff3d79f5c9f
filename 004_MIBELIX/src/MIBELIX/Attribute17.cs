/*
 * A plain serializable record that pairs a name with an integer value.
 */
using System;

namespace MIBELIX
{
    // 收藏等級的一條屬性加成。
    [Serializable]
    public class Attribute17
    {
        public string name;
        public int value;
    }
}
