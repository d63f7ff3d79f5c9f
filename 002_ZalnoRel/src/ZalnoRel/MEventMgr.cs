/*
 * Routes MEventType events to a given dispatcher or to one shared global dispatcher, either now or
 * through MTimerMgr. A delayed event's type, dispatcher and argument ride along as timer
 * parameters until OnDelay fires them; a null dispatcher there means global. Pending timer tokens
 * are tracked so that Clear and CancelDelayEvent can kill them. Each MEventPool type registers its
 * Clear here on first use, so Clear can empty every pool at once.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Fires events at a dispatcher (an entity, a model...) or at the global listeners, now or after
    /// a delay. The argument of a fired event is recycled once every listener has run, so a listener
    /// that keeps it clones it.
    /// </summary>
    public class MEventMgr : MSingleton<MEventMgr>
    {
        public delegate void EventPoolClear();

        /// <summary>
        /// Holds the global listeners; an event fired at a dispatcher goes only to that dispatcher,
        /// not here.
        /// </summary>
        private readonly MEventDispatcher _global = new MEventDispatcher();
        private readonly List<EventPoolClear> _pools = new List<EventPoolClear>();
        private readonly HashSet<uint> _delayTokens = new HashSet<uint>();
        /// <summary>
        /// Built once in the constructor so every SetTimer call gets the same delegate instead of a
        /// new one per call.
        /// </summary>
        private readonly MTimerMgr.TimerEventHandler _onDelay;

        public MEventMgr()
        {
            _onDelay = OnDelay;
        }

        public override void Uninit()
        {
            Clear();
            base.Uninit();
        }

        public void FireEvent(MEventType eventType, IEventDispatcher dispatcher, IEventArg args = null)
        {
            // args is recycled even when dispatcher is null, so the caller must not use it after
            // this call.
            if (dispatcher != null)
                dispatcher.FireEvent(eventType, args);
            if (args != null)
                args.Recycle();
        }

        public void LuaFireEvent(MEventType eventType, IEventDispatcher dispatcher, params object[] param)
        {
            FireEvent(eventType, dispatcher, null);
        }

        public void FireGlobalEvent(MEventType eventType, IEventArg args = null)
        {
            _global.FireEvent(eventType, args);
            if (args != null)
                args.Recycle();
        }

        public void LuaFireGlobalEvent(MEventType eventType, params object[] param)
        {
            FireGlobalEvent(eventType, null);
        }

        public void RegisterGlobalEvent(MEventType eventType, MEventHandler handler)
        {
            _global.AddEventListener(eventType, handler);
        }

        public void RemoveGlobalEvent(MEventType eventType, MEventHandler handler)
        {
            _global.RemoveEventListener(eventType, handler);
        }

        public uint FireEventDelay(MEventType eventType, IEventDispatcher dispatcher, float delay, IEventArg args = null)
        {
            // eventType, dispatcher and args become param[0], param[1] and param[2] of OnDelay.
            // args stays out of the pool until the timer fires.
            uint token = MSingleton<MTimerMgr>.singleton.SetTimer(delay, _onDelay, eventType, dispatcher, args);
            _delayTokens.Add(token);
            return token;
        }

        public uint FireGlobalEventDelay(MEventType eventType, float delay, IEventArg args = null)
        {
            // The null dispatcher is what makes OnDelay fire the event globally.
            return FireEventDelay(eventType, null, delay, args);
        }

        public void CancelDelayEvent(uint token)
        {
            // Only tokens still pending are killed; a token that has already fired, or one never
            // issued here, is ignored.
            if (_delayTokens.Remove(token))
                MSingleton<MTimerMgr>.singleton.KillTimer(token);
        }

        public void CancelDelayGlobalEvent(uint token)
        {
            CancelDelayEvent(token);
        }

        public void RegisterEventPool(EventPoolClear clear)
        {
            // Duplicates are skipped, so each pool's Clear runs once per Clear call.
            if (clear != null && !_pools.Contains(clear))
                _pools.Add(clear);
        }

        /// <summary>
        /// Drops the global listeners, the pending delayed events and every pooled argument.
        /// </summary>
        public void Clear()
        {
            _global.ClearAll();
            foreach (var token in _delayTokens)
                MSingleton<MTimerMgr>.singleton.KillTimer(token);
            _delayTokens.Clear();
            for (int i = 0; i < _pools.Count; i++)
                _pools[i]();
        }

        private void OnDelay(uint token, params object[] param)
        {
            // The token is dropped first, since the timer has fired and is no longer pending.
            _delayTokens.Remove(token);
            var eventType = (MEventType)param[0];
            var dispatcher = param[1] as IEventDispatcher;
            var args = param[2] as IEventArg;
            // Recycling of args happens inside FireEvent or FireGlobalEvent.
            if (dispatcher != null)
                FireEvent(eventType, dispatcher, args);
            else
                FireGlobalEvent(eventType, args);
        }
    }
}
