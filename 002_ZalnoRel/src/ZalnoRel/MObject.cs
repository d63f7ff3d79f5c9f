/*
 * Provides the base for pooled scene objects. Each instance owns a pooled component buffer, a
 * dictionary from component ID to component, an event dispatcher and bit flags naming its kind.
 * Get acquires that storage and Release returns it; Init runs OnInit and, only when it succeeds,
 * InitComponents. Update and LateUpdate tick enabled components, and LateUpdate also delivers the
 * one-shot AsyncAttached call after OnCreated and sweeps out components marked Detached.
 * OnDestrory detaches components and clears listeners; Uninit then removes every component through
 * MComponentMgr and marks the object deprecated.
 */
using MoonCommonLib;

using System;
using System.Collections.Generic;

namespace ZalnoRel
{
    public abstract class MObject : IEventDispatcher, IActionObjectPool
    {
        /// <summary>
        /// Shared by all instances; the preload runs once, on the first Get of any object.
        /// </summary>
        private static bool _ComponentPoolPreloaded = false;
        private static MBufferPool<MComponent> _ComponentPool = new MBufferPool<MComponent>();

        public ulong UID { get; protected set; }
        /// <summary>
        /// Both start true, but the constructor's Get clears them; Uninit sets Deprecated again and
        /// Get resets it on reuse.
        /// </summary>
        public bool Deprecated { get; private set; } = true;
        public bool Destroying { get; private set; } = true;
        /// <summary>
        /// Set by DetachComponent so the next LateUpdate sweeps detached components out of the
        /// list.
        /// </summary>
        private bool _needDetachComponent = false;
        /// <summary>
        /// Set by OnCreated and consumed by the next LateUpdate.
        /// </summary>
        private bool _asyncAttached = false;

        /// <summary>
        /// Capacity requested from the buffer pool; the sized constructor overrides it before
        /// calling Get.
        /// </summary>
        private int _defaultComponentSize = 4;
        /// <summary>
        /// The list and dictionary are acquired and released together, so both are null or both
        /// set; the list can still hold detached components that the dictionary no longer maps.
        /// </summary>
        private MBuffer<MComponent> _componentsList;
        private Dictionary<uint, MComponent> _compUidDict;
        private MEventDispatcher _eventDispatcher = new MEventDispatcher();
        public MEventDispatcher EventDispatcher { get { return _eventDispatcher; } }

        /// <summary>
        /// Cached downcasts, each null unless the object is of that type; only the sized
        /// constructor fills them, so objects built with the parameterless one keep all of them
        /// null.
        /// </summary>
        public MSceneObject ToSceneObject { get; private set; }
        public MEntity ToEntity { get; private set; }
        public MNpc ToNpc { get; private set; }
        public MRole ToRole { get; private set; }
        public MMonster ToMonster { get; private set; }
        public MMercenary ToMercenary { get; private set; }
        public MPubVehicle ToPubVehicle { get; private set; }
        public MSceneTriggerObject ToSceneTriggerObject { get; private set; }
        public MDrop ToDrop { get; private set; }

        public virtual bool IsLoaded { get { return true; } }

        /// <summary>
        /// Subclasses OR their bit into this; starting from Entity_None means that bit stays set.
        /// </summary>
        protected ObjectType _objectType = ObjectType.Entity_None;

        public abstract void Recycle();

        public MObject()
        {
            Get();
        }

        public MObject(int defaultComponentSize)
        {
            _defaultComponentSize = defaultComponentSize;

            Get();

            ToSceneObject = this as MSceneObject;
            ToEntity = this as MEntity;
            ToRole = this as MRole;
            ToNpc = this as MNpc;
            ToMonster = this as MMonster;
            ToMercenary = this as MMercenary;
            ToPubVehicle = this as MPubVehicle;
            ToSceneTriggerObject = this as MSceneTriggerObject;
            ToDrop = this as MDrop;
        }

