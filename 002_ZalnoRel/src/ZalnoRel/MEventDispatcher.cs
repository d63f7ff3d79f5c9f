/*
 * Keeps a callback list per event type and runs that list when an event of the type is fired. A
 * type's list is created on first registration, and null or already present callbacks are ignored.
 */
using System.Collections.Generic;

namespace ZalnoRel
{
    /// <summary>
    /// Listeners by event type. A fired event reaches the listeners registered when it was fired,
    /// in the order they were added; a listener removed during the dispatch is skipped.
    /// </summary>
    public class MEventDispatcher : IEventDispatcher
    {
        private readonly Dictionary<MEventType, List<MEventHandler>> _listeners = new Dictionary<MEventType, List<MEventHandler>>();

        public void AddEventListener(MEventType eventType, MEventHandler eventHandler)
        {
            if (eventHandler == null)
                return;
            List<MEventHandler> list;
            if (!_listeners.TryGetValue(eventType, out list))
            {
                list = new List<MEventHandler>();
                _listeners.Add(eventType, list);
            }
            // Delegate equality applies here, so the same method on the same target is stored once
            // and adding it again does nothing.
            if (!list.Contains(eventHandler))
                list.Add(eventHandler);
        }

        public void RemoveEventListener(MEventType eventType, MEventHandler eventHandler)
        {
            List<MEventHandler> list;
            if (_listeners.TryGetValue(eventType, out list))
                list.Remove(eventHandler);
        }

        public void FireEvent(MEventType eventType, IEventArg args)
        {
            List<MEventHandler> list;
            if (!_listeners.TryGetValue(eventType, out list) || list.Count == 0)
                return;
            // Handlers may add or remove listeners while running, and iterating this copy keeps
            // those changes from breaking the loop.
            var snapshot = list.ToArray();
            for (int i = 0; i < snapshot.Length; i++)
            {
                // Each check scans the list, so dispatch cost grows with the square of the
                // listener count.
                if (list.Contains(snapshot[i]))
                    snapshot[i].Invoke(args);
            }
        }

        public void ClearAll()
        {
            // Only the dictionary is emptied. A dispatch already under way keeps its own list, so
            // its remaining listeners still run.
            _listeners.Clear();
        }
    }
}
