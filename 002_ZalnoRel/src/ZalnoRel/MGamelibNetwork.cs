/*
 * Dispatches network events from the native game library to callbacks registered per event type
 * and entity UUID. Each Update first compacts away listeners removed since the last call, then
 * reads the current event list and calls every valid callback whose type and UUID match the event.
 * Removal only marks an entry invalid, so callbacks can add or remove listeners during dispatch
 * without shifting the list being walked. Compaction returns the pooled entries, lists and
 * dictionaries to their pools.
 */
using System.Collections.Generic;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class MGamelibNetwork : MSingleton<MGamelibNetwork>
	{
		/// <summary>
		/// Static cache of the two event lists, indexed by the proxy's current buffer index. Each
		/// slot is fetched once and reused afterwards.
		/// </summary>
		static ROList[] netEventVector = new ROList[2];

		public void Update()
		{
			ModifyRemoveEvent();
			int currIndex = ROGameProxy.GetCurrentEventListIndex();
			// The first visit to an index only fetches its list. Later visits ask the proxy to
			// clear and switch buffers, and then the cached list for the index read above is
			// iterated.
			if (null == netEventVector[currIndex])
			{
				netEventVector[currIndex] = ROGameProxy.GetNetEvents();
			}
			else
			{
				ROGameProxy.NetEventClearListAndSwitchBuffer();
			}
			ROList netEvents = netEventVector[currIndex];
			if (null == netEvents)
			{
				return;
			}
			netEvents.SetIterator(ROList.ListStartDirect.kStartFromHead);
			uint pTotal = netEvents.Size();
			for (uint i = 0u; i < pTotal; ++i)
			{
				// Each event wrapper goes back to its pool after its callbacks run, so a reference
				// kept by a callback later points at a pooled object.
				var netEvent = RONetEvent.GetFromPool(netEvents.GetNext().getPtr(), false);
				NetEventEnum evtType = netEvent.GetEventID();
				if (RegisterEntityROEventFactory.TryGetValue(evtType, out var dictionary))
				{
					ulong uuid = netEvent.GetEntityUUID();
					// Only exact UUID matches fire. A listener registered with the default 0
					// receives only events whose UUID is 0.
					if (dictionary.TryGetValue(uuid, out var list))
					{
						// Count is read again on each pass, so a listener that a callback adds
						// during dispatch also runs for the current event.
						for(int m = 0; m < list.Count; ++m)
						{
							var netEventInfo = list[m];
							if (netEventInfo.isValid)
							{
								netEventInfo.action(netEvent);
							}
						}
					}
				}
				netEvent.ReturnPool();
			}
		}

		/// <summary>
		/// Maps event type to entity UUID to listener entries. The inner dictionaries and lists
		/// come from pools and go back to them in ModifyRemoveEvent once they are empty.
		/// </summary>
		private Dictionary<NetEventEnum, Dictionary<ulong, List<MNetEventInfo>>> RegisterEntityROEventFactory = new Dictionary<NetEventEnum, Dictionary<ulong, List<MNetEventInfo>>>(MEnum2IntInstance.NetEventEnum);
		/// <summary>
		/// The duplicate check ignores entries already marked invalid. Re-adding a callback removed
		/// since the last Update therefore succeeds and creates a fresh entry.
		/// </summary>
		public void AddEventListener(NetEventEnum evtType, System.Action<RONetEvent> callbackAction, ulong uuid = 0)
		{
			if (null == callbackAction)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("callback is null by evtType:{0}|uuid:{1}", evtType, uuid);
				return;
			}
			if (!RegisterEntityROEventFactory.TryGetValue(evtType, out var dictionary))
			{
				dictionary = MDictionaryPool<ulong, List<MNetEventInfo>>.Get();
				RegisterEntityROEventFactory.Add(evtType, dictionary);
			}
			List<MNetEventInfo> list;
			if (!dictionary.TryGetValue(uuid, out list))
			{
				list = MListPool<MNetEventInfo>.Get();
				dictionary.Add(uuid, list);
			}
			else
			{
				foreach(var netEventInfo in list)
				{
					if (netEventInfo.action == callbackAction && netEventInfo.isValid)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("repeat add callback by evtType:{0}|uuid:{1}|callback:{2}", evtType, uuid, callbackAction.GetType().ToString());
						return;
					}
				}
			}
			var eventInfo = MActionObjectPool<MNetEventInfo>.Get();
			eventInfo.isValid = true;
			eventInfo.action = callbackAction;
			list.Add(eventInfo);
		}

		/// <summary>
		/// Marks the first valid matching entry invalid instead of removing it. logError ends true
		/// when a valid match exists, and the error is logged only when no match exists.
		/// </summary>
		public void RemoveEventListener(NetEventEnum evtType, System.Action<RONetEvent> callbackAction, ulong uuid = 0)
		{
			if (null == callbackAction)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("callback is null by evtType:{0}|uuid:{1}", evtType, uuid);
				return;
			}
			if (RegisterEntityROEventFactory.TryGetValue(evtType, out var dictionary))
			{
				if (dictionary.TryGetValue(uuid, out var list))
				{
					bool logError = false;
					foreach (var netEventInfo in list)
					{
						if (netEventInfo.isValid && netEventInfo.action == callbackAction)
						{
							logError = true;
							break;
						}
					}
					if (!logError)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("repeat remove callback by evtType:{0}|uuid:{1}|callback:{2}", evtType, uuid, callbackAction.GetType().ToString());
					}
					foreach (var netEventInfo in list)
					{
						if (netEventInfo.isValid && netEventInfo.action == callbackAction)
						{
							netEventInfo.isValid = false;
							break;
						}
					}
				}
				else
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("uuid don't exist by evtType:{0}|uuid:{1}|callback:{2}", evtType, uuid, callbackAction.GetType().ToString());
				}
			}
			else
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("evtType don't exist by evtType:{0}|uuid:{1}|callback:{2}", evtType, uuid, callbackAction.GetType().ToString());
			}
		}

		/// <summary>
		/// Compacts each listener list in place and keeps the valid entries in order. Example: [A
		/// valid, B invalid, C valid] releases B, moves C to index 1, and removes the tail from
		/// index 2. Emptied UUIDs and event types are collected first and removed after their
		/// loops, because a Dictionary cannot be changed while it is being enumerated.
		/// </summary>
		private void ModifyRemoveEvent()
		{
			var removeEvents = MListPool<NetEventEnum>.Get();
			//删除无效监听
			foreach(var keyValue in RegisterEntityROEventFactory)
			{
				var entities = keyValue.Value;
				var removeUUIDs = MListPool<ulong>.Get();
				foreach(var keyValue1 in entities)
				{
					var netEventInfos = keyValue1.Value;
					// unValid is the next write position, and at the end it is the number of kept
					// entries.
					int unValid = 0;
					int totalCount = netEventInfos.Count;
					for(int i = 0; i < totalCount; ++i)
					{
						var eventInfo = netEventInfos[i];
						if (eventInfo.isValid)
						{
							if (unValid != i)
							{
								netEventInfos[unValid] = eventInfo;
							}
							++unValid;
						}
						else
						{
							MActionObjectPool<MNetEventInfo>.Release(eventInfo);
						}
					}
					netEventInfos.RemoveRange(unValid, totalCount - unValid);
					if (0 == netEventInfos.Count)
					{
						MListPool<MNetEventInfo>.Release(netEventInfos);
						removeUUIDs.Add(keyValue1.Key);
					}
				}
				if(removeUUIDs.Count > 0)
				{
					foreach(var uuid in removeUUIDs)
					{
						entities.Remove(uuid);
					}
					if(0 == entities.Count)
					{
						MDictionaryPool<ulong, List<MNetEventInfo>>.Release(entities);
						removeEvents.Add(keyValue.Key);
					}
				}
				MListPool<ulong>.Release(removeUUIDs);
			}
			if(removeEvents.Count > 0)
			{
				foreach(var evtType in removeEvents)
				{
					RegisterEntityROEventFactory.Remove(evtType);
				}
			}
			MListPool<NetEventEnum>.Release(removeEvents);
		}

		/// <summary>
		/// Pooled listener record. isValid false means the entry is waiting to be removed at the
		/// next compaction.
		/// </summary>
		private class MNetEventInfo : IActionObjectPool
		{
			public bool isValid = false;
			public System.Action<RONetEvent> action = null;

			public void Destory()
			{
				isValid = false;
				action = null;
			}

			public void Get()
			{

			}

			public void Release()
			{

			}
		}
	}
}
