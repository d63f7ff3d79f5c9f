/*
 * Holds the local player's current dungeon row and per-run counters driven by game events.
 * OnEnterDungeons registers four global event handlers and resets the counters. OnExitDungeons
 * resets them again and unregisters, and OnLogOut calls it after firing the exit event when a
 * dungeon is set. While registered, monster init and uninit events adjust LeftMonster, death
 * events update the camp death counts, and item-drop events spawn local drop entities in hero
 * challenge dungeons, which a timer reports as picked up after five seconds. The reward methods
 * expand award table IDs into item ID lists.
 */
using MoonCommonLib;
using System.Collections.Generic;
using System;

using UnityEngine;

namespace ZalnoRel
{
    public class MPlayerDungeonsInfo
    {
        public DungeonsTable.RowData dungeonData { get; set; }

        /// <summary>
        /// Each dungeon property falls back to 0 or false when no dungeon row is set, so callers
        /// can read them outside a dungeon.
        /// </summary>
        public int DungeonType
        {
            get
            {
                return dungeonData != null ? dungeonData.DungeonsType : 0;
            }
        }

        public int DungeonID
        {
            get
            {
                return dungeonData != null ? dungeonData.DungeonsID : 0;
            }
        }

        public int TimeToKick
        {
            get
            {
                return dungeonData != null ? dungeonData.TimeToKick : 0;
            }
        }

        public bool IgnoreCameraCullModel
        {
            get
            {
                return dungeonData != null ? dungeonData.IgnoreCameraCullModel : false;
            }
        }

        public bool InDungeon
        {
            get
            {
                return dungeonData != null;
            }
        }

        //玩家阵营总死亡人数
        public int PlayerCampDeadCount { get; set; } = 0;

        //玩家阵营中的自己的死亡次数
        public int PlayerSelfDeadCount { get; set; } = 0;

        //敌人阵营总死亡人数
        public int EnemyCampDeadCount { get; set; } = 0;

        // 当前玩家生命次数
        public Dictionary<ulong, int> LeftLifeCounter = new Dictionary<ulong, int>();

        public int PlatFormFloor { get; set; } = 0;

        public bool IsPlatformStart { get; set; } = false;

        /// <summary>
        /// The handler delegates are built once in the constructor so RemoveGlobalEvent receives
        /// the same instances that RegisterGlobalEvent did.
        /// </summary>
        private MEventHandler _onUpdateMonsterNumberOnMonsterDead;
        private MEventHandler _onUpdateMonsterNumberOnMonsterAppear;
        private MEventHandler _onEntityDead;
        private MEventHandler _onDropDungeonsItem;


        /// <summary>
        /// Without a dungeon DungeonType is 0, so this returns true only if the enum value passed
        /// is also 0.
        /// </summary>
        public bool IsDungeonType(ROGameLibs.DungeonsType type)
        {
            if (DungeonType == (int)type)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private int _leftMonster = 0;
        public int LeftMonster
        {
            get
            {
                return _leftMonster;
            }
            set
            {
                // The event carries both the delta and the new count: going from 3 to 2 fires
                // changeValue -1 and count 2. Writing _leftMonster directly, as resetData does,
                // fires nothing.
                MMonsterNumberEventArgs pEvt = MEventPool<MMonsterNumberEventArgs>.GetEvent();

                pEvt.changeValue = value - _leftMonster;

                _leftMonster = value;

                pEvt.count = value;
                //派发一个更新剩余怪物数量的事件
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnDungeonsMonsterNumberUpdate, pEvt);
            }
        }

        /// <summary>
        /// Position of the last hostile monster removed. createSingleDropItem places dropped items
        /// around it.
        /// </summary>
        private Vector3 _lastMonsterDeadPosition = new Vector3();

        /// <summary>
        /// Random IDs of locally spawned drop entities, kept until clearCacheItemID reports them
        /// picked up.
        /// </summary>
        private List<int> _dropItem = new List<int>();

