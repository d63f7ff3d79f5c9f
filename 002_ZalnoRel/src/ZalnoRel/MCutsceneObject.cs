/*
 * Game object for cutscenes that lets callers queue load callbacks. Load records the loading task
 * id. AddCallBack runs the callback at once when the object is already loaded, and otherwise
 * stores it in a pooled list. OnUObjLoaded runs the stored callbacks in order, Reset discards
 * them, and both return the entries and the list to their pools.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 剧情物体
    /// </summary>
    public class MCutsceneObject : MGameObject
    {
        private List<LoadCbInfo> _cbInfos;

        private uint _loadTaskId = 0;
        public override void Load(string location, bool usePool = false)
        {
            base.Load(location, usePool);
            // Read after base.Load, so queued callbacks receive the id of this load.
            _loadTaskId = _loadingTaskId;
        }

        public override void Reset()
        {
            base.Reset();
            _loadTaskId = 0;
            if (_cbInfos != null)
            {
                // Pending callbacks are dropped here without being called.
                foreach (var info in _cbInfos)
                {
                    MActionObjectPool<LoadCbInfo>.Release(info);
                }
                _cbInfos.Clear();
                MListPool<LoadCbInfo>.Release(_cbInfos);
            }
            _cbInfos = null;
        }

        public void AddCallBack(LoadCallBack callback, object cbObj = null)
        {
            if (IsLoaded)
            {
                callback(_unityObj, cbObj, _loadTaskId);
            }
            else
            {
                var loadCbInfo = MActionObjectPool<LoadCbInfo>.Get();
                loadCbInfo.Init(callback, cbObj, true, false);
                if (_cbInfos == null)
                {
                    _cbInfos = MListPool<LoadCbInfo>.Get();
                }
                _cbInfos.Add(loadCbInfo);
            }
        }

        protected override void OnUObjLoaded()
        {
            base.OnUObjLoaded();
            if (_cbInfos != null)
            {
                foreach (var info in _cbInfos)
                {
                    // Each entry is released right after its callback runs. The list itself is
                    // then cleared and returned, so a later AddCallBack starts a new list.
                    info.LoadCb(_unityObj, info.CbObj, _loadTaskId);
                    MActionObjectPool<LoadCbInfo>.Release(info);
                }
                _cbInfos.Clear();
                MListPool<LoadCbInfo>.Release(_cbInfos);
                _cbInfos = null;
            }
        }
    }
}
