/*
 * Queues floating combat and reward words for the host entity by display type and shows at most
 * one word per type each timer tick, so bursts of the same kind are spread out in time.
 * onHudWordEvent clones each incoming jump-word event, maps its JumpWordType to a HudWordType and
 * enqueues it; PlayerHurt words skip the queue and are drawn at once. The timer set in UpdateQueue
 * calls DelayDoHudWordEvent, which drains one item per queue through jumpWord and then re-arms
 * itself, so the cycle runs from OnAttachToHost until OnDetachFromHost kills the timer. For
 * accumulated hurt, jumpWord keeps the draw marks per firer so a newer total replaces the earlier
 * one on screen.
 */
using UnityEngine;
using System.Collections.Generic;
using TALNEVEX;
using Common;
using MoonCommonLib;
using MoonSerializable;
namespace ZalnoRel
{
    public class HUDWordComponent : MComponent
    {
        /// <summary>
        /// Size of the per-type queue array; onHudWordEvent uses the HudWordType value cast to int
        /// as the index, so every mapped type must be below 26.
        /// </summary>
        private const int HUD_WORD_TYPE_COUNT = 26;

        /// <summary>
        /// Static, so these cameras are shared by every instance, and the most recent
        /// OnAttachToHost sets them; TransMainCameraToUICamera needs both set.
        /// </summary>
        public static Camera worldCamera = null;
        public static Camera uiCamera = null;
        //[最小飘字间隔] 单位(秒)(0 代表 60 帧)
        private float hudWordMinInterval = 0.33f;
        /// <summary>
        /// Timer token, where 0 means no timer is armed; KillTimer checks for 0 so it can be called
        /// at any time.
        /// </summary>
        private uint timer = 0;
        // <firerHash, signMark List>
        private Dictionary<ulong, List<int>> _dictAccumulate = null;
        //按不同HudWordType 分组的飘字内容
        private Queue<MJumpWordArgs>[] _jumpWordQueue = null;
        public override uint ID
        {
            get
            {
                return MUUID<HUDWordComponent>.UUID;
            }
        }

        /// <summary>
        /// Handlers are kept as fields so the same delegate instance is passed to RegisterEvent and
        /// RemoveEventListener, and the timer callback is reused on every re-arm.
        /// </summary>
        private MEventHandler _onHudWordEvent = null;
        private MTimerMgr.TimerEventHandler _onDelayDoHudWordEvent;

        public HUDWordComponent()
        {
            _onHudWordEvent = new MEventHandler(onHudWordEvent);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Config value with a floor of 0.017 seconds; for example, a config of 0 gives 0.017
            // and a config of 0.5 stays 0.5.
            hudWordMinInterval = Mathf.Max(MSingleton<MGlobalConfig>.singleton.GetFloat("HudWordMinInterval"), 0.017f);
            _onDelayDoHudWordEvent = DelayDoHudWordEvent;
            _dictAccumulate = MDictionaryPool<ulong, List<int>>.Get();
            // One FIFO queue per HudWordType value; all of them are created before the timer
            // starts, so DoHudWordEvent never reads a null slot while attached.
            _jumpWordQueue = new Queue<MJumpWordArgs>[HUD_WORD_TYPE_COUNT];
            for (int i = 0; i < HUD_WORD_TYPE_COUNT; i++)
            {
                _jumpWordQueue[i] = new Queue<MJumpWordArgs>();
            }
            if (MGameContext.singleton.IsGameEditorMode)
            {
                worldCamera = Camera.main;
            }
            else
            {
                worldCamera = MScene.singleton.GameCamera.UCam;
            }
            uiCamera = MUIManager.singleton.UICamera;

            // 设置队列触发器
            UpdateQueue();
        }
        /// <summary>
        /// 更新飘字内容和定时器(每个飘字类型到达最小的播放间隔就会播放队列中的一个飘字内容)
        /// </summary>
        private void UpdateQueue()
        {
            // Killing the previous timer first means re-arming never leaves two timers driving
            // DoHudWordEvent at once.
            KillTimer();
            timer = MSingleton<MTimerMgr>.singleton.SetTimer(hudWordMinInterval, _onDelayDoHudWordEvent);
        }

        /// <summary>
        /// Each tick shows one word per non-empty type and then schedules the next tick; with the
        /// 0.33 s default, five queued words of the same type take about 1.65 s to appear.
        /// </summary>
        private void DelayDoHudWordEvent(uint token, object[] args)
        {
            DoHudWordEvent();
            UpdateQueue();

        }

