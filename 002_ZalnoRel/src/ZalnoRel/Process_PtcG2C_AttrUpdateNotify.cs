/*
 * Applies a server attribute update to the local player. If there is no player, or the packet
 * names another entity, a warning is logged and nothing else happens. Source type 0 clears the
 * attributes and reapplies the whole list. Any other source type applies the list on top of the
 * current values and forwards per-attribute increments to Lua. Both paths then reconcile the state
 * machine with the resulting HP.
 */
using System.Collections.Generic;
using TALNEVEX;
using MoonCommonLib;
using ROGameLibs;
using AttrType = TALNEVEX.AttrType;
using AttrCompareInfo = TALNEVEX.AttrCompareInfo;

namespace ZalnoRel
{
	// Token: 0x02001AAC RID: 6828
	internal class Process_PtcG2C_AttrUpdateNotify
	{
		// Token: 0x06004667 RID: 18023 RVA: 0x002062CC File Offset: 0x002044CC
		public static void Process(PtcG2C_AttrUpdateNotify roPtc)
		{
			MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
			if (playerEntity == null)
			{
				MSingleton<MDebug>.singleton.AddWarningLog("Player is null");
				return;
			}
			if (roPtc.Data.EntityId != playerEntity.UID)
			{
				MSingleton<MDebug>.singleton.AddWarningLog("entity id is not equal");
				return;
			}
			if (roPtc.Data.SourceType == 0)
			{
				playerEntity.AttrComp.ClearAttr();
				// The pooled dictionary goes back to the pool right after OnStateSync, so that
				// call must not keep a reference to it.
				Dictionary<AttrType, int> dictionary = MDictionaryPool<AttrType, int>.Get();
				for (int i = 0; i < roPtc.Data.AttrList.Count; i++)
				{
					AttrCompareInfo attrCompareInfo = roPtc.Data.AttrList[i];
					// Dictionary.Add throws on a repeated attribute type, so the list must hold
					// each type only once.
					dictionary.Add((AttrType)attrCompareInfo.AttrType, attrCompareInfo.CurValue);
				}
				playerEntity.AttrComp.OnStateSync(dictionary);
				MDictionaryPool<AttrType, int>.Release(dictionary);
				// If HP is at or below zero after a full resync and the state machine is not
				// already dead, a dead event typed AlreadyDead is fired.
				if (playerEntity.AttrComp.HP <= 0 && playerEntity.Machine.Current.SelfState != StateDefine.kStateDead)
				{
					MDeadEventArgs @event = MEventPool<MDeadEventArgs>.GetEvent();
					@event.deadType = DeadType.AlreadyDead;
					MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Dead, playerEntity, @event);
				}
			}
			else
			{
				Dictionary<AttrType, int> dictionary2 = MDictionaryPool<AttrType, int>.Get();
				for (int j = 0; j < roPtc.Data.AttrList.Count; j++)
				{
					AttrCompareInfo attrCompareInfo2 = roPtc.Data.AttrList[j];
					dictionary2.Add((AttrType)attrCompareInfo2.AttrType, attrCompareInfo2.CurValue);
				}
				playerEntity.AttrComp.OnStateSync(dictionary2);
				MDictionaryPool<AttrType, int>.Release(dictionary2);
				Dictionary<int, int> dictionary3 = MDictionaryPool<int, int>.Get();
				for (int k = 0; k < roPtc.Data.AttrList.Count; k++)
				{
					AttrCompareInfo attrCompareInfo3 = roPtc.Data.AttrList[k];
					// This second map carries IncrValue rather than CurValue, keyed by the
					// attribute type cast to int.
					dictionary3.Add((int)attrCompareInfo3.AttrType, attrCompareInfo3.IncrValue);
				}
				if (roPtc.Data.SourceType == 1)
				{
					// Source 1 passes true and source 2 passes false. Any other non-zero source
					// still builds and releases this map but makes no Lua call.
					MSingleton<MGame>.singleton.LuaEngine.CallFunc<Dictionary<int, int>, bool>("ModuleMgr.RoleInfoMgr.OnShowRoleAttrChange", dictionary3, true);
				}
				else if (roPtc.Data.SourceType == 2)
				{
					MSingleton<MGame>.singleton.LuaEngine.CallFunc<Dictionary<int, int>, bool>("ModuleMgr.RoleInfoMgr.OnShowRoleAttrChange", dictionary3, false);
				}
				MDictionaryPool<int, int>.Release(dictionary3);
			}
			// Runs after either branch: a player still flagged dead but with positive HP is forced
			// back to the default state.
			if (playerEntity.IsDead && playerEntity.AttrComp.HP > 0)
			{
				playerEntity.Machine.ForceToDefault();
			}
		}
	}
}