        public bool Init()
        {
            // If OnInit fails, no components are built and Deprecated and Destroying keep their
            // values; on success both are cleared and any pending AsyncAttached is cancelled.
            if (!OnInit())
            {
                return false;
            }

            InitComponents();
            Deprecated = false;
            Destroying = false;
            _asyncAttached = false;

            return true;
        }

        protected virtual bool OnInit()
        {
            return true;
        }

        protected virtual void InitComponents()
        {
        }

        //卸载
        public virtual void Uninit()
        {
            // OnDestrory runs first if it has not yet run, so components get OnDetachFromHost
            // before the manager removes them, in reverse order of attachment.
            if (!Destroying)
            {
                OnDestrory();
            }

            if (_componentsList != null)
            {
                //析构组件
                for (int i = _componentsList.Count - 1; i >= 0; i--)
                {
                    MComponent component = _componentsList[i];
                    MSingleton<MComponentMgr>.singleton.RemoveComponent(component);
                }
                _componentsList.Clear();
                _compUidDict.Clear();
            }

            // Destroying is reset so that OnDestrory is not skipped after the object is reused.
            Deprecated = true;
            Destroying = false;
        }

        public virtual void OnCreated()
        {
            // Attached is called now on live components; AsyncAttached follows in the next
            // LateUpdate.
            _asyncAttached = true;
            if (_componentsList != null)
            {
                for (int i = 0, imax = _componentsList.Count; i < imax; ++i)
                {
                    if (!_componentsList[i].Detached)
                    {
                        _componentsList[i].Attached();
                    }
                }
            }
        }

        //销毁
        public virtual void OnDestrory()
        {
            // The guard makes teardown run once per lifetime; Init clears the flag.
            if (Destroying)
                return;

            if (_componentsList != null)
            {
                for (int i = _componentsList.Count - 1; i >= 0; i--)
                {
                    MComponent component = _componentsList[i];
                    try
                    {
                        // A failure is logged and the loop continues, so one component's exception
                        // does not stop the rest from detaching; components stay in the list until
                        // Uninit.
                        component.OnDetachFromHost();
                    }
                    catch (Exception e)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog(e.Message, e.StackTrace);
                    }
                }
            }

            // Listeners are cleared only after the components have detached.
            _eventDispatcher.ClearAll();
            Destroying = true;
        }

        public T GetMComponent<T>() where T : MComponent
        {
            // Looks up by MUUID<T>.UUID; returns null when storage is released, the key is
            // missing, the component is detached or it is not a T.
            if (_componentsList != null)
            {
                uint uuid = MUUID<T>.UUID;
                return GetMComponentByUUID(uuid) as T;
            }
            return null;
        }

        public MComponent GetMComponentByUUID(uint uuid)
        {
            if (_componentsList != null)
            {
                MComponent com;
                if (_compUidDict.TryGetValue(uuid, out com))
                {
                    if (!com.Detached)
                    {
                        return com;
                    }
                }
            }
            return null;
        }

