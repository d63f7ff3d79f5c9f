/*
 * Decides, per entity uid, whether its model is drawn complete, simplified or not at all, within a
 * cap read from the quality-grade settings. AddDisplay registers a uid with a pooled DisplayItem,
 * and GetDisplayType reads the current choice back. UpdateDisplay re-ranks every registered entity
 * by its display weight, but only after the refresh interval has passed or after MarkDisplayDirty
 * was called. The heap is scratch space for one pass and is emptied when the pass ends.
 */
using MoonCommonLib;
using System.Collections.Generic;
using UnityEngine;

#pragma warning disable IDE1006
#pragma warning disable IDE0063

namespace ZalnoRel
{
    /// <summary>
    /// 模型显示管理器
    /// 控制模型显示与显示细节
    /// </summary>
    class MDisplayMgr : MSingleton<MDisplayMgr>
    {
        /// <summary>
        /// Values are the type keys passed to SameScreenShowTable.GetByType in Init.
        /// </summary>
        internal enum EDisplayWeightType
        { 
            ENone = 0,
            EPlayer = 1,
            ETeam = 2,
            ENear = 3,
            EGuild = 6,
            ENormal = 8,
        }

        /// <summary>
        /// 显示项
        /// </summary>
        class DisplayItem : System.IComparable<DisplayItem>, IMHere, IActionObjectPool
        {
            /// <summary>
            /// Gives a negative result when this item's weight is lower, so heap order follows
            /// weight.
            /// </summary>
            public int CompareTo(DisplayItem other)
            {
                return weight - other.weight;
            }

            public int Here { get; set; } = -1;
            public ulong uid = 0;
            public int weight = 0;
            public EModelDisplayType displayType = EModelDisplayType.ECompelete;

            /// <summary>
            /// Resets every field so that a pooled item handed out again starts as complete with no
            /// uid.
            /// </summary>
            public void Release()
            {
                Here = -1;
                uid = 0;
                weight = 0;
                displayType = EModelDisplayType.ECompelete;
            }

            public void Get()
            {
            }

            public void Destory()
            {
            }
        }


        public override bool Init()
        {
            NEAR_DISTANCE = MGlobalConfig.singleton.Get<float>("DisplayDistance", 7f);
            UPDATE_INTERVAL = MGlobalConfig.singleton.Get<float>("DisplayRefreshTime", 5f);
            PLAYER_WEIGHT = SameScreenShowTable.singleton.GetByType((uint)EDisplayWeightType.EPlayer).Weight;
            TEAM_WEIGHT = SameScreenShowTable.singleton.GetByType((uint)EDisplayWeightType.ETeam).Weight;
            NEAR_WEIGHT = SameScreenShowTable.singleton.GetByType((uint)EDisplayWeightType.ENear).Weight;
            GUILD_WEIGHT = SameScreenShowTable.singleton.GetByType((uint)EDisplayWeightType.EGuild).Weight;
            NORMAL_WEIGHT = SameScreenShowTable.singleton.GetByType((uint)EDisplayWeightType.ENormal).Weight;
            return base.Init();
        }

        public override void Uninit()
        {
            // Items go back to the pool before the dictionary is cleared, so none are dropped from
            // pool reuse.
            foreach (var item in _displayDict)
            {
                MActionObjectPool<DisplayItem>.Release(item.Value);
            }
            _displayDict.Clear();
            base.Uninit();
        }

        public EModelDisplayType AddDisplay(ulong uid)
        {
            DisplayItem display = null;


            // A uid that is already registered keeps its current type and is returned unchanged.
            if (!_displayDict.TryGetValue(uid, out display))
            {
                display = MActionObjectPool<DisplayItem>.Get();
                display.uid = uid;
                var maxNum = MQualityGradeSetting.GetModelDisplayCompeleteNum();
                // Once more than half the cap is registered, new entries start cropped until the
                // next pass. For example, with a cap of 10, a new uid is cropped when 6 are held
                // but stays complete when 5 are held.
                if(_displayDict.Count > maxNum/2)
                {
                    display.displayType = getCropDisplayType();
                }
                _displayDict.Add(uid, display);
            }

            return display.displayType;
        }

