/*
 * A contract for adding, removing and firing listeners keyed by MEventType, plus a callback
 * delegate that takes an IEventArg.
 */
namespace ZalnoRel
{
    public delegate void EventCallbackHandler(IEventArg e);

    public interface IEventDispatcher
    {
        void AddEventListener(MEventType eventType, MEventHandler eventHandler);
        void RemoveEventListener(MEventType eventType, MEventHandler eventHandler);
        void FireEvent(MEventType eventType, IEventArg args);
    }
}
