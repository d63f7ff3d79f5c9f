/*
 * Keeps named script triggers grouped by event name and fires every trigger of an event through
 * Trigger. Triggers come from a pool and are indexed twice: by name, for replacement and removal,
 * and by event, for firing. While Trigger walks a list, adds and removes are queued, and they are
 * applied at the start of the next Trigger call for any event.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    public class CommandBlockTriggerManager
    {
        private static readonly Dictionary<string, List<CommandTrigger>> GlobalTriggerDict =
            new Dictionary<string, List<CommandTrigger>>();

        private static readonly Dictionary<string, CommandTrigger> Name2TriggerDict =
            new Dictionary<string, CommandTrigger>();

        /// <summary>
        /// Registers every trigger event type from CommandConst and clears the name table.
        /// </summary>
        internal static void Init()
        {
            foreach ( var trigger in CommandConst.TriggerEventList )
            {
                trigger.RegistEvent();
            }
            Name2TriggerDict.Clear();
        }

        internal static void Logout()
        {
            ClearAllTriggers();
        }

        /// <summary>
        /// Each live trigger is in the name table, so it is released and returned to the pool
        /// exactly once before both tables are emptied.
        /// </summary>
        private static void ClearAllTriggers()
        {
            foreach ( var trigger in Name2TriggerDict.Values )
            {
                trigger.Release();
                MCommonObjectPool<CommandTrigger>.Release( trigger );
            }
            Name2TriggerDict.Clear();
            GlobalTriggerDict.Clear();
        }

        internal static void Uninit()
        {
            foreach ( var trigger in CommandConst.TriggerEventList )
            {
                trigger.RemoveEvent();
            }
            ClearAllTriggers();
        }

        /// <summary>
        /// During Trigger the add is queued. Otherwise any trigger with the same name is removed
        /// first, so names stay unique and the dictionary Add below cannot fail on a duplicate.
        /// </summary>
        internal static void AddTrigger( TriggerData triggerData, CommandBlockData blockData )
        {
            if ( _isTriggering )
            {
                TriggerDelayAdd.Add( new Tuple<TriggerData, CommandBlockData>( triggerData, blockData ) );
                return;
            }

            RemoveTrigger( triggerData.TriggerName ); // 相同名字的先移除

            var trigger = MCommonObjectPool<CommandTrigger>.Get();
            trigger.Init( triggerData, blockData );
            Name2TriggerDict.Add( trigger.TriggerName, trigger );

            List<CommandTrigger> triggerList;
            if ( !GlobalTriggerDict.TryGetValue( trigger.EventName, out triggerList ) )
            {
                triggerList = new List<CommandTrigger>();
                GlobalTriggerDict.Add( trigger.EventName, triggerList );
            }

            triggerList.Add( trigger );
        }

        /// <summary>
        /// Removes the trigger from its event list and from the name table, then returns it to the
        /// pool; unknown names are ignored.
        /// </summary>
        internal static void RemoveTrigger( string triggerName )
        {
            if ( _isTriggering )
            {
                TriggerDelayRemove.Add( triggerName );
                return;
            }

            CommandTrigger trigger;
            if ( Name2TriggerDict.TryGetValue( triggerName, out trigger ) )
            {
                List<CommandTrigger> list;
                if ( GlobalTriggerDict.TryGetValue( trigger.EventName, out list ) )
                {
                    list.Remove( trigger );
                }

                Name2TriggerDict.Remove( triggerName );

                trigger.Release();
                MCommonObjectPool<CommandTrigger>.Release( trigger );
            }
        }

        public static void Trigger( string eventName, Dictionary<string, object> args = null )
        {
            // Queued removals are applied before queued adds, whatever order they were requested
            // in; _isTriggering is false here, so both take effect at once.
            foreach ( var triggerName in TriggerDelayRemove )
            {
                RemoveTrigger( triggerName );
            }
            TriggerDelayRemove.Clear();
            foreach ( var dataTuple in TriggerDelayAdd )
            {
                AddTrigger( dataTuple.Item1, dataTuple.Item2 );
            }
            TriggerDelayAdd.Clear();

            List<CommandTrigger> triggerList;
            // An event with no triggers returns here, after the queues have been flushed.
            if ( !GlobalTriggerDict.TryGetValue( eventName, out triggerList ) ) return;

            // The flag is reset even if a trigger throws, so later adds and removes are not left
            // queued.
            _isTriggering = true;
            try
            {
                foreach ( var trigger in triggerList )
                {
                    trigger.Trigger( args );
                }
            }
            finally
            {
                _isTriggering = false;
            }
        }

        /// <summary>
        /// The Lua table is copied into a pooled dictionary that goes back to the pool as soon as
        /// Trigger returns, so triggers should not keep a reference to it.
        /// </summary>
        public static void LuaTrigger( string eventName, LuaTable table = null )
        {
            var dict = MDictionaryPool<string, object>.Get();
            if ( table != null )
            {
                var dictTable = table.ToDictTable<string, object>();

                foreach ( var entry in dictTable )
                {
                    dict.Add( entry.Key, entry.Value );
                }
            }

            Trigger( eventName, dict );
            MDictionaryPool<string, object>.Release( dict );
        }

        #region 触发事件类型注册

        /// <summary>
        /// True only while Trigger walks a trigger list; AddTrigger and RemoveTrigger queue their
        /// work while it is set.
        /// </summary>
        private static bool _isTriggering = false;
        private static readonly List<string> TriggerDelayRemove = new List<string>();
        private static readonly List<Tuple<TriggerData, CommandBlockData>> TriggerDelayAdd =
            new List<Tuple<TriggerData, CommandBlockData>>();

        #endregion
    }
}
