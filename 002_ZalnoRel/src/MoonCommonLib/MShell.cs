using System.Collections;
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// The game's shell: the root GameObject that lives through scene changes, where the game adds
    /// its loaders, and the runner of coroutines started by code that is no MonoBehaviour.
    /// </summary>
    public class MShell : MSingleton<MShell>
    {
        private GameObject _root;
        private MCoroutineRunner _runner;

        public GameObject MGameRoot
        {
            get
            {
                if (_root == null)
                {
                    _root = new GameObject("MGameRoot");
                    Object.DontDestroyOnLoad(_root);
                }
                return _root;
            }
        }

        private MCoroutineRunner Runner
        {
            get
            {
                if (_runner == null)
                    _runner = MGameRoot.AddComponent<MCoroutineRunner>();
                return _runner;
            }
        }

        public void AddCoroutine(IEnumerator routine)
        {
            Runner.StartCoroutine(routine);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            if (routine != null)
                Runner.StopCoroutine(routine);
        }
    }
}
