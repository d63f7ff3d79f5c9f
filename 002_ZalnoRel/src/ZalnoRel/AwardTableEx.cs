/*
 * Collects item ids for an award row, either from every pack it lists or from its preview items,
 * and falls back to the packs when the preview is empty. Both methods append to the caller's list,
 * which must not be null on the preview path.
 */
using ROGameLibs;
using System;
using System.Collections.Generic;

namespace ZalnoRel
{
	public static class AwardTableEx
	{
		public static void GetAllItemIdById(this AwardTable.RowData rowdata, ref List<int> list)
		{
			var tmpIds = rowdata.PackIds;
			foreach (var id in tmpIds)
			{
				AwardPackTableEx.GetItemListByGroupContent(AwardPackTable.singleton.GetByPackId(id), ref list);
			}
		}

		public static void GetAllItemIdByPreview(this AwardTable.RowData rowdata, ref List<int> list)
		{
			var preview = rowdata.PreviewItem;
			for (int i = 0; i < preview.Count; i++)
			{
				var item_id = preview[i, 0];
				if (list.Contains(item_id))
				{
					continue;
				}
				list.Add(item_id);
			}

			//预览道具没有获取道具id 就从奖励包id获取
			if (preview.Count == 0)
			{
				GetAllItemIdById(rowdata, ref list);
			}
		}
	}
}