        //增加组件
        public void AttachComponent(MComponent componentObject)
        {
            // Null input is ignored, and so is any component while storage is released, in which
            // case OnAttachToHost is never called.
            if (componentObject == null)
                return;

            if (_componentsList != null)
            {
                uint uuid = componentObject.ID;
                MComponent com;
                // A second component with the same ID is logged and the existing one detached; the
                // new one takes its dictionary slot while the old stays in the list until the
                // LateUpdate sweep.
                if (_compUidDict.TryGetValue(uuid, out com))
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("Component ", componentObject.ToString(), " for ", this.ToString(), " added too many times.");
                    DetachComponent(uuid);
                }

                _compUidDict.Add(uuid, componentObject);
                _componentsList.Add(componentObject);
                componentObject.OnAttachToHost(this);
            }
        }

        //移除组件
        public void DetachComponent(uint id)
        {
            if (_componentsList != null)
            {
                MComponent com;
                // Only mapped components are detached, so a repeated call for the same id does
                // nothing. The component is marked, unmapped and left in the list for LateUpdate
                // to remove, which keeps list indices stable while loops run over it.
                if (_compUidDict.TryGetValue(id, out com))
                {
                    com.OnDetachFromHost();
                    com.Detached = true;
                    _compUidDict.Remove(id);
                    _needDetachComponent = true;
                }
            }
        }

        //移除除了args中组件id外的其他所有组件
        public void DetachAllComponent(params object[] args)
        {
            // Args are converted to the uint IDs to keep; zeros are skipped, a repeated ID makes
            // Dictionary.Add throw, and with no args every component is detached.
            Dictionary<uint, bool> idlist = null;

            if (args != null && args.Length > 0)
            {
                idlist = MDictionaryPool<uint, bool>.Get();
                for (int i = 0; i < args.Length; i++)
                {
                    uint uuid = Convert.ToUInt32(args[i]);
                    if (uuid != 0)
                    {
                        idlist.Add(uuid, true);
                    }
                }
            }

            if (_componentsList != null)
            {
                //析构组件
                for (int i = _componentsList.Count - 1; i >= 0; i--)
                {
                    MComponent component = _componentsList[i];
                    uint uuid = component.ID;
                    // Components already detached are in the list but not the dictionary, so
                    // DetachComponent ignores them.
                    if (idlist == null || !idlist.ContainsKey(uuid))
                    {
                        DetachComponent(uuid);
                    }
                }
            }

            if (idlist != null)
            {
                MDictionaryPool<uint, bool>.Release(idlist);
                idlist = null;
            }
        }

        public virtual void Update(float fDeltaT)
        {
            if (_componentsList != null)
            {
                // The count is read once, so components attached during this loop are first ticked
                // on the next frame.
                for (int i = 0, imax = _componentsList.Count; i < imax; ++i)
                {
                    MComponent com = _componentsList[i];
                    if (com != null && com.Enabled)
                    {
                        com.Update(fDeltaT);
                    }
                }
            }
        }
        public virtual void LateUpdate(float fDeltaT)
        {
            // Runs once after each OnCreated, before this frame's LateUpdate ticks.
            if (_asyncAttached)
            {
                _asyncAttached = false;
                for (int i = 0, imax = _componentsList.Count; i < imax; ++i)
                {
                    MComponent com = _componentsList[i];
                    if (com != null && !com.Detached)
                    {
                        com.AsyncAttached();
                    }
                }
            }

            if (_componentsList != null)
            {
                for (int i = 0, imax = _componentsList.Count; i < imax; ++i)
                {
                    MComponent com = _componentsList[i];
                    if (com != null && com.Enabled)
                    {
                        com.LateUpdate(fDeltaT);
                    }
                }

                if (_needDetachComponent)
                {
                    // The sweep runs after the ticks and walks backwards so RemoveAt skips no
                    // entry; each removed component is handed to MComponentMgr.
                    for (int i = _componentsList.Count - 1; i >= 0; i--)
                    {
                        MComponent com = _componentsList[i];
                        if (com.Detached)
                        {
                            _componentsList.RemoveAt(i);
                            MSingleton<MComponentMgr>.singleton.RemoveComponent(com);
                        }
                    }
                    _needDetachComponent = false;
                }
            }
        }

        //相关实体事件
        public void AddEventListener(MEventType eventType, MEventHandler eventHandle)
        {
            _eventDispatcher.AddEventListener(eventType, eventHandle);
        }
        public void RemoveEventListener(MEventType eventType, MEventHandler eventHandle)
        {
            _eventDispatcher.RemoveEventListener(eventType, eventHandle);
        }
        public virtual void FireEvent(MEventType eventType, IEventArg args)
        {
            _eventDispatcher.FireEvent(eventType, args);
        }

        // IActionObjectPool
        public void Get()
        {
            // Storage is acquired only when none is held, so a second call keeps the existing
            // buffer; a buffer of _defaultComponentSize and a pooled dictionary are taken, then
            // both state flags are cleared.
            if (!_ComponentPoolPreloaded)
            {
                _ComponentPool.Preload(16, 64);
                _ComponentPool.Preload(32, 64);
                _ComponentPool.Preload(64, 64);
                _ComponentPoolPreloaded = true;
            }

            if (_componentsList == null)
            {
                _componentsList = _ComponentPool.GetBuffer(_defaultComponentSize);
                _compUidDict = MDictionaryPool<uint, MComponent>.Get();
            }

            Deprecated = false;
            Destroying = false;
        }

        public void Release()
        {
            // Returns both containers to their pools and zeroes UID; afterwards lookups return
            // null and attaches are ignored until Get runs again.
            if (_componentsList != null)
            {
                _ComponentPool.ReturnBuffer(_componentsList);
                _componentsList = null;
            }

            if (_compUidDict != null)
            {
                MDictionaryPool<uint, MComponent>.Release(_compUidDict);
                _compUidDict = null;
            }

            UID = 0;
        }
        public void Destory() { }

        /// <summary>
        /// Each member is a single bit, so a type can combine several; a mercenary carries both the
        /// monster and mercenary bits because MMercenary derives from MMonster.
        /// </summary>
        public enum ObjectType
        {
            Entity_None = 0x00000001,
            Entity_Role = 0x00000002,
            Entity_Player = 0x00000004,
            Entity_Monster = 0x00000008,
            Entity_Elite = 0x00000010,
            Entity_Boss = 0x00000020,
            Entity_Npc = 0x00000040,
            Entity_Dummy = 0x00000080,
            Entity_Pet = 0x00000100,
            Entity_Bullet = 0x00000200,
            Entity_PubVehicle = 0x00000400,
            Entity_MobMonster = 0x00000800,
            Entity_Collection = 0x00001000,//采集
            Entity_Eagle = 0x00002000,
            Entity_Trap = 0x00004000,
            Entity_Soul = 0x00008000,
            Entity_TriggerObject = 0x00010000,  // 触发物
            Entity_Drop = 0x00020000,           // 掉落物
            Entity_MirrorRole = 0x00040000,     //镜像玩家
            Entity_Mercenary = 0x00080000,      //恺撒的拉拢 佣兵
        }

        /// <summary>
        /// 判断Entity类型的快捷方式，主要用于方便lua调用
        /// </summary>
        public ObjectType entityType { get { return _objectType; } }
        /// <summary>
        /// Each check tests one bit, so several can be true for the same object.
        /// </summary>
        public bool IsTrap { get { return (_objectType & ObjectType.Entity_Trap) != 0; } }
        public bool IsPlayer { get { return (_objectType & ObjectType.Entity_Player) != 0; } }
        public bool IsRole { get { return (_objectType & ObjectType.Entity_Role) != 0; } }
        public bool IsEagle { get { return (_objectType & ObjectType.Entity_Eagle) != 0; } }
        public bool IsMonster { get { return (_objectType & ObjectType.Entity_Monster) != 0; } }
        public bool IsMobMonster { get { return (_objectType & ObjectType.Entity_MobMonster) != 0; } }
        public bool IsElite { get { return (_objectType & ObjectType.Entity_Elite) != 0; } }
        public bool IsBoss { get { return (_objectType & ObjectType.Entity_Boss) != 0; } }
        public bool IsBullet { get { return (_objectType & ObjectType.Entity_Bullet) != 0; } }
        public bool IsNpc { get { return (_objectType & ObjectType.Entity_Npc) != 0; } }
        public bool IsCollection { get { return (_objectType & ObjectType.Entity_Collection) != 0; } }
        public bool IsDummy { get { return (_objectType & ObjectType.Entity_Dummy) != 0; } }
        public bool IsPet { get { return (_objectType & ObjectType.Entity_Pet) != 0; } }
        public bool IsPubVehicle { get { return (_objectType & ObjectType.Entity_PubVehicle) != 0; } }
        public bool IsTriggerObject { get { return (_objectType & ObjectType.Entity_TriggerObject) != 0; } }
        public bool IsDrop { get { return (_objectType & ObjectType.Entity_Drop) != 0; } }
        public bool IsMirrorRole { get { return (_objectType & ObjectType.Entity_MirrorRole) != 0; } }
        public bool IsMercenary { get { return (_objectType & ObjectType.Entity_Mercenary) != 0; } }
    }
}
