/*
 * Base for components hung on a host object. OnAttachToHost stores the host, fills each typed
 * reference whose type the host matches (leaving the others null), marks the component attached
 * and then subscribes its events. OnDetachFromHost runs in reverse: it unsubscribes while the host
 * is still known, resets the flags and drops the references. Event registration goes through the
 * host and is silently skipped when there is none. Enabled reads false whenever the component is
 * detached.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 实体事件接受器
    /// </summary>
    public abstract class MComponent
    {
        /// <summary>
        /// Subclasses return a per-type id; MCollectionStateComponent uses MUUID of its own type.
        /// </summary>
        public abstract uint ID { get; }

        //自身宿主，可为 MSceneObject 或 MEntity
        protected MObject _hostObj = null;
        //如果自身是 MSceneObject，保存;否则为null
        protected MSceneObject _sceneObj = null;
        //如果自身是 MEntity，保存;否则为null
        protected MEntity _entity = null;
        //如果自身是 MRole，保存;否则为null
        protected MRole _role = null;
        //如果自身是 Monster，保存;否则为null
        protected MMonster _monster = null;
        //如果自身是 Dummy，保存;否则为null
        protected MDummy _dummy = null;
        //如果自身是 MDrop，保存;否则为null
        protected MDrop _drop = null;
        //如果自身是 MCollection，保存;否则为null
        protected MCollection _collection = null;
        // if hostobject is player, player is actor

        public MPlayer Player
        {
            // Null when there is no host or when the host entity is not an MPlayer.
            get { return Entity as MPlayer; }
        }

        protected System.Type _type = null;
        public System.Type ComType
        {
            get
            {
                // The runtime type is cached on first read; MComponentMgr uses it as the pool key.
                if (_type == null)
                {
                    _type = GetType();
                }
                return _type;
            }
        }

        private bool _enabled = true;
        public virtual bool Enabled
        {
            // Detachment overrides the stored flag; the setter changes only _enabled.
            get { return _enabled && !_detached; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Starts true, so a new component reads as disabled until it is attached.
        /// </summary>
        private bool _detached = true;
        public bool Detached
        {
            get { return _detached; }
            set { _detached = value; }
        }

        public MObject Host
        {
            get { return _hostObj; }
        }
        public MSceneObject SceneObj
        {
            get { return _sceneObj; }
        }
        public MEntity Entity
        {
            get { return _entity; }
        }
        public MRole Role
        {
            get { return _role; }
        }
        public MMonster Monster
        {
            get { return _monster; }
        }
        public MDummy Dummy
        {
            get { return _dummy; }
        }
        public MCollection Collection
        {
            get { return _collection; }
        }
        public MDrop Drop
        {
            get { return _drop; }
        }

        protected virtual void EventSubscribe()
        {

        }
        protected virtual void EventUnsubscribe()
        {

        }
        protected void RegisterEvent(MEventType eventType, MEventHandler handler)
        {
            // With no host, the call does nothing, so registering only works once OnAttachToHost
            // has set _hostObj.
            if (_hostObj != null)
            {
                _hostObj.AddEventListener(eventType, handler);
            }
        }
        protected void RemoveEventListener(MEventType eventType, MEventHandler handler)
        {
            if (_hostObj != null)
            {
                _hostObj.RemoveEventListener(eventType, handler);
            }
        }

        //挂到宿主上，检测自身能接收哪种事件
        public virtual void OnAttachToHost(MObject hostObj)
        {
            // The host is stored before EventSubscribe runs, because RegisterEvent needs _hostObj.
            _hostObj = hostObj;
            _sceneObj = hostObj as MSceneObject;
            _entity = hostObj as MEntity;
            _role = hostObj as MRole;
            _monster = hostObj as MMonster;
            _dummy = hostObj as MDummy;
            _collection = hostObj as MCollection;
            _drop = hostObj as MDrop;

            _detached = false;
            EventSubscribe();
        }
        //挂到宿主上，从宿主移除
        public virtual void OnDetachFromHost()
        {
            // Unsubscribing comes before _hostObj is cleared; otherwise RemoveEventListener would
            // find no host and the listeners would stay on it.
            EventUnsubscribe();

            // _enabled is reset so that a reused instance starts enabled.
            _enabled = true;
            _detached = true;

            _hostObj = null;
            _entity = null;
            _role = null;
            _monster = null;
            _dummy = null;
            _collection = null;
            _drop = null;
        }

        //组件附加成功完成后的接口调用 组合所有和Attach有关的接口一起实现
        public virtual void Attached()
        {
            
        }

        public virtual void Update(float fDeltaT)
        {
        }

        public virtual void LateUpdate(float fDeltaT)
        {
        }
        public virtual void AsyncAttached()
        {

        }
    }
}
