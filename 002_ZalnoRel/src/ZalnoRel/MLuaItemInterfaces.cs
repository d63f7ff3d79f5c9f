/*
 * Turns item and experience changes into game events: collection and dungeon-drop notices go out
 * as global events, a fishing result goes to the player entity, and experience gains become
 * floating jump-word events on the player. Job experience text is shown half a second later
 * through a timer, while base experience fires at once; both end in _jumpWord.
 */
using PbLocal;
using System.Reflection;
using MoonSerializable;
using MoonCommonLib;

using UnityEngine;

namespace ZalnoRel
{
	public class MLuaItemInterfaces
	{
		public const string C_STR_BASE_EXP = "{0}B";
		
		public const string C_STR_JOB_EXP = "{0}J";

		/// <summary>
		/// Held in a static field so every SetTimer call gets the same delegate instance instead of
		/// a new one per call.
		/// </summary>
		public static MTimerMgr.TimerEventHandler _delayJumpWord = delayJumpWord;
		// 打死怪物扣除包裹时派发的收集事件
		public static void SendCollectionEvent()
		{
			MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Gather_ItemChange, null);
		}

        public static void SendBigFishEvent(bool bigFish)
        {
            MPlayerFishResultChangeEventArgs pEvt = MEventPool<MPlayerFishResultChangeEventArgs>.GetEvent();
            pEvt.isBigfish = bigFish;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_FishingFishResult, MSingleton<MEntityMgr>.singleton.PlayerEntity, pEvt);
        }

		public static void CreateDropItemEntities(int itemTId, int diffValue)  //掉落烟花爆竹或五子棋等
		{
			ItemUpdateDiffData pEvt = MEventPool<ItemUpdateDiffData>.GetEvent();
			pEvt._itemTID = itemTId;
			pEvt._diffValue = diffValue;
			// MPlayerDungeonsInfo.onDropDungeonsItem handles this event inside a dungeon and
			// spawns _diffValue drops of item _itemTID.
			MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnDungeonsItemDrop, pEvt);
		}

        public static void JumpWordOnJobExp(long diffValue)
        {
            // For example, a diffValue of 120 becomes "120J".
            string str = string.Format(C_STR_JOB_EXP, diffValue);

            MSingleton<MTimerMgr>.singleton.SetTimer(0.5f, _delayJumpWord, str);
        }
        public static void JumpWordOnBaseValue(long diffValue)
        {
            string str = string.Format(C_STR_BASE_EXP, diffValue);
            _jumpWord(JumpWordType.DropBaseExp, str);
        }
        public static void delayJumpWord(uint token, object[] arg)
        {
            if (arg.Length == 0)
                return;

            // The 'as' cast gives null when the first argument is not a string.
            string str = arg[0] as string;

            _jumpWord(JumpWordType.DropJobExp, str);
        }
        public static void _jumpWord(JumpWordType wordType, string str)
        {
            MJumpWordArgs pEvt = MEventPool<MJumpWordArgs>.GetEvent();
            pEvt.eJumpWordType = wordType;
            pEvt.JumpWord = str;
            pEvt.entityWithPlayerRelation = EPlayerRelation.Team_Friend | EPlayerRelation.Other_Friend;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_JumpWord, MSingleton<MEntityMgr>.singleton.PlayerEntity, pEvt);
        }
	}
}
