using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>
    /// Which draw pool tier a battle HUD word may use, by the unit's relation to the player and the
    /// word type. A word with no entry gets tier 0.
    /// </summary>
    public class MJumpWordPriorityLevelDatas : ScriptableObject
    {
        [Serializable]
        public class LevelData
        {
            public EPlayerRelation relation; // may name several relations
            public HudWordType hudWord;
            public uint level;
        }

        public LevelData[] datas = new LevelData[0];

        public uint GetLevel(EPlayerRelation relation, HudWordType hudWord)
        {
            foreach (var data in datas)
            {
                if (data.hudWord == hudWord && (data.relation == relation || (data.relation & relation) != 0))
                    return data.level;
            }
            return 0;
        }
    }
}
