/*
 * Groups the scene triggers built from one group's data and forwards group-level control to them.
 * Init creates one pooled trigger per entry, dropping any whose Init fails, and then fires a start
 * event on the group's own dispatcher. Adding or removing a listener also registers or removes the
 * global scene-reset handler when any member trigger is resettable. That reset handler calls
 * Reset, which rebuilds only the triggers whose data allows it. Start, Stop and Release apply to
 * every trigger in the list.
 */
using System.Collections.Generic;
using PbLocal;
using MoonCommonLib;

namespace ZalnoRel
{
    // 场景触发器的组
    public class MSceneTriggerGroup : IActionObjectPool, IEventDispatcher
    {
        /// <summary>
        /// Holds only the triggers that initialised successfully.
        /// </summary>
        List<MSceneTrigger> _list = new List<MSceneTrigger>();
        MEventDispatcher _eventDispatcher = new MEventDispatcher();
        PbLocal.MCSceneTriggerGroupData _data = null;

        /// <summary>
        /// Created once in Init, so the same delegate instance is used for global registration and
        /// removal.
        /// </summary>
        MEventHandler _onTriggerGroupReset;

        /// <summary>
        /// Reports -1 when the group has no data, before Init or after Release.
        /// </summary>
        public int Id { get { return _data != null ? _data.Id : -1; } }
        public PbLocal.MCSceneTriggerGroupData data { get { return _data; } }

        public void Destory()
        {
        }

        public void Get()
        {
        }

        public void Release()
        {
            for (int i = 0, max = _list.Count; i < max; ++i)
            {
                // Each trigger goes back to its pool, and its own Release clears its timings and
                // results.
                MActionObjectPool<MSceneTrigger>.Release(_list[i]);
            }
            _data = null;
            _list.Clear();
            _eventDispatcher.ClearAll();
        }

        public void AddEventListener(MEventType eventType, MEventHandler eventHandler)
        {
            _eventDispatcher.AddEventListener(eventType, eventHandler);

            // The global reset handler is registered only if at least one trigger has the Reset
            // flag set.
            if (CanReset())
                MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_TriggerSceneReset, _onTriggerGroupReset);
        }

        public void FireEvent(MEventType eventType, IEventArg args)
        {
            _eventDispatcher.FireEvent(eventType, args);
        }

        public void RemoveEventListener(MEventType eventType, MEventHandler eventHandler)
        {
            _eventDispatcher.RemoveEventListener(eventType, eventHandler);

            // Uses the same check as registration, so the handler is removed under the same
            // condition it was added.
            if (CanReset())
                MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_TriggerSceneReset, _onTriggerGroupReset);
        }

        internal bool Init(MCSceneTriggerGroupData data, bool toServer)
        {
            _data = data;
            // The handler must exist before any listener is added.
            _onTriggerGroupReset = new MEventHandler(onTriggerGroupReset);

            for (int i = 0, max = data.Triggers.Count; i < max; ++i)
            {
                // The index passed is the position in the data list, so a trigger that fails to
                // initialise leaves a gap in the stored indices.
                createTrigger(i, data.Triggers[i], toServer);
            }

            MSceneTriggerArgs msceneTriggerArgs = MEventPool<MSceneTriggerArgs>.GetEvent();
            // Fired on the group's own dispatcher, so only listeners added before Init receive it.
            FireEvent(MEventType.MEvent_TriggerGroupEventStart, msceneTriggerArgs);
            return true;
        }

        void createTrigger(int i, PbLocal.MCSceneTriggerData mSceneTriggerData, bool toServer)
        {
            MSceneTrigger trigger = MActionObjectPool<MSceneTrigger>.Get();
            // A trigger whose data has no main timings and no results returns false and goes
            // straight back to the pool.
            if (!trigger.Init(this, i, mSceneTriggerData, toServer))
            {
                MActionObjectPool<MSceneTrigger>.Release(trigger);
                return;
            }

            _list.Add(trigger);
        }


        void onTriggerGroupReset(IEventArg args)
        {
            Reset();
        }
        bool CanReset()
        {
            // True if any trigger is resettable. An empty group returns false.
            bool reset = false;
            for (int i = 0, max = _list.Count; i < max; ++i)
            {
                reset |= _list[i].CanReset();
            }
            return reset;
        }

        public void Reset()
        {
            for (int i = 0, max = _list.Count; i < max; ++i)
            {
                // Non-resettable triggers keep their current count and phase.
                if (_list[i].CanReset())
                {
                    _list[i].Reset();
                }
            }
        }

        public void Start()
        {
            for (int i = 0, max = _list.Count; i < max; ++i)
            {
                _list[i].Start();
            }
        }

        public void Stop()
        {
            for (int i = 0, max = _list.Count; i < max; ++i)
            {
                _list[i].Stop();
            }
        }
    }
}
