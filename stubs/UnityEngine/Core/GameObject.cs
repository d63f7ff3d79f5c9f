// Stands in for the Unity engine (UnityEngine.GameObject): components, active state, hierarchy lookups.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_All = new List<GameObject>();
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_IsAsset, m_DontDestroyOnLoad;
        bool m_Active = true;
        Transform m_Transform;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, new Type[0]) { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            tag = "Untagged";
            m_Transform = new Transform();
            Attach(m_Transform);
            s_All.Add(this);
            foreach (var t in components) AddComponent(t);
        }
        GameObject(bool clone) { s_All.Add(this); }

        void Attach(Component c) { c.m_GameObject = this; m_Components.Add(c); }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any string is accepted as a tag here, and CompareTag and FindGameObjectWithTag just
        /// compare strings; Unity reports an error or throws when a tag is not defined in the
        /// project's tag list.
        /// </summary>
        public string tag { get; set; }
        /// <summary>
        /// The layer is stored as given, while Unity only accepts layers 0 to 31 and reports other
        /// values as errors.
        /// </summary>
        public int layer { get; set; }
        public bool isStatic { get; set; }
        /// <summary>
        /// Every object reports the active scene in this stub, while Unity returns the scene the
        /// object belongs to.
        /// </summary>
        public Scene scene { get { return SceneManager.GetActiveScene(); } }
        public bool activeSelf { get { return m_Active; } }
        public bool activeInHierarchy
        {
            get
            {
                if (m_Destroyed || !m_Active) return false;
                var p = m_Transform.parent;
                return p == null ? !m_IsAsset : p.gameObject.activeInHierarchy;
            }
        }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
        public void SetActive(bool value)
        {
            if (m_Active == value) return;
            m_Active = value;
            RefreshActiveTree();
        }
        internal void RefreshActiveTree()
        {
            foreach (var c in m_Components.ToArray()) { var b = c as Behaviour; if (b != null) b.RefreshState(); }
            foreach (var child in m_Transform.m_Children.ToArray()) child.gameObject.RefreshActiveTree();
        }
        public bool CompareTag(string t) { return tag == t; }

        public Component AddComponent(Type componentType)
        {
            Component c;
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                if (componentType.IsInstanceOfType(m_Transform)) return m_Transform;
                var rt = (Transform)Activator.CreateInstance(componentType, true);
                m_Transform.MoveStateTo(rt);
                m_Components[m_Components.IndexOf(m_Transform)] = rt;
                rt.m_GameObject = this;
                m_Transform.m_Destroyed = true;
                m_Transform = rt;
                return rt;
            }
            foreach (RequireComponent r in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var t in new[] { r.m_Type0, r.m_Type1, r.m_Type2 })
                    if (t != null && GetComponent(t) == null && !t.IsAbstract) AddComponent(t);
            if (componentType.IsAbstract || componentType.IsInterface) { Debug.LogError("Cannot add component of abstract type " + componentType.Name); return null; }
            // No DisallowMultipleComponent check is made, so a second copy of such a component is
            // added where Unity would refuse it.
            c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            var b = c as Behaviour;
            if (b != null) b.RefreshState();
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type) { foreach (var c in m_Components) if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c; return null; }
        public T GetComponent<T>() { var c = GetComponent(typeof(T)); return c == null ? default(T) : (T)(object)c; }
        public Component GetComponent(string type) { foreach (var c in m_Components) if (c.GetType().Name == type) return c; return null; }
        public Component[] GetComponents(Type type) { var r = new List<Component>(); foreach (var c in m_Components) if (type.IsInstanceOfType(c) && !c.m_Destroyed) r.Add(c); return r.ToArray(); }
        public T[] GetComponents<T>() { var r = new List<T>(); GetComponents(r); return r.ToArray(); }
        public void GetComponents<T>(List<T> results) { results.Clear(); foreach (var c in m_Components) if (c is T && !c.m_Destroyed) results.Add((T)(object)c); }
        public void GetComponents(Type type, List<Component> results) { results.Clear(); results.AddRange(GetComponents(type)); }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return null;
            var c = GetComponent(type);
            if (c != null) return c;
            foreach (var child in m_Transform.m_Children) { c = child.gameObject.GetComponentInChildren(type, includeInactive); if (c != null) return c; }
            return null;
        }
        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
        public T GetComponentInChildren<T>(bool includeInactive) { var c = GetComponentInChildren(typeof(T), includeInactive); return c == null ? default(T) : (T)(object)c; }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive) { var r = new List<Component>(); CollectChildren(type, includeInactive, r); return r.ToArray(); }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        void CollectChildren(Type type, bool includeInactive, List<Component> r)
        {
            if (!includeInactive && !activeInHierarchy) return;
            r.AddRange(GetComponents(type));
            foreach (var child in m_Transform.m_Children) child.gameObject.CollectChildren(type, includeInactive, r);
        }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { var r = new List<T>(); GetComponentsInChildren(includeInactive, r); return r.ToArray(); }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { results.Clear(); foreach (var c in GetComponentsInChildren(typeof(T), includeInactive)) results.Add((T)(object)c); }
        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }

        public Component GetComponentInParent(Type type)
        {
            for (var t = m_Transform; t != null; t = t.parent) { if (!t.gameObject.activeInHierarchy) continue; var c = t.gameObject.GetComponent(type); if (c != null) return c; }
            return null;
        }
        public T GetComponentInParent<T>() { var c = GetComponentInParent(typeof(T)); return c == null ? default(T) : (T)(object)c; }
        public Component[] GetComponentsInParent(Type type, bool includeInactive)
        {
            var r = new List<Component>();
            for (var t = m_Transform; t != null; t = t.parent) if (includeInactive || t.gameObject.activeInHierarchy) r.AddRange(t.gameObject.GetComponents(type));
            return r.ToArray();
        }
        public T[] GetComponentsInParent<T>(bool includeInactive) { var a = GetComponentsInParent(typeof(T), includeInactive); var r = new T[a.Length]; for (int i = 0; i < a.Length; i++) r[i] = (T)(object)a[i]; return r; }
        public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }
        public void GetComponentsInParent<T>(bool includeInactive, List<T> results) { results.Clear(); results.AddRange(GetComponentsInParent<T>(includeInactive)); }

        public void SendMessage(string methodName, object value, SendMessageOptions options) { foreach (var c in m_Components.ToArray()) PlayerLoopRunner.Send(c, methodName, value, options == SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            SendMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
            foreach (var child in m_Transform.m_Children.ToArray()) child.gameObject.BroadcastMessage(methodName, parameter, options);
        }

        public static GameObject Find(string name)
        {
            foreach (var go in s_All)
            {
                if (!go.activeInHierarchy) continue;
                if (name.IndexOf('/') < 0) { if (go.name == name) return go; continue; }
                var path = name.TrimStart('/');
                int i = path.IndexOf('/');
                if (go.transform.parent == null && go.name == path.Substring(0, i)) { var t = go.transform.Find(path.Substring(i + 1)); if (t != null) return t.gameObject; }
            }
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject FindGameObjectWithTag(string tag) { foreach (var go in s_All) if (go.activeInHierarchy && go.tag == tag) return go; return null; }

        internal override Object CloneObject(Dictionary<Object, Object> map)
        {
            var go = new GameObject(true);
            go.name = name; go.tag = tag; go.layer = layer; go.isStatic = isStatic; go.m_Active = m_Active; go.hideFlags = hideFlags;
            map[this] = go;
            foreach (var c in m_Components)
            {
                if (c.m_Destroyed) continue;
                var cc = (Component)c.CloneObject(map);
                map[c] = cc;
                go.Attach(cc);
                if (cc is Transform) go.m_Transform = (Transform)cc;
            }
            foreach (var child in m_Transform.m_Children)
            {
                var cg = (GameObject)child.gameObject.CloneObject(map);
                cg.m_Transform.m_Parent = go.m_Transform;
                go.m_Transform.m_Children.Add(cg.m_Transform);
            }
            return go;
        }

        internal override void OnDestroyNow()
        {
            if (m_Destroyed) return;
            foreach (var child in m_Transform.m_Children.ToArray()) child.gameObject.OnDestroyNow();
            foreach (var c in m_Components.ToArray()) { var b = c as Behaviour; if (b != null) b.DestroyBehaviour(); }
            foreach (var c in m_Components) c.m_Destroyed = true;
            var p = m_Transform.m_Parent;
            if (p != null) p.m_Children.Remove(m_Transform);
            m_Transform.m_Parent = null;
            m_Destroyed = true;
            s_All.Remove(this);
        }
    }
}