        /// <summary>
        /// The timer is killed before the queues are set to null so no later tick reaches
        /// DoHudWordEvent with a null array; the dictionary is cleared before it goes back to its
        /// pool.
        /// </summary>
        public override void OnDetachFromHost()
        {
            _dictAccumulate.Clear();
            KillTimer();
            for (int i = 0; i < HUD_WORD_TYPE_COUNT; i++)
            {
                _jumpWordQueue[i].Clear();
                _jumpWordQueue[i] = null;
            }
            MDictionaryPool<ulong, List<int>>.Release(_dictAccumulate);
            _dictAccumulate = null;
            _jumpWordQueue = null;
            base.OnDetachFromHost();
        }
        public void KillTimer()
        {
            if (timer != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(timer);
                timer = 0;
            }
        }
        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_JumpWord, _onHudWordEvent);
        }
        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_JumpWord, _onHudWordEvent);
        }
        /// <summary>
        /// Returns 0 when the jump type maps to None (including any unhandled type); otherwise
        /// returns the draw manager's size for the mapped HudWordType.
        /// </summary>
        public static int GetDataSizeByType(PbLocal.JumpWordType jumpWordType,MEntity targetEntity)
        {
            HudWordType hudWordType = HUDWordComponent.GetHudWordTypeByJumpWordType(jumpWordType, targetEntity);
            if (hudWordType == HudWordType.None)
            {
                return 0;
            }
            return MSingleton<ZalnoRel.MBattleHudWord.MBattleHudWordMgr>.singleton.GetDataSizeByType(hudWordType);
        }
        /// <summary>
        /// Plain one-to-one mapping for most types; only MissHurt and NormalHurt depend on the
        /// target, and an unlisted type logs an error and returns None.
        /// </summary>
        private static HudWordType GetHudWordTypeByJumpWordType(PbLocal.JumpWordType jumpWordType, MEntity targetEntity)
        {
            HudWordType hudWordType = HudWordType.None;
            switch (jumpWordType)
            {
                case PbLocal.JumpWordType.AccumulateHurt:
                    hudWordType = HudWordType.Accumulate;
                    break;
                case PbLocal.JumpWordType.CriticalHurt:
                    hudWordType = HudWordType.FriendCrithurt;
                    break;
                case PbLocal.JumpWordType.DropBaseExp:   //base exp(数值)
                    hudWordType = HudWordType.BaseExp;
                    break;
                case PbLocal.JumpWordType.DropJobExp:     //job exp（数值)
                    hudWordType = HudWordType.JobExp;
                    break;
                case PbLocal.JumpWordType.AbsorbHurt:    //伤害吸收（数值）
                    hudWordType = HudWordType.Absorbhurt;
                    break;
                case PbLocal.JumpWordType.MissHurt:       //miss(文字)
                    // A null target logs an error and falls back to the enemy variant instead of
                    // failing.
                    if (targetEntity == null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("{0}'s targetEntity is null", jumpWordType);
                        hudWordType = HudWordType.EnemyMiss;
                        break;
                    }

                    if (targetEntity.IsRole)
                    {
                        hudWordType = HudWordType.PlayerMiss;
                    }
                    else
                    {
                        hudWordType = HudWordType.EnemyMiss;
                    }
                    break;
                case PbLocal.JumpWordType.NormalHurt:      //普通伤害（数值）
                    if (targetEntity == null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("{0}'s targetEntity is null", jumpWordType);
                        hudWordType = HudWordType.EnemyHurt;
                        break;
                    }
                    else if ((!MSingleton<MGameContext>.singleton.IsGameEditorMode &&
                              MSingleton<MPlayerInfo>.singleton.IsInSameTeam(targetEntity.UID)) ||
                             (MSingleton<MPlayerInfo>.singleton.IsWatchWar && MSingleton<MPlayerInfo>.singleton.WatchFocusPlayerId == targetEntity.UID))
                    {
                        hudWordType = HudWordType.PlayerHurt;
                    }
                    else
                    {
                        hudWordType = HudWordType.EnemyHurt;
                    }
                    break;
                case PbLocal.JumpWordType.ReplyLife:    //回血（数值）
                    hudWordType = HudWordType.Hprecover;
                    break;
                case PbLocal.JumpWordType.ImmuneHurt:    // 免疫伤害 （免疫字样）
                    hudWordType = HudWordType.Hurtexemption;
                    break;
                case PbLocal.JumpWordType.BuffSpRecover:   //状态回复sp（数值）
                    hudWordType = HudWordType.SpRecover;
                    break;
                case PbLocal.JumpWordType.BuffHpRecover:   //状态回复hp（数值）
                    hudWordType = HudWordType.HpRecover;
                    break;
                case PbLocal.JumpWordType.HurtBlock:  // 伤害反弹
                    hudWordType = HudWordType.HurtBlock;
                    break;
                case PbLocal.JumpWordType.AttrAddition: //属性增益
                    hudWordType = HudWordType.AttrAddition;
                    break;
                case PbLocal.JumpWordType.AttrAddition25:
                    hudWordType = HudWordType.AttrAddition25;
                    break;
                case PbLocal.JumpWordType.AttrAddition50:
                    hudWordType = HudWordType.AttrAddition50;
                    break;
                case PbLocal.JumpWordType.AttrAddition75:
                    hudWordType = HudWordType.AttrAddition75;
                    break;
                case PbLocal.JumpWordType.AttrAddition100:
                    hudWordType = HudWordType.AttrAddition100;
                    break;
                case PbLocal.JumpWordType.AttrReduce: //属性减益
                    hudWordType = HudWordType.AttrReduce;
                    break;
                case PbLocal.JumpWordType.AttrReduce25:
                    hudWordType = HudWordType.AttrReduce25;
                    break;
                case PbLocal.JumpWordType.AttrReduce50:
                    hudWordType = HudWordType.AttrReduce50;
                    break;
                case PbLocal.JumpWordType.AttrReduce75:
                    hudWordType = HudWordType.AttrReduce75;
                    break;
                case PbLocal.JumpWordType.AttrReduce100:
                    hudWordType = HudWordType.AttrReduce100;
                    break;

                case PbLocal.JumpWordType.SonicBlow:
                    hudWordType = HudWordType.SonicBlow;
                    break;
                default:
                    MSingleton<MDebug>.singleton.AddErrorLogF("trans to hudwordtype not handle jumpWordType:{0}", jumpWordType);
                    break;

            }
            return hudWordType;
        }

        private bool IsAccumulate(PbLocal.JumpWordType jumpWordType)
        {
            return (jumpWordType == PbLocal.JumpWordType.AccumulateHurt);
        }

        /// <summary>
        /// Decides from the viewer's hit-number setting whether a word for this relation is shown;
        /// it relies on EPlayerRelation values being ordered, so "&gt;=" keeps the given relation
        /// and every relation above it.
        /// </summary>
        private static bool IsCanShow(EPlayerRelation playerRelation)
        {
            if (MGameContext.singleton.IsGameEditorMode)
            {
                return true;
            }

            // When the dungeon type is 18, every word is hidden, whatever the relation.
            if (null !=  MPlayerInfo.singleton.PlayerDungeonsInfo
                && 18 == MPlayerInfo.singleton.PlayerDungeonsInfo.DungeonType) // 搬砖只显示自己的
            {
                return false;
            }

            switch (MPlayerSetting.singleton.HitNumType)
            {
                case MPlayerSetting.EHitNumType.Mine:
                    return playerRelation >= EPlayerRelation.Self;
                case MPlayerSetting.EHitNumType.Team:
                    // Under the Team setting, spectating lowers the threshold from Team to Enemy,
                    // so more relations pass.
                    if (MSingleton<MPlayerInfo>.singleton.IsWatchWar)
                    {
                        return playerRelation >= EPlayerRelation.Enemy;
                    }
                    else
                    {
                        return playerRelation >= EPlayerRelation.Team;
                    }
                case MPlayerSetting.EHitNumType.All:
                    return true;
            }

            // A setting value not listed above is logged and treated as visible.
            MSingleton<MDebug>.singleton.AddErrorLogF("don't handle type:{0}", MPlayerSetting.singleton.HitNumType);
            return true;
        }

        private void DoHudWordEvent()
        {
            for (int i = 0; i < HUD_WORD_TYPE_COUNT; i++)
            {
                if (_jumpWordQueue[i].Count < 1)
                {
                    continue;
                }
                // The args were cloned in onHudWordEvent, so this component owns them and recycles
                // them right after drawing.
                var args = _jumpWordQueue[i].Dequeue();
                jumpWord(args);
                args.Recycle();
            }
        }

        /// <summary>
        /// 把伤害、治疗的目标加入显示队列
        /// </summary>
        private void jumpWord(MJumpWordArgs jumpWordArgs)
        {
            var jumpWordType = jumpWordArgs.eJumpWordType;
            // The hurt direction is negated before it is projected, so the word's direction is the
            // opposite of the stored vector.
            var hurtDir = -jumpWordArgs.HurtDirection;
            var firerHash = jumpWordArgs.firerHash;

            if (!IsCanShow(jumpWordArgs.entityWithPlayerRelation))
            {
                return;
            }
            // The special-hiding filter applies only while the host entity is actually invisible.
            // It keeps only types strictly between HurtTypeBegin and HurtTypeEnd, and drops
            // those for Other relations.
            if (Entity.GetAttr(TALNEVEX.AttrType.AttrSpecialHiding) > 0 && !Entity.IsVisible)
            {
                //特殊隐身
                if (jumpWordType <= PbLocal.JumpWordType.HurtTypeBegin || jumpWordType >= PbLocal.JumpWordType.HurtTypeEnd) return;
                if (jumpWordArgs.entityWithPlayerRelation == EPlayerRelation.Other) return;
            }

            // The word starts at the entity's height above its position.
            Vector3 offset = new Vector3(0, Entity.Height, 0);
            Vector3 worldPos = Entity.Position;
            // Both the entity point and the point shifted by the hurt direction are projected into
            // UI space, and their difference gives the on-screen direction for the draw.
            Vector3 dir = HUDWordComponent.TransMainCameraToUICamera(worldPos + hurtDir) - HUDWordComponent.TransMainCameraToUICamera(worldPos);
            // The pooled draw data is filled here and returned to the pool at the end of this
            // method, after AddDraw has been called.
            var drawData = MActionObjectPool<ZalnoRel.MBattleHudWord.AddDrawData>.Get();
            drawData.type = GetHudWordTypeByJumpWordType(jumpWordType, Entity);
            drawData.curvePosID = jumpWordArgs.CurvePosID;
            drawData.originWorldPos = worldPos;
            drawData.entity = Entity;
            drawData.originOffset = offset;
            drawData.originDir = dir;
            drawData.context = jumpWordArgs.JumpWord;
            // The priority level comes from both the viewer relation and the resolved HudWordType.
            drawData.maxPriorityLevel = MDisplayPriorityLevelMgr.singleton.GetJumpWordPriorityLevel(jumpWordArgs.entityWithPlayerRelation, drawData.type);
            bool isAccumulate = IsAccumulate(jumpWordType);
            // 如果不是合并成一个显示的飘字 不用缓存下来了
            if (!isAccumulate)
            {
                MSingleton<ZalnoRel.MBattleHudWord.MBattleHudWordMgr>.singleton.AddDraw(drawData, null);
            }
            else
            {
                List<int> oldSignMarkList;
                // An earlier accumulated word from the same firer is removed on screen by its
                // marks, and its list goes back to the pool before the new total is drawn.
                if (_dictAccumulate.TryGetValue(firerHash, out oldSignMarkList))
                {
                    MSingleton<ZalnoRel.MBattleHudWord.MBattleHudWordMgr>.singleton.RemoveDrawByList(oldSignMarkList);
                    MListPool<int>.Release(oldSignMarkList);
                    _dictAccumulate.Remove(firerHash);
                }
                List<int> newSignMarkList = MListPool<int>.Get();
                MSingleton<ZalnoRel.MBattleHudWord.MBattleHudWordMgr>.singleton.AddDraw(drawData, newSignMarkList);
                // The mark list is stored for the firer only when AddDraw filled it; an empty list
                // goes straight back to the pool, so the dictionary never holds empty lists.
                if (newSignMarkList.Count > 0)
                {
                    _dictAccumulate.Add(firerHash, newSignMarkList);
                }
                else
                {
                    MListPool<int>.Release(newSignMarkList);
                }
            }
            MActionObjectPool<ZalnoRel.MBattleHudWord.AddDrawData>.Release(drawData);
        }

        /// <summary>
        /// Clones the event so the queued copy is owned here; PlayerHurt is drawn immediately and
        /// recycled, bypassing the interval, while every other type waits for the next tick.
        /// </summary>
        private void onHudWordEvent(IEventArg args)
        {
            var e = args.Clone() as MJumpWordArgs;
            var type = (int)GetHudWordTypeByJumpWordType(e.eJumpWordType, Entity);
            if (_jumpWordQueue[type] == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0}：这个type不存在，请检查HudWordType", type);
                return;
            }
            if (type == (int)HudWordType.PlayerHurt)
            {
                jumpWord(e);
                e.Recycle();
                return;
            }
            _jumpWordQueue[type].Enqueue(e);
        }

        /// <summary>
        /// Converts a world point to a point in UI-camera space by going through viewport
        /// coordinates: first worldCamera, then uiCamera.
        /// </summary>
        static public Vector3 TransMainCameraToUICamera(Vector3 pos)
        {
            Vector3 point = worldCamera.WorldToViewportPoint(pos);
            Vector3 posUICamera = uiCamera.ViewportToWorldPoint(point);
            return posUICamera;
        }
    }
}
