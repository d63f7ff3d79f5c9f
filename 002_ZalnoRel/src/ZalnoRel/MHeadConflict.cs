/*
 * Keeps a map from hair id to a conflict value for each head ornament id, loaded asynchronously
 * from a shared asset. Init returns true before the data arrives, so CheckConflict answers 0 until
 * the callback has run.
 */
using MoonCommonLib;
using MoonSerializable;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class MHeadConflict : MSingleton<MHeadConflict>
    {
        Dictionary<int, Dictionary<int, int>> _ornHeadDict = new Dictionary<int, Dictionary<int, int>>();
        static readonly string ConflictAssetPath = "HeadInfo/HeadConflict";

        public override bool Init()
        {
            MSingleton<MResLoader>.singleton.GetSharedAssetAsync<ConflictList>(ConflictAssetPath, ".asset", (obj, cbObj, taskId) =>
            {
                ConflictList list = obj as ConflictList;
                _ornHeadDict.Clear();

                // Dictionary.Add throws on a repeated ornament id or hair key.
                foreach (ConflictData cl in list.data)
                {
                    Dictionary<int, int> t = new Dictionary<int, int>();
                    _ornHeadDict.Add(cl.id, t);
                    foreach (ConflictData.Pair p in cl.pairs)
                    {
                        t.Add(p.key, p.value);
                    }
                }
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(list);
            }, null);
            return true;
        }

        public int CheckConflict(int ornHeadId, int hairId)
        {
            if (_ornHeadDict.ContainsKey(ornHeadId))
            {
                var dic = _ornHeadDict[ornHeadId];
                if (dic.ContainsKey(hairId))
                {
                    return dic[hairId];
                }
            }

            // 0 is returned both for an unknown ornament id and for a hair id without an entry.
            return 0;
        }
    }
}