        public MPlayerDungeonsInfo()
        {
            //定义各种事件的回调
            _onUpdateMonsterNumberOnMonsterDead = new MEventHandler(onUpdateMonsterNumberOnMonsterDead);
            _onUpdateMonsterNumberOnMonsterAppear = new MEventHandler(onUpdateMonsterNumberOnMonsterAppear);
            _onEntityDead = new MEventHandler(onEntityDead);
            _onDropDungeonsItem = new MEventHandler(onDropDungeonsItem);
        }

        public void Init()
        {
           
        }

       public void UnInit()
        {
     
        }

        public void Update(float deltaTime)
        {
          
        }

        public void OnLogOut(bool clearAccountData = true)
        {
            // Acts only when a dungeon is set: it fires the global exit event, unregisters the
            // handlers and clears the row, so a second call does nothing.
            if (dungeonData != null)
            {
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnExitDungeons, null);
                OnExitDungeons();

                dungeonData = null;
            }
        }

        public List<int> GetDungeonsReward()
        {
            var rewards = new List<int>();
            // Starts from the scene's awards, then appends the first FirstAward entry and every
            // nonzero AwardDrop entry, each expanded through GetAllItemIdById. Award IDs missing
            // from the table are skipped, and without a dungeon row only the scene awards remain.
            rewards.AddRange(MSingleton<MSceneMgr>.singleton.GetSceneAward());

            int[] firstAward = dungeonData?.FirstAward;
            int rewardId = firstAward != null && firstAward.Length > 0 ? firstAward[0] : 0;
            if (rewardId > 0)
            {
                var table = AwardTable.singleton.GetByAwardId(rewardId);
                if (table != null)
                {
                    AwardTableEx.GetAllItemIdById(table, ref rewards);
                }
            }

            int[] awardDrop = dungeonData?.AwardDrop;
            if (awardDrop != null)
            {
                foreach (var it in awardDrop)
                {
                    if (it == 0)
                    {
                        continue;
                    }

                    var table = AwardTable.singleton.GetByAwardId(it);
                    if (table == null)
                    {
                        continue;
                    }

                    AwardTableEx.GetAllItemIdById(table, ref rewards);
                }
            }

            return rewards;
        }

        public List<int> GetDungeonsReward(int dungeonsId)
        {
            var dungeon = DungeonsTable.singleton.GetByDungeonsID(dungeonsId);
            var rewards = new List<int>();

            var rewardIds = dungeon?.FirstAward;
            // A dungeon with no first award falls back to its display award, and only element 0 of
            // the array used counts. An unknown dungeon ID leaves every array null and the result
            // empty.
            if (rewardIds == null || rewardIds.Length == 0)
            {
                rewardIds = dungeon?.DisplayAward;
            }

            int rewardId = rewardIds != null && rewardIds.Length > 0 ? rewardIds[0] : 0;
            if (rewardId > 0)
            {
                var table = AwardTable.singleton.GetByAwardId(rewardId);
                if (table != null)
                {
                    AwardTableEx.GetAllItemIdByPreview(table, ref rewards);
                }
            }

            int[] awardDrop = dungeon?.AwardDrop;
            if (awardDrop != null)
            {
                foreach (var it in awardDrop)
                {
                    if (it == 0)
                    {
                        continue;
                    }

                    var table = AwardTable.singleton.GetByAwardId(it);
                    if (table == null)
                    {
                        continue;
                    }

                    AwardTableEx.GetAllItemIdByPreview(table, ref rewards);
                }
            }

            return rewards;
        }

        public List<int> GetMonsterReward(int entityId)
        {
            // Zero award IDs and IDs missing from the table are skipped; each remaining one is
            // expanded with the preview variant.
            var rewardIds = EntityTable.singleton.GetById(entityId).Award;

            var rewards = new List<int>();

            foreach (var it in rewardIds)
            {
                if (it == 0)
                {
                    continue;
                }
                var table = AwardTable.singleton.GetByAwardId(it);
                if (table == null)
                {
                    continue;
                }
                AwardTableEx.GetAllItemIdByPreview(table, ref rewards);
            }

            return rewards;
        }

