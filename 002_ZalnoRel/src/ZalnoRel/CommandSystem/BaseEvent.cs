/*
 * Bridges a global engine event to command-block triggers. Each subclass names its event type and
 * fills a pooled dictionary from the event's argument. HandleEvent then fires triggers under the
 * event name with that dictionary and returns it to the pool.
 */
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel.CommandSystem
{
    public abstract class BaseEvent
    {
        private MEventHandler _handler;

        public abstract string EventName { get; }
        public abstract MEventType EvnetType { get; }

        public abstract void SetArgs(IEventArg eventArg, Dictionary<string, object> args);

        public BaseEvent()
        {
            // One delegate is kept so RemoveEvent passes the same instance RegistEvent added.
            _handler = new MEventHandler(HandleEvent);
        }

        public void RegistEvent()
        {
            MEventMgr.singleton.RegisterGlobalEvent(EvnetType, _handler);
        }

        public void RemoveEvent()
        {
            MEventMgr.singleton.RemoveGlobalEvent(EvnetType, _handler);
        }

        public void HandleEvent(IEventArg eventArgs)
        {
            Dictionary<string, object> args = MDictionaryPool<string, object>.Get();
            SetArgs(eventArgs, args);
            CommandBlockTriggerManager.Trigger(EventName, args);
            MDictionaryPool<string, object>.Release(args);
        }
    }
}
