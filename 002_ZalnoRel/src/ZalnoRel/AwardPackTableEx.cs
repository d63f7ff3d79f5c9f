/*
 * Expands an award pack into a flat list of item ids, following entries marked with -1 into nested
 * packs looked up in the pack table. The two public overloads either build a new list or append to
 * the caller's list, and both go through the recursive walker. A per-thread set holds the pack ids
 * on the current recursion path to stop cycles. Each call adds its own pack id on entry and
 * removes it in a finally block, so the set is empty again after the outermost call ends, even
 * when an exception escapes.
 */
using ROGameLibs;
using System;
using System.Collections.Generic;

namespace ZalnoRel
{
    public static class AwardPackTableEx
    {
        /// <summary>
        /// Second-column value that marks a GroupContent entry as a nested pack id instead of an
        /// item id.
        /// </summary>
        public const int C_INT_PACK_VALUE = -1;

        /// <summary>
        /// ThreadStatic gives each thread its own recursion path. The set is created lazily because
        /// a ThreadStatic field initializer runs only on the first thread that touches the class.
        /// </summary>
        [ThreadStatic]
        private static HashSet<int> s_visitingPacks;

        public static IEnumerable<int> GetItemListByGroupContent(this AwardPackTable.RowData data)
        {
            var list = new List<int>();
            _getItemDataList(data, ref list); //必须在这里声明一个变量引用，否则编译不会通过
            return list;
        }

        public static void GetItemListByGroupContent(this AwardPackTable.RowData data, ref List<int> list)
        {
            _getItemDataList(data, ref list);
        }

        /// <summary>
        /// Walks nested packs depth first and adds each item id once. A pack that lists itself is
        /// skipped, and so is a pack already being expanded on the current path.
        /// </summary>
        public static void _getItemDataList(this AwardPackTable.RowData data, ref List<int> list)
        {
            // A null list is replaced by a new one, and because list is passed by ref the caller
            // sees the new list.
            if (list == null)
                list = new List<int>();
            if (s_visitingPacks == null)
                s_visitingPacks = new HashSet<int>();

            s_visitingPacks.Add(data.PackId);
            try
            {
                var length = data.GroupContent.Count;
                for (var index = 0; index < length; index++)
                {
                    // Each row holds an id in column 0 and, in column 1, either the -1 pack marker
                    // or another value. Example: rows (1001, 5) and (300, -1) add 1001 and then
                    // every item of pack 300.
                    var id = data.GroupContent[index, 0];
                    var intVal = data.GroupContent[index, 1];
                    if (C_INT_PACK_VALUE == intVal)
                    {
                        //这一项是个打包好的奖励
                        if (s_visitingPacks.Contains(id))
                            continue;

                        var row = AwardPackTable.singleton.GetByPackId(id);
                        if (row == null)
                        {
                            continue;
                        }

                        _getItemDataList(row, ref list);
                    }
                    else
                    {
                        // List.Contains is a linear scan. It also skips ids that were already in a
                        // list the caller passed in.
                        if (!list.Contains(id))
                            list.Add(id);
                    }
                }
            }
            finally
            {
                s_visitingPacks.Remove(data.PackId);
            }
        }
    }
}
