using ROGameLibs;
using System;
using System.Collections.Generic;

namespace ZalnoRel
{
    public static class AwardPackTableEx
    {
        /// <summary>
        /// A content amount equal to this marks the id as another pack to expand, not as an item.
        /// </summary>
        public const int C_INT_PACK_VALUE = -1;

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
        /// skipped, but a longer cycle between packs is not checked.
        /// </summary>
        public static void _getItemDataList(this AwardPackTable.RowData data, ref List<int> list)
        {
            if (list == null)
                list = new List<int>();

            var length = data.GroupContent.Count;
            for (var index = 0; index < length; index++)
            {
                var id = data.GroupContent[index, 0];
                var intVal = data.GroupContent[index, 1];
                if (C_INT_PACK_VALUE == intVal)
                {
                    //这一项是个打包好的奖励
                    if (id == data.PackId)
                        continue;

                    // Unknown pack ids are silently skipped.
                    var row = AwardPackTable.singleton.GetByPackId(id);
                    if (row == null)
                    {
                        continue;
                    }

                    _getItemDataList(row, ref list);
                }
                else
                {
                    if (!list.Contains(id))
                        list.Add(id);
                }
            }
        }
    }
}