        public void RemoveDisplay(ulong uid)
        {
            DisplayItem display;
            if (_displayDict.TryGetValue(uid, out display))
            {
                MActionObjectPool<DisplayItem>.Release(display);
                _displayDict.Remove(uid);
            }
        }

        public void MarkDisplayDirty() { _isDisplayDirty = true; }

        public void UpdateDisplay()
        {
            // Realtime seconds are used, and the dirty flag bypasses the interval check.
            if (Time.realtimeSinceStartup - _lastUpdateTime < UPDATE_INTERVAL && !_isDisplayDirty)
                return;

            var count = MQualityGradeSetting.GetModelDisplayCompeleteNum();
            // Stale uids are collected here because the dictionary can't be changed while it is
            // being enumerated.
            var removeList = MListPool<ulong>.Get();
            foreach (var item in _displayDict)
            {
                MEntity entity = MEntityMgr.singleton.GetEntity(item.Key, true); ;
                if (!MEntity.ValideEntityIncludeDead(entity))
                {
                    removeList.Add(item.Key);
                    continue;
                }
                else if (_displayDict.Count < count)
                {
                    // Below the cap everything is shown complete, and no weights or heap are used.
                    item.Value.displayType = EModelDisplayType.ECompelete;
                    continue;
                }
                item.Value.weight = entity.AttrComp.DisplayWeight;
                // The first count entities fill the heap and are shown complete.
                if (_displayHeap.HeapSize < count)
                {
                    item.Value.displayType = EModelDisplayType.ECompelete;
                    _displayHeap.PushHeap(item.Value);
                }
                else
                {
                    var head = _displayHeap.Peek();
                    // With the heap full, if the head has weight 2 and this entity has weight 7,
                    // the head is cropped and replaced. An entity with weight 1 is cropped
                    // instead. Ties keep the head.
                    if (head.weight < item.Value.weight)
                    {
                        head.displayType = getCropDisplayType();
                        _displayHeap.PopHeap();

                        item.Value.displayType = EModelDisplayType.ECompelete;
                        _displayHeap.PushHeap(item.Value);
                    }
                    else
                    {
                        item.Value.displayType = getCropDisplayType();
                    }
                }
            }
            for (int i = 0; i < removeList.Count; i++) 
            {
                RemoveDisplay(removeList[i]);
            }
            MListPool<ulong>.Release(removeList);
            // Clearing here makes the next pass rank again from scratch.
            _displayHeap.Clear();
            _lastUpdateTime = Time.realtimeSinceStartup;
            _isDisplayDirty = false;
        }

        public EModelDisplayType GetDisplayType(ulong uid)
        {
            DisplayItem display;
            if (_displayDict.TryGetValue(uid, out display))
            {
                return display.displayType;
            }
            // Unknown uids default to a complete display.
            return EModelDisplayType.ECompelete;
        }

        private EModelDisplayType getCropDisplayType()
        {
            // The quality setting picks between a simple model and hiding the model.
            if(MQualityGradeSetting.IsDisplayRoleSimpleModel())
            {
                return EModelDisplayType.ESimple;
            }
            else
            {
                return EModelDisplayType.ENone;
            }
        }

        /// <summary>
        /// The time of the last completed pass is compared against UPDATE_INTERVAL.
        /// </summary>
        private float _lastUpdateTime = 0;
        private bool _isDisplayDirty = false;
        private Dictionary<ulong, DisplayItem> _displayDict = new Dictionary<ulong, DisplayItem>();
        /// <summary>
        /// This heap is only filled during UpdateDisplay.
        /// </summary>
        private MHeap<DisplayItem> _displayHeap = new MHeap<DisplayItem>();
        private static float UPDATE_INTERVAL;
        public static float NEAR_DISTANCE;
        public static int PLAYER_WEIGHT;
        public static int TEAM_WEIGHT;
        public static int NEAR_WEIGHT;
        public static int GUILD_WEIGHT;
        public static int NORMAL_WEIGHT;
    }
}
