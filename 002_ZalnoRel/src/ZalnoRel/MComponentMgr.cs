/*
 * Pools components by their runtime type. CreateComponent takes a queued instance when one exists,
 * or else builds one with Activator and counts the creation; it then attaches the instance to the
 * host when one is given. RemoveComponent queues an instance under its ComType for later reuse.
 * Every 20000 frames or more, a create call logs the pool sizes and creation counts.
 * AppendExtraComponnet turns an entity table row's function types into component types through a
 * static map and creates each one.
 */
using MoonCommonLib;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 事件接受器管理
    /// </summary>
    public sealed class MComponentMgr : MSingleton<MComponentMgr>
    {
        /// <summary>
        /// Fresh instances created per type; any count above 1000 logs an error.
        /// </summary>
        private Dictionary<Type, int> _componentPoolNewCount = new Dictionary<System.Type, int>();
   
        private Dictionary<Type, Queue<MComponent>> _componentPool = new Dictionary<Type, Queue<MComponent>>();

        /// <summary>
        /// Only CameraGhost is mapped; other function types are skipped by AppendExtraComponnet.
        /// </summary>
        private static readonly Dictionary<EntityFuncType, Type[]> EnityComponentTypeDict = new Dictionary<EntityFuncType, System.Type[]>()
        {
            {EntityFuncType.CameraGhost, new System.Type[]{ typeof(MCameraGhostComponent)} },
            
        };

        //从池中获取一个实例 并附加到宿主上
        public T CreateComponent<T>(MObject hoster) where T : MComponent, new()
        {
            Type tp = typeof(T);
            return CreateComponent(hoster, tp) as T;
        }

        /// <summary>
        /// Frame of the last Print; it starts at 0, so the first dump comes once frameCount reaches
        /// 20000.
        /// </summary>
        private int lastFram = 0;

        public MComponent CreateComponent(MObject hoster, Type type)
        {
            MComponent comp = null;
            Queue<MComponent> deleteComps = null;
            // Reused instances come out first-in, first-out and are not counted as new.
            if (_componentPool.TryGetValue(type, out deleteComps) && deleteComps.Count > 0)
            {
                comp = deleteComps.Dequeue();
            }
            else
            {
                int count;
                // The first creation records 1 with no check; for example, the 1001st creation of
                // a type logs an error but still goes ahead.
                if (!_componentPoolNewCount.TryGetValue(type, out count))
                {
                    _componentPoolNewCount.Add(type, 1);
                }
                else
                {
                    ++count;
                    if (count > 1000)
                    {
                        MDebug.singleton.AddErrorLogF("Too many new component in pool, type={0}, count={1}",
                        type, count);
                    }
                    _componentPoolNewCount[type] = count;
                }
                comp = Activator.CreateInstance(type) as MComponent;
            }

            // With a null host, the component is returned unattached.
            if (hoster != null)
            {
                hoster.AttachComponent(comp);
            }
            if (20000 <= Time.frameCount - lastFram)
            {
                Print();
            }
            return comp;
        }

        public void Print()
        {
            lastFram = Time.frameCount;
            var strBuilder = SharedStringBuilder.Get();
            foreach (var pair in _componentPool)
            {
                // Each pool line is the type, "1-", and the queue size; the second block uses "2-"
                // and the creation count.
                strBuilder.AppendLine(pair.Key.ToString() + "1-"+ (pair.Value == null? 0 : pair.Value.Count));
            }
            strBuilder.AppendLine("");
            foreach (var pair in _componentPoolNewCount)
            {
                strBuilder.AppendLine(pair.Key.ToString() + "2-" + pair.Value);
            }

            MDebug.singleton.AddGreenLog(strBuilder.ToString());
        }

        public void RemoveComponent(MComponent c)
        {
            Type type = c.ComType;

            Queue<MComponent> deleteComps = null;
            if (!_componentPool.TryGetValue(type, out deleteComps))
            {
                deleteComps = new Queue<MComponent>();
                _componentPool.Add(type, deleteComps);
            }
            // The instance is queued as it is; a second call with the same instance queues it
            // again.
            deleteComps.Enqueue(c);

            if (deleteComps.Count > 1000)
            {
                MDebug.singleton.AddErrorLogF("Too many component in pool, type={0}, count={1}",
                type, deleteComps.Count);
            }
        }

        /// <summary>
        /// A missing table row adds nothing. Each CompType value is cast to EntityFuncType, and
        /// every component type mapped to it is created and attached to the host.
        /// </summary>
        public void AppendExtraComponnet(MObject hoster, int entityId)
        {
            var data = EntityComponentTable.singleton.GetById(entityId);
            if (data == null)
            {
                return;
            }

            var types = data.CompType;
            foreach (var compType in types)
            {
                EntityFuncType func = (EntityFuncType) Enum.ToObject(typeof(EntityFuncType), compType);
                System.Type[] comTypes;
                if (!EnityComponentTypeDict.TryGetValue(func, out comTypes))
                {
                    continue;
                }
                foreach (var comType in comTypes)
                {
                    CreateComponent(hoster, comType);
                }
            }
        }
    }
}
