/*
 * A MonoBehaviour that preloads shared assets for a scene change. StartLoading first stops any
 * earlier preload. It then looks up the target scene and picks a random loading picture index.
 * When arriving from a stage other than Null, it queues the loading prefab and background
 * textures, then asks Lua to preload more. Each queued task ID is kept in _preloadTasks. The
 * shared callback removes the ID and keeps the loaded object. StopLoading cancels pending tasks
 * and releases every object kept. Awake must connect _preloadData to the progress and callback
 * before any preload is queued.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using Object = UnityEngine.Object;

namespace ZalnoRel
{
    public class MLoadingLoader : MonoBehaviour
    {
        private const string LOADING_PREFAB = "UI/Prefabs/Loading";
        private const string LOGIN_PREFAB = "UI/Prefabs/Login";
        private const string LOADING_BG_DEFAULT = "UI/Texture/PrefabBg/RO_Map_BG";

        /// <summary>
        /// One callback record shared by every preload request. Awake points it at _preloadProgress
        /// and preloadObjCallback.
        /// </summary>
        private MResLoader.PreloadCallBackData _preloadData = new MResLoader.PreloadCallBackData();
        private MResLoader.PreloadProgress _preloadProgress = new MResLoader.PreloadProgress();
        /// <summary>
        /// IDs of tasks still pending. These are cancelled by clearPreloadObjs.
        /// </summary>
        private HashSet<uint> _preloadTasks = new HashSet<uint>();
        /// <summary>
        /// Loaded shared assets held until clearPreloadObjs releases them.
        /// </summary>
        private List<UnityEngine.Object> _preloadSharedObjs = new List<UnityEngine.Object>();        
        /// <summary>
        /// Set by StartLoading. Cleared only when a callback empties _preloadTasks, or by
        /// StopLoading.
        /// </summary>
        private bool _isLoading;
        public bool IsLoading { get { return _isLoading; } }

        public bool LoadFinished
        {
            // Follows the loader's progress object and is separate from IsLoading.
            get { return _preloadProgress != null && _preloadProgress.IsDone; }
        }

        void Awake()
        {
            _isLoading = false;
            _preloadData.progress = _preloadProgress;
            _preloadData.action = preloadObjCallback;
        }

        void preloadObjCallback(UnityEngine.Object obj, uint taskId)
        {
            // IsLoading drops only after the last pending task has reported.
            _preloadTasks.Remove(taskId);
            if(_preloadTasks.Count == 0)
            {
                _isLoading = false;
            }
            // The Unity object test skips null or destroyed results, so only live assets are kept
            // for release.
            if (obj)
            {
                _preloadSharedObjs.Add(obj);
            }
        }

        //开始预加载资源
        public int StartLoading( uint toSceneId, EMStage oldStage, EMStage newStage )
        {
            StopLoading();

            SceneTable.RowData sceneData = SceneTable.singleton.GetByID(toSceneId);
            if (sceneData == null)
            {
                // 0 is also the index of a real first-picture pick, so this return value alone
                // does not show that the scene was missing.
                return 0;
            }

            _isLoading = true;

            // An empty LoadingPic gives Random.Range(0, 0), which returns 0.
            int randIndex = UnityEngine.Random.Range(0, sceneData.LoadingPic.Length);
            if (oldStage != EMStage.Null)
            {
                // Nothing is queued here when arriving from the Null stage.
                preloadSharedObj<GameObject>(LOADING_PREFAB, ".prefab");
                if (MSingleton<MTransferMgr>.singleton.IsKapula)
                {
                    preloadSharedObj<Texture>("UI/Texture/PrefabBg/RO_Map_BG1", ".png");
                    preloadSharedObj<Texture>("UI/Texture/PrefabBg/RO_Map_BG2", ".png");
                }
                else if (sceneData.LoadingPic.Length > 0)
                {
                    // Example: with LoadingPic {"A", "B"} and randIndex 1, this loads
                    // "UI/Texture/PrefabBg/B_L" and "UI/Texture/PrefabBg/B_R" with ".png".
                    preloadSharedObj<Texture>("UI/Texture/PrefabBg/" + sceneData.LoadingPic[randIndex] + "_L", ".png");
                    preloadSharedObj<Texture>("UI/Texture/PrefabBg/" + sceneData.LoadingPic[randIndex] + "_R", ".png");
                }
            }

            //Fairy预加载其他资源
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("LOADING_PRELOAD", (int)toSceneId, newStage);
            // The same index is returned so the caller can show the picture whose halves were
            // preloaded.
            return randIndex;
        }

        //停止当前预加载
        public void StopLoading()
        {
            // Progress and the flag are reset before tasks are cancelled, so the old loading state
            // is gone first.
            _preloadProgress.Reset();
            _isLoading = false;

            clearPreloadObjs();
        }

        void clearPreloadObjs()
        {
            if(_preloadTasks.Count > 0)
            {
                foreach(var task in _preloadTasks)
                {
                    // Every pending task is cancelled so none can deliver an asset into the
                    // cleared list afterward.
                    MSingleton<MResLoader>.singleton.CancelAsyncTask(task);
                }
                _preloadTasks.Clear();
            }

            int objCount = _preloadSharedObjs.Count;
            for (int i = 0; i < objCount; i++)
            {
                Object p = _preloadSharedObjs[i];
                if (p)
                {
                    // Each held shared asset is released once, and destroyed ones are skipped.
                    MSingleton<MResLoader>.singleton.ReleaseSharedAsset(p);
                }
            }
            _preloadSharedObjs.Clear();
        }

        void preloadSharedObj<T>(string location, string suffix) where T : UnityEngine.Object
        {
            var taskId = MSingleton<MResLoader>.singleton.PreloadSharedObjs<T>(location, suffix, _preloadData);
            // A task ID of 0 is not tracked, so it can never be cancelled or clear IsLoading.
            if (taskId != 0)
            {
                _preloadTasks.Add(taskId);
            }
        }

        //通过fairy预加载方式只能预加载GameObject资源
        public void PreloadSharedGameObject(string location)
        {
            // The entry point for Lua. It uses the same shared callback and task tracking as
            // StartLoading.
            preloadSharedObj<GameObject>(location, ".prefab");
        }
    }
}
