// Stands in for the Unity engine (UnityEngine.MonoBehaviour): coroutines and Invoke.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public bool useGUILayout { get; set; }
        public bool runInEditMode { get; set; }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (gameObject == null || !gameObject.activeInHierarchy) { Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!"); return null; }
            return PlayerLoopRunner.StartCoroutine(this, routine, null);
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return null;
            var e = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
            if (e == null) return null;
            var c = StartCoroutine(e);
            if (c != null) c.m_MethodName = methodName;
            return c;
        }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public void StopCoroutine(IEnumerator routine) { PlayerLoopRunner.StopCoroutines(this, c => c.m_Root == routine); }
        public void StopCoroutine(Coroutine routine) { PlayerLoopRunner.StopCoroutines(this, c => c == routine); }
        public void StopCoroutine(string methodName) { PlayerLoopRunner.StopCoroutines(this, c => c.m_MethodName == methodName); }
        public void StopAllCoroutines() { PlayerLoopRunner.StopCoroutines(this, c => true); }
        internal void StopAllCoroutinesOnDisable() { PlayerLoopRunner.StopCoroutines(this, c => true); }

        public void Invoke(string methodName, float time) { PlayerLoopRunner.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { PlayerLoopRunner.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { PlayerLoopRunner.CancelInvoke(this, null); }
        public void CancelInvoke(string methodName) { PlayerLoopRunner.CancelInvoke(this, methodName); }
        public bool IsInvoking() { return PlayerLoopRunner.IsInvoking(this, null); }
        public bool IsInvoking(string methodName) { return PlayerLoopRunner.IsInvoking(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }
}
