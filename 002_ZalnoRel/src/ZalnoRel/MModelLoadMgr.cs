/*
 * Throttles model loading. Models wait in a FIFO list, and Update starts loads only while the
 * loading list is smaller than a limit taken from the quality grade. The limit is read at Init and
 * read again on every quality-level change event. Both lists are hash lists: adding a model
 * already present does nothing, and removing one that is absent does nothing. Entries in the
 * loading list come and go only through AddLoadingModel and RemoveLoadingModel; Update just reads
 * its count.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 主要为了控制角色/特效模型面补加载数量
    /// </summary>
    public class MModelLoadMgr : MSingleton<MModelLoadMgr>
    {
        #region MEMBER 
        /// <summary>
        /// Stays 0 until Init, so Update starts no loads before then.
        /// </summary>
        private int _modelLoadNum = 0;
        private MHashList<MModel> _waitingModelList = new MHashList<MModel>();
        private MHashList<MModel> _loadingModelList = new MHashList<MModel>();
        private MEventHandler _onQualityLevelChanged;
        #endregion

        public override bool Init()
        {
            // The handler is kept in a field so the same instance can be removed in Uninit.
            _onQualityLevelChanged = new MEventHandler(onQualityLevelChanged);
            _modelLoadNum = MQualityGradeSetting.GetModelLoadNum();
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityLevelChanged);

            return base.Init();
        }

        public override void Uninit()
        {
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityLevelChanged);
            _waitingModelList.Clear();
            _loadingModelList.Clear();
            base.Uninit();
        }

        internal void AddWaitingModel(MModel model)
        {
            // Looks the model up first so it is never queued twice.
            MDoublyList<MModel>.ListNode node = _waitingModelList.Get(model);
            if (node == null)
            {
                _waitingModelList.AddTail(model);
            }            
        }

        internal void RemoveWaitingModel(MModel model)
        {
            MDoublyList<MModel>.ListNode node = _waitingModelList.Get(model);
            if (node != null)
            {
                _waitingModelList.Delete(node);
            }
        }

        internal void AddLoadingModel(MModel model)
        {
            MDoublyList<MModel>.ListNode node = _loadingModelList.Get(model);
            if (node == null)
            {
                _loadingModelList.AddTail(model);
            }
        }

        internal void RemoveLoadingModel(MModel model)
        {
            MDoublyList<MModel>.ListNode node = _loadingModelList.Get(model);
            if (node != null)
            {
                _loadingModelList.Delete(node);
            }
        }

        public void Update()
        {
            // The loading count is re-read on every pass, so how many loads start depends on how
            // many register themselves as loading. With a limit of 3 and 2 already loading, one
            // load that registers itself fills the last slot and ends the loop.
            while (!_waitingModelList.Empty() && _loadingModelList.Count < _modelLoadNum)
            {
                var node = _waitingModelList.Begin();
                MModel model = node.data;
                // The node is removed before LoadModel runs, so a model that queues itself again
                // during loading is added fresh at the tail.
                _waitingModelList.Delete(node);
                // Null entries are simply dropped.
                if (model != null)
                {
                    model.LoadModel(true);
                }
            }
        }

        private void onQualityLevelChanged(IEventArg e)
        {
            // Lowering the limit does not affect loads already running; it only holds back new
            // ones.
            _modelLoadNum = MQualityGradeSetting.GetModelLoadNum();
        }
    }
}
