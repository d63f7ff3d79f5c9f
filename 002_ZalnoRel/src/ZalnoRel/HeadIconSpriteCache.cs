/*
 * Holds the sprites currently shown by one head icon so each can be handed back to the resource
 * loader when it is replaced or cleared. Slots below the capacity are addressed directly by image
 * index, and the extra slots above it are reached through GetIdx with a part type.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class HeadIconSpriteCache
    {
        private Sprite[] _spList;
        private int _capacity;

        public HeadIconSpriteCache(int capacity) {
            if (0 >= capacity)
                capacity = 4;
            _capacity = capacity;
            // Three slots beyond the capacity are kept for typed parts. For example, a capacity of
            // 0 or less becomes 4, which gives 7 slots.
            var size = _capacity + 4 - 1;
            _spList = new Sprite[size];
        }

        public int GetIdx(int idx, E_SINGLE_PART_TYPE type) {
            if (type == E_SINGLE_PART_TYPE.None)
                return idx;
            var m_idx = _capacity + (int)type - 1;
            return m_idx;
        }

        public void SetSprite(int idx, Sprite sp) {
            if (idx >= _spList.Length || 0 > idx) {
                MSingleton<MDebug>.singleton.AddErrorLogF("[Head] invalid sp idx: {0}, total count: {1}", idx,
                    _spList.Length);
                return;
            }

            if (null != _spList[idx]) {
                // 用资源管理器的释放才是正确的！
                MSingleton<MResLoader>.singleton.ReleaseSprite(_spList[idx]);
                _spList[idx] = null;
            }

            _spList[idx] = sp;
        }

        public Sprite GetSprite(int idx) {
            if (idx >= _spList.Length || 0 > idx)
                return null;
            var sprite = _spList[idx];
            return sprite;
        }

        public void Clear() {
            for (var i = 0; i < _spList.Length; i++) {
                var sp = _spList[i];
                if (null == sp)
                    continue;
                MSingleton<MResLoader>.singleton.ReleaseSprite(sp);
                _spList[i] = null;
            }
        }
    }
}
