using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// The game's start component, on the first GameObject of the first scene: it starts MGame and
    /// gives it the engine's frames.
    /// </summary>
    public class MGameBehaviour : MonoBehaviour
    {
        private void Awake()
        {
            DontDestroyOnLoad(gameObject);
            MGame.singleton.Init();
        }

        private void Update()
        {
            MGame.singleton.Update(Time.deltaTime);
        }

        private void LateUpdate()
        {
            MGame.singleton.LateUpdate(Time.deltaTime);
        }

        private void OnApplicationPause(bool paused)
        {
            MGame.singleton.SetAppPaused(paused);
        }

        private void OnDestroy()
        {
            MGame.singleton.Uninit();
        }
    }
}
