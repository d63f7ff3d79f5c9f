// Stands in for the Unity engine (UnityEngine.SceneManagement): scenes are names; loading one makes an empty scene active.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }
    public enum UnloadSceneOptions { None, UnloadAllEmbeddedSceneObjects }

    public struct Scene : IEquatable<Scene>
    {
        internal int m_Handle;
        internal Scene(int handle) { m_Handle = handle; }
        public int handle { get { return m_Handle; } }
        public string name { get { return SceneManager.NameOf(m_Handle); } set { } }
        public string path { get { return name; } }
        public int buildIndex { get { return -1; } }
        public bool isLoaded { get { return SceneManager.NameOf(m_Handle) != null; } }
        public bool isDirty { get { return false; } }
        public int rootCount { get { return GetRootGameObjects().Length; } }
        public bool IsValid() { return m_Handle != 0; }
        public GameObject[] GetRootGameObjects()
        {
            var r = new List<GameObject>();
            if (m_Handle == SceneManager.GetActiveScene().m_Handle) foreach (var go in GameObject.s_All) if (go.transform.parent == null && !go.m_IsAsset) r.Add(go);
            return r.ToArray();
        }
        public void GetRootGameObjects(List<GameObject> rootGameObjects) { rootGameObjects.Clear(); rootGameObjects.AddRange(GetRootGameObjects()); }
        public static bool operator ==(Scene a, Scene b) { return a.m_Handle == b.m_Handle; }
        public static bool operator !=(Scene a, Scene b) { return a.m_Handle != b.m_Handle; }
        public bool Equals(Scene o) { return m_Handle == o.m_Handle; }
        public override bool Equals(object o) { return o is Scene && Equals((Scene)o); }
        public override int GetHashCode() { return m_Handle; }
    }

    public struct LoadSceneParameters { public LoadSceneMode loadSceneMode; public LoadSceneParameters(LoadSceneMode mode) { loadSceneMode = mode; } }
    public struct CreateSceneParameters { }

    public class SceneManager
    {
        static readonly List<KeyValuePair<int, string>> s_Scenes = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(1, "Main") };
        static int s_Active = 1, s_Next = 2;
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;
        public static event Action<Scene, Scene> activeSceneChanged;

        internal static string NameOf(int h) { foreach (var kv in s_Scenes) if (kv.Key == h) return kv.Value; return null; }
        public static int sceneCount { get { return s_Scenes.Count; } }
        public static int sceneCountInBuildSettings { get { return s_Scenes.Count; } }
        public static Scene GetActiveScene() { return new Scene(s_Active); }
        public static bool SetActiveScene(Scene scene)
        {
            if (NameOf(scene.m_Handle) == null) return false;
            var old = GetActiveScene(); s_Active = scene.m_Handle;
            if (activeSceneChanged != null) activeSceneChanged(old, scene);
            return true;
        }
        public static Scene GetSceneAt(int index) { return new Scene(s_Scenes[index].Key); }
        public static Scene GetSceneByName(string name) { foreach (var kv in s_Scenes) if (kv.Value == name) return new Scene(kv.Key); return new Scene(0); }
        public static Scene GetSceneByPath(string scenePath) { return GetSceneByName(scenePath); }
        public static Scene GetSceneByBuildIndex(int buildIndex) { return buildIndex >= 0 && buildIndex < s_Scenes.Count ? GetSceneAt(buildIndex) : new Scene(0); }
        public static Scene CreateScene(string sceneName) { var h = s_Next++; s_Scenes.Add(new KeyValuePair<int, string>(h, sceneName)); return new Scene(h); }
        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(int sceneBuildIndex) { LoadScene("Scene" + sceneBuildIndex, LoadSceneMode.Single); }
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { LoadScene("Scene" + sceneBuildIndex, mode); }
        public static Scene LoadScene(string sceneName, LoadSceneParameters parameters) { LoadScene(sceneName, parameters.loadSceneMode); return GetSceneByName(sceneName); }
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
            {
                foreach (var go in GameObject.s_All.ToArray())
                    if (go.transform.parent == null && !go.m_IsAsset && !go.m_DontDestroyOnLoad) PlayerLoopRunner.DestroyNow(go);
            }
            if (mode == LoadSceneMode.Single)
                foreach (var kv in s_Scenes.ToArray()) if (kv.Key != s_Active) { s_Scenes.Remove(kv); if (sceneUnloaded != null) sceneUnloaded(new Scene(kv.Key)); }
            var s = CreateScene(sceneName);
            if (mode == LoadSceneMode.Single) SetActiveScene(s);
            if (sceneLoaded != null) sceneLoaded(s, mode);
        }
        public static AsyncOperation LoadSceneAsync(string sceneName) { LoadScene(sceneName); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { LoadScene(sceneName, mode); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode) { LoadScene(sceneBuildIndex, mode); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { LoadScene(sceneBuildIndex); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneParameters parameters) { LoadScene(sceneName, parameters.loadSceneMode); return new AsyncOperation(); }
        public static AsyncOperation UnloadSceneAsync(string sceneName) { return UnloadSceneAsync(GetSceneByName(sceneName)); }
        public static AsyncOperation UnloadSceneAsync(int sceneBuildIndex) { return UnloadSceneAsync(GetSceneByBuildIndex(sceneBuildIndex)); }
        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            s_Scenes.RemoveAll(kv => kv.Key == scene.m_Handle);
            if (sceneUnloaded != null) sceneUnloaded(scene);
            return new AsyncOperation();
        }
        public static bool UnloadScene(string sceneName) { UnloadSceneAsync(sceneName); return true; }
        public static bool UnloadScene(Scene scene) { UnloadSceneAsync(scene); return true; }
        public static void MoveGameObjectToScene(GameObject go, Scene scene) { }
        public static void MergeScenes(Scene sourceScene, Scene destinationScene) { s_Scenes.RemoveAll(kv => kv.Key == sourceScene.m_Handle); }
    }
}
