using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// A component of which the game keeps one: Instance finds it, or makes it on a GameObject of
    /// its own that outlives scene changes. Init and Uninit mark it initialized.
    /// </summary>
    public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
    {
        private static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = Object.FindObjectOfType<T>();
                    if (_instance == null)
                    {
                        var go = new GameObject(typeof(T).Name);
                        Object.DontDestroyOnLoad(go);
                        _instance = go.AddComponent<T>();
                    }
                }
                return _instance;
            }
        }

        public bool IsInitialized { get; private set; }

        public virtual bool Init()
        {
            IsInitialized = true;
            return true;
        }

        public virtual void Uninit()
        {
            IsInitialized = false;
        }
    }
}
