// Stands in for the Unity engine's player loop (not Unity API): runs the MonoBehaviour messages, coroutines, Invoke and delayed Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoopRunner
    {
        class Invoke { public MonoBehaviour Owner; public string Method; public float At, Repeat; }
        class PendingDestroy { public Object Obj; public float At; }

        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<Invoke> s_Invokes = new List<Invoke>();
        static readonly List<PendingDestroy> s_Destroy = new List<PendingDestroy>();
        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> s_Methods = new Dictionary<Type, Dictionary<string, MethodInfo>>();

        public static bool QuitRequested { get; internal set; }

        public static void Start(string dataFolder)
        {
            Application.SetDataFolder(dataFolder);
            PlayerPrefs.Forget();
            QuitRequested = false;
            Time.Reset();
        }

        /// <summary>The first scene: the objects of a prefab file (FORMAT.md) instantiated, or null without the file.</summary>
        public static GameObject OpenScene(string file)
        {
            var scene = System.IO.File.Exists(file) ? AssetFiles.Load(file, typeof(GameObject)) : null;
            if (scene == null) return null;
            var go = (GameObject)Object.Instantiate(scene);
            go.name = scene.name;
            return go;
        }

        public static void RunFrame()
        {
            Time.BeginFrame();
            foreach (var b in s_Behaviours.ToArray())
                if (!b.m_Started && b.isActiveAndEnabled) { b.m_Started = true; Call(b, "Start"); }
            foreach (var b in s_Behaviours.ToArray())
                if (b.m_Started && b.isActiveAndEnabled) Call(b, "Update");
            RunInvokes();
            foreach (var t in s_EngineTicks.ToArray()) Guard(t);
            StepCoroutines(false);
            foreach (var b in s_Behaviours.ToArray())
                if (b.m_Started && b.isActiveAndEnabled) Call(b, "LateUpdate");
            Guard(Canvas.ForceUpdateCanvases);
            StepCoroutines(true);
            s_EndOfFrame = false;
            foreach (var d in s_Destroy.ToArray())
                if (d.At <= Time.time) { s_Destroy.Remove(d); DestroyNow(d.Obj); }
            s_Behaviours.RemoveAll(b => b.m_Destroyed);
        }

        internal static void RequestQuit()
        {
            if (QuitRequested) return;
            QuitRequested = true;
            foreach (var b in s_Behaviours.ToArray()) if (!b.m_Destroyed) Call(b, "OnApplicationQuit");
            PlayerPrefs.Save();
        }

        internal static void Register(MonoBehaviour b) { s_Behaviours.Add(b); }
        internal static void Guard(Action a) { try { a(); } catch (Exception e) { Debug.LogException(e); } }
        static readonly List<Action> s_EngineTicks = new List<Action>();
        internal static void AddEngineTick(Action tick) { s_EngineTicks.Add(tick); }

        internal static MethodInfo Find(Type t, string name)
        {
            Dictionary<string, MethodInfo> d;
            if (!s_Methods.TryGetValue(t, out d)) s_Methods[t] = d = new Dictionary<string, MethodInfo>();
            MethodInfo m;
            if (d.TryGetValue(name, out m)) return m;
            for (var x = t; x != null && m == null && x != typeof(MonoBehaviour); x = x.BaseType)
                foreach (var c in x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (c.Name == name && c.GetParameters().Length <= 1) { m = c; if (c.GetParameters().Length == 0) break; }
            d[name] = m;
            return m;
        }

        internal static MethodInfo FindAny(Type t, string name)
        {
            for (var x = t; x != null && x != typeof(Object); x = x.BaseType)
            {
                var m = x.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null) return m;
            }
            return null;
        }

        internal static void Call(MonoBehaviour b, string name) { Send(b, name, null, false); }

        internal static void Send(Component c, string name, object arg, bool require)
        {
            var m = Find(c.GetType(), name);
            if (m == null) { if (require && c is MonoBehaviour) Debug.LogError("SendMessage " + name + " has no receiver!"); return; }
            try
            {
                var r = m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { arg });
                var e = r as IEnumerator;
                var mb = c as MonoBehaviour;
                if (e != null && mb != null && mb.gameObject.activeInHierarchy) StartCoroutine(mb, e, null);
            }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex); }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            var co = new Coroutine { m_Owner = owner, m_Root = routine, m_MethodName = methodName };
            co.m_Stack.Push(routine);
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (var c in s_Coroutines.ToArray())
                if (c.m_Owner == owner && which(c)) { c.m_Done = true; s_Coroutines.Remove(c); }
        }

        static bool Waiting(Coroutine co, bool endOfFrame)
        {
            var w = co.m_Wait;
            if (w == null) return endOfFrame || co.m_YieldFrame >= Time.frameCount;
            if (w is WaitForEndOfFrame) return !endOfFrame || co.m_YieldFrame == Time.frameCount && co.m_YieldAtEnd;
            if (endOfFrame) return true;
            if (w is WaitForSeconds) return Time.time < co.m_WaitUntil;
            var c = w as Coroutine;
            if (c != null) return !c.m_Done;
            var a = w as AsyncOperation;
            if (a != null) return !a.isDone;
            // Any other yielded value, such as 0 or a string, does not wait here. A coroutine that
            // yields it during Update is resumed in the StepCoroutines(false) pass of that same
            // frame, whereas Unity treats such a value like null and resumes it in the next frame.
            return false;
        }

        static bool s_EndOfFrame;
        static void StepCoroutines(bool endOfFrame)
        {
            s_EndOfFrame = endOfFrame;
            foreach (var co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                if (co.m_Owner == null || !co.m_Owner.gameObject.activeInHierarchy) { co.m_Done = true; s_Coroutines.Remove(co); continue; }
                if (Waiting(co, endOfFrame)) continue;
                Step(co);
            }
        }

        static void Step(Coroutine co)
        {
            co.m_Wait = null;
            while (co.m_Stack.Count > 0)
            {
                var e = co.m_Stack.Peek();
                bool more;
                try { more = e.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); more = false; co.m_Stack.Clear(); break; }
                if (!more) { co.m_Stack.Pop(); continue; }
                var y = e.Current;
                var nested = y as IEnumerator;
                if (nested != null) { co.m_Stack.Push(nested); continue; }
                co.m_Wait = y;
                co.m_YieldFrame = Time.frameCount;
                co.m_YieldAtEnd = s_EndOfFrame;
                var ws = y as WaitForSeconds;
                if (ws != null) co.m_WaitUntil = Time.time + ws.m_Seconds;
                return;
            }
            co.m_Done = true;
            s_Coroutines.Remove(co);
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            s_Invokes.Add(new Invoke { Owner = owner, Method = method, At = Time.time + time, Repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour owner, string method) { s_Invokes.RemoveAll(i => i.Owner == owner && (method == null || i.Method == method)); }
        internal static bool IsInvoking(MonoBehaviour owner, string method) { return s_Invokes.Exists(i => i.Owner == owner && (method == null || i.Method == method)); }
        static void RunInvokes()
        {
            foreach (var i in s_Invokes.ToArray())
            {
                if (i.Owner == null) { s_Invokes.Remove(i); continue; }
                if (i.At > Time.time || !i.Owner.isActiveAndEnabled) continue;
                if (i.Repeat > 0f) i.At += i.Repeat; else s_Invokes.Remove(i);
                Call(i.Owner, i.Method);
            }
        }

        internal static void Destroy(Object obj, float t)
        {
            if (ReferenceEquals(obj, null)) return;
            s_Destroy.Add(new PendingDestroy { Obj = obj, At = Time.time + t });
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.m_Destroyed) return;
            obj.OnDestroyNow();
        }

        internal static void RemapFields(Component c, Dictionary<Object, Object> map)
        {
            for (var t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var v = f.GetValue(c);
                    var o = v as Object;
                    Object n;
                    if (!ReferenceEquals(o, null) && map.TryGetValue(o, out n)) { f.SetValue(c, n); continue; }
                    var arr = v as Object[];
                    if (arr == null) continue;
                    var copy = (Object[])arr.Clone();
                    for (int i = 0; i < copy.Length; i++) if (!ReferenceEquals(copy[i], null) && map.TryGetValue(copy[i], out n)) copy[i] = n;
                    f.SetValue(c, copy);
                }
        }
    }
}