        public List<int> GetRewardListByRewardId(int rewardId)
        {
            List<int> rewards = new List<int>();
            var table = AwardTable.singleton.GetByAwardId(rewardId);
            if (table == null)
            {
                // An unknown reward ID yields an empty list, not null.
                return rewards;
            }

            AwardTableEx.GetAllItemIdByPreview(table, ref rewards);

            return rewards;
        }

        public void OnEnterDungeons()
        {
            // dungeonData must be set before this call, since SceneID is read from it below.
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Monster_Uninit, _onUpdateMonsterNumberOnMonsterDead);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Monster_Init, _onUpdateMonsterNumberOnMonsterAppear);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_Dead, _onEntityDead);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnDungeonsItemDrop, _onDropDungeonsItem);

            // The reset zeroes _leftMonster without an event, so the event fired below reports
            // count 0 and changeValue 0 and listeners start from a known value.
            resetData();
            PbLocal.MCSceneData sceData;
            MSingleton<MSceneMgr>.singleton.TryGetAssetInfo((uint)dungeonData.SceneID, out sceData);
            MMonsterNumberEventArgs pEvt = MEventPool<MMonsterNumberEventArgs>.GetEvent();
            pEvt.count = _leftMonster;
            pEvt.changeValue = 0;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnDungeonsMonsterNumberUpdate, pEvt);
        }

        public void OnExitDungeons()
        {
            // The counters are cleared on exit as well as on enter, so the finished run's values
            // are not left readable afterwards.
            resetData();

            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Monster_Uninit, _onUpdateMonsterNumberOnMonsterDead);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Monster_Init, _onUpdateMonsterNumberOnMonsterAppear);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_Dead, _onEntityDead);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnDungeonsItemDrop, _onDropDungeonsItem);
        }

        private void resetData()
        {
            PlayerCampDeadCount = 0;
            PlayerSelfDeadCount = 0;
            EnemyCampDeadCount = 0;
            LeftLifeCounter.Clear();
            PlatFormFloor = 0;
            _leftMonster = 0;
        }

        private void onUpdateMonsterNumberOnMonsterDead(IEventArg args)
        {
            var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if(player == null)
            {
                return;
            }

            var evt = args as MCommonEventArgs<MMonster>;
            // Only monsters hostile to the player's fight group count. The count is clamped at 0
            // so an uninit for a monster that was never counted cannot make it negative.
            if (evt.arg1.AttrComp.Species == EntitySpecies.Entity_Monster)
            {
                if (MEntityMgr.IsEnemy(player.AttrComp.FightGroup, evt.arg1.AttrComp.FightGroup))
                {
                    LeftMonster = Mathf.Max(LeftMonster - 1, 0);
                    _lastMonsterDeadPosition = evt.arg1.Position;
                }
            }
        }

        private void onUpdateMonsterNumberOnMonsterAppear(IEventArg args)
        {
            if(MSingleton<MEntityMgr>.singleton.PlayerEntity == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("[onUpdateMonsterNumberOnMonsterAppear]PlayerEntity has been destroyed, please check the lifecycle of dungeons");
                return;
            }

            var evt = args as MCommonEventArgs<MMonster>;
            // Each hostile monster that initialises adds one, so LeftMonster counts hostile
            // monsters between their init and uninit events.
            if (evt.arg1.AttrComp.Species == EntitySpecies.Entity_Monster)
            {
                if (MEntityMgr.IsEnemy(MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.FightGroup, evt.arg1.AttrComp.FightGroup))
                {
                    LeftMonster = Mathf.Max(LeftMonster + 1, 0);
                }
            }
        }

        private void onEntityDead(IEventArg args)
        {
            if (MSingleton<MEntityMgr>.singleton.PlayerEntity == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("[onEntityDead]PlayerEntity has been destroyed, please check the lifecycle of dungeons");
                return;
            }

            MGlobalDeadEventArgs a = args as MGlobalDeadEventArgs;

            // Only role entities count. A dead role in a hostile fight group adds to
            // EnemyCampDeadCount; any other role adds to PlayerCampDeadCount, and the player's own
            // death also adds to PlayerSelfDeadCount. Each counted death is then passed to the Lua
            // function ArenaMgr.UpdateRoleDeadNum.
            if (a.deadEntity.IsRole)
            {
                if (MEntityMgr.IsEnemy(MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.FightGroup, a.deadEntity.AttrComp.FightGroup))
                {
                    EnemyCampDeadCount += 1;
                }
                else
                {
                    PlayerCampDeadCount += 1;
                    if (a.deadEntity == MSingleton<MEntityMgr>.singleton.PlayerEntity)
                    {
                        PlayerSelfDeadCount++;
                    }
                }

                MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<MEntity>("ModuleMgr.ArenaMgr", "UpdateRoleDeadNum", a.deadEntity);
            }
        }

        private void onDropDungeonsItem(IEventArg args)
        {
            // Drops are spawned only in hero challenge dungeons; other dungeon types ignore the
            // event.
            if (dungeonData.DungeonsType != (int)ROGameLibs.DungeonsType.kDungeonsTypeHeroChallenge)//英雄本特有效果
            {
                return;
            }

            ItemUpdateDiffData diffes = args as ItemUpdateDiffData;
            // Every GetNextPoint call made in createSingleDropItem for this event falls between
            // this call and EndGetPoint.
            ROGameLibs.ROCommonProxy.StartGetPoint(0.5f);

            // One entity per unit of _diffValue: a value of 3 spawns three separate drops of the
            // same item, and zero or a negative value spawns none.
            for (int i = 0; i < diffes._diffValue; i++)
            {
                uint id = (uint)diffes._itemTID;
                createSingleDropItem(id);
            }

            ROGameLibs.ROCommonProxy.EndGetPoint();

            // Each timer clears all IDs collected so far, including drops from events that arrived
            // after this one.
            MSingleton<MTimerMgr>.singleton.SetTimer(5, clearCacheItemID);//永久存在掉落效果不讨好，加限制
        }

        private void createSingleDropItem(uint tid)
        {
            ROGameLibs.Vector3 position = ROGameLibs.Ptr2Value.PtrToVector3(_lastMonsterDeadPosition);
            Vector3 dropPos = ROGameLibs.Ptr2Value.PtrToUnityVector3(ROGameLibs.ROCommonProxy.GetNextPoint(position));

            // The integer form of UnityEngine.Random.Range excludes its upper bound, so IDs fall
            // in 1000000..9999998. The ID is recorded so the timer can pick the entity up later.
            int itemID = UnityEngine.Random.Range(1000000, 9999999);
            _dropItem.Add(itemID);
            TALNEVEX.DropItemInfo itemInfo = createDropItem(tid);
            MSingleton<MEntityMgr>.singleton.OnItemDrop((ulong)itemID, itemInfo, dropPos, true);
        }

        private TALNEVEX.DropItemInfo createDropItem(uint tid)
        {
            MPlayer hoster = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // A single unit owned by the local player, not a team drop.
            TALNEVEX.DropItemInfo item = new TALNEVEX.DropItemInfo()
            {
                Count = 1,
                ExistTime = 0,
                HosterUuid = hoster.UID,
                IsTeam = false,
                ItemId = tid,
            };
            return item;
        }

        private void clearCacheItemID(uint token, params object[] args)
        {
            // Without a player there is no UID to pick up with, so the IDs are only forgotten.
            if (MSingleton<MEntityMgr>.singleton.PlayerEntity == null)
            {
                _dropItem.Clear();
                return;
            }

            foreach(var id in _dropItem )
            {
                // Each recorded drop is reported as picked up under the player's UID.
                MSingleton<MEntityMgr>.singleton.OnPickDrop((ulong)id, MSingleton<MEntityMgr>.singleton.PlayerEntity.UID);
            }

            _dropItem.Clear();
        }
    }
}
