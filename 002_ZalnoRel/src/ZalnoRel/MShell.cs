using System.Collections;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// The game's root object, kept across scenes: managers put their components on it, and it runs
    /// the coroutines of classes that are no MonoBehaviour.
    /// </summary>
    public class MShell : MSingleton<MShell>
    {
        private class Runner : MonoBehaviour
        {
        }

        private GameObject _root;
        private Runner _runner;

        public GameObject MGameRoot
        {
            get
            {
                if (_root == null)
                {
                    _root = new GameObject("MGameRoot");
                    Object.DontDestroyOnLoad(_root);
                    _runner = _root.AddComponent<Runner>();
                }
                return _root;
            }
        }

        public void AddCoroutine(IEnumerator routine)
        {
            if (routine != null && MGameRoot != null)
                _runner.StartCoroutine(routine);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            if (routine != null && _runner != null)
                _runner.StopCoroutine(routine);
        }
    }
}
