using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// A component of which the game keeps one: Instance finds it, or makes it on a GameObject of
    /// its own that outlives scene changes. Init and Uninit mark it initialized.
    /// </summary>
    public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
    {
        protected static T _Instance;

        public static T Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = Object.FindObjectOfType<T>();
                    if (_Instance == null)
                    {
                        var go = new GameObject(typeof(T).Name);
                        Object.DontDestroyOnLoad(go);
                        _Instance = go.AddComponent<T>();
                    }
                }
                return _Instance;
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
