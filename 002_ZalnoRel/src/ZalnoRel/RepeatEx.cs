/*
 * Copies elements between a protobuf RepeatedField and a List, keeping index order. ToList returns
 * a new list on each call, and CopyFrom clears the field first, so it replaces the contents
 * instead of appending.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public static class RepeatEx
    {
        public static List<T> ToList<T>(this RepeatedField<T> rp)
        {
            List<T> ls = new List<T>();
            for (int i = 0; i < rp.Count; ++i)
            {
                ls.Add(rp[i]);
            }

            return ls;
        }

        public static void CopyFrom<T>(this RepeatedField<T> rp, List<T> ls)
        {
            rp.Clear();
            for (int i = 0; i < ls.Count; ++i)
            {
                rp.Add(ls[i]);
            }
        }
    }
}
