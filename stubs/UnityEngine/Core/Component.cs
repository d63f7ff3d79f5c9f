// Stands in for the Unity engine (UnityEngine.Component, Behaviour).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Component forwards lookups and messages to its GameObject. Behaviour tracks its lifecycle
    /// state. RefreshState calls Awake on a MonoBehaviour the first time its object is active in
    /// the hierarchy. After that it calls OnEnable or OnDisable whenever activity and the enabled
    /// flag together change, and it stops coroutines when the object, not just the flag, went
    /// inactive. Destroying a Behaviour runs OnDisable and then OnDestroy.
    /// </summary>
    public class Component : Object
    {
        internal GameObject m_GameObject;
        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject != null ? m_GameObject.transform : null; } }
        public override string name { get { return m_GameObject != null ? m_GameObject.name : base.name; } set { if (m_GameObject != null) m_GameObject.name = value; else base.name = value; } }
        public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }
        public bool CompareTag(string t) { return m_GameObject.CompareTag(t); }

        public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return m_GameObject.GetComponent(type); }
        public Component[] GetComponents(Type type) { return m_GameObject.GetComponents(type); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
        public void GetComponents<T>(List<T> results) { m_GameObject.GetComponents(results); }
        public void GetComponents(Type type, List<Component> results) { m_GameObject.GetComponents(type, results); }
        public Component GetComponentInChildren(Type t, bool includeInactive) { return m_GameObject.GetComponentInChildren(t, includeInactive); }
        public Component GetComponentInChildren(Type t) { return m_GameObject.GetComponentInChildren(t); }
        public T GetComponentInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentInChildren<T>(includeInactive); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
        public Component[] GetComponentsInChildren(Type t, bool includeInactive) { return m_GameObject.GetComponentsInChildren(t, includeInactive); }
        public Component[] GetComponentsInChildren(Type t) { return m_GameObject.GetComponentsInChildren(t); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) { m_GameObject.GetComponentsInChildren(includeInactive, result); }
        public void GetComponentsInChildren<T>(List<T> results) { m_GameObject.GetComponentsInChildren(results); }
        public Component GetComponentInParent(Type t) { return m_GameObject.GetComponentInParent(t); }
        public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }
        public Component[] GetComponentsInParent(Type t, bool includeInactive) { return m_GameObject.GetComponentsInParent(t, includeInactive); }
        public T[] GetComponentsInParent<T>(bool includeInactive) { return m_GameObject.GetComponentsInParent<T>(includeInactive); }
        public T[] GetComponentsInParent<T>() { return m_GameObject.GetComponentsInParent<T>(); }
        public void GetComponentsInParent<T>(bool includeInactive, List<T> results) { m_GameObject.GetComponentsInParent(includeInactive, results); }

        public void SendMessage(string methodName, object value, SendMessageOptions options) { m_GameObject.SendMessage(methodName, value, options); }
        public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value); }
        public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, SendMessageOptions options) { m_GameObject.SendMessage(methodName, options); }
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) { m_GameObject.BroadcastMessage(methodName, parameter, options); }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }
        /// <summary>
        /// The options argument is ignored here: every ancestor gets the message with
        /// DontRequireReceiver, whereas Unity honours RequireReceiver and reports an error when
        /// nothing receives it.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) { for (var t = transform; t != null; t = t.parent) t.gameObject.SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver); }

        internal override Object CloneObject(Dictionary<Object, Object> map) { var c = (Component)base.CloneObject(map); c.m_GameObject = null; return c; }
        internal override void OnDestroyNow()
        {
            if (m_Destroyed) return;
            if (this is Transform) { if (m_GameObject != null) m_GameObject.OnDestroyNow(); return; }
            var b = this as Behaviour;
            if (b != null) b.DestroyBehaviour();
            m_Destroyed = true;
            if (m_GameObject != null) m_GameObject.m_Components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        bool m_Enabled = true;
        internal bool m_Awoken, m_Started, m_OnEnabled;
        public bool enabled { get { return m_Enabled; } set { if (m_Enabled == value) return; m_Enabled = value; RefreshState(); } }
        public bool isActiveAndEnabled { get { return m_OnEnabled; } }

        internal void RefreshState()
        {
            if (m_Destroyed || m_GameObject == null) return;
            bool active = m_GameObject.activeInHierarchy;
            var mb = this as MonoBehaviour;
            if (active && !m_Awoken) { m_Awoken = true; if (mb != null) { PlayerLoopRunner.Register(mb); PlayerLoopRunner.Call(mb, "Awake"); } }
            bool want = active && m_Enabled && !m_Destroyed;
            if (want == m_OnEnabled) return;
            m_OnEnabled = want;
            EngineEnable(want);
            if (mb == null) return;
            if (want) PlayerLoopRunner.Call(mb, "OnEnable");
            else { if (!active) mb.StopAllCoroutinesOnDisable(); PlayerLoopRunner.Call(mb, "OnDisable"); }
        }
        internal virtual void EngineEnable(bool on) { }
        internal void DestroyBehaviour()
        {
            var mb = this as MonoBehaviour;
            if (m_OnEnabled) { m_OnEnabled = false; EngineEnable(false); if (mb != null) { mb.StopAllCoroutinesOnDisable(); PlayerLoopRunner.Call(mb, "OnDisable"); } }
            if (m_Awoken && mb != null) PlayerLoopRunner.Call(mb, "OnDestroy");
            m_Destroyed = true;
        }
        internal override Object CloneObject(Dictionary<Object, Object> map)
        {
            var b = (Behaviour)base.CloneObject(map);
            b.m_Awoken = false; b.m_Started = false; b.m_OnEnabled = false;
            return b;
        }
    }
}
