/*
 * Shows a full-screen cut-scene video while the cut-scene manager is in video mode. Activation
 * reads the aspect-ratio setting, subscribes to the manager's video-can-stop event and runs
 * _refresh. _refresh sizes the movie view, binds it to the shared video player and prepares the
 * clip, and any failure there closes this UI and clears the cut scene. Update then starts playback
 * once, when the manager reports ready and allowed. Deactivation unsubscribes, unbinds and stops
 * the player, and every close goes through _closeUiWithReason.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class UICutSceneFullScreenVideoController : MBaseUI
    {
        private UnityEngine.RectTransform _movieImage;
        private UnityEngine.Vector2 _view;
        /// <summary>
        /// Built once in the constructor so the very same handler instance is registered on
        /// activation and removed on deactivation.
        /// </summary>
        private MEventHandler _hander;
        public override bool IgnoreWhenDeActiveAll
        {
            get =>  MCutSceneMgr.singleton.PlayType == CSPlayType.Video;
        }

        private CutSceneFullScreenVideoPanel _panel = null;
        /// <summary>
        /// Guards Update so Play and MarkPlay run once per activation; _releaseMovieImage resets
        /// it.
        /// </summary>
        private bool _hasFire = false;
        /// <summary>
        /// Video width-to-height ratio compared against the UI root; the config value read on
        /// activation replaces this default.
        /// </summary>
        private float _cutsceneResolutionRatio = 1.775f;
        public UICutSceneFullScreenVideoController() : base("CutSceneFullScreenVideo", UILayerType.Top)
        {       
            _mobjLayer = MLayer.ID_CutSceneUI;
            _activeType = UIActiveType.Exclusive;
            _hander = new MEventHandler(_onCloseEvent);
        }

        protected override void InitUIComponents(UnityEngine.GameObject go)
        {
            _panel = CutSceneFullScreenVideoPanel.Bind(go);
        }

        internal override void OnActived()
        {
            base.OnActived();
            _cutsceneResolutionRatio = MGlobalConfig.singleton.GetFloat("CUTSCENE_VIDEO_RATIO", 1.775f);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_CutScene_NotifyVideoCanStop, _hander);
            _refresh();
        }

        internal override void OnDeActived()
        {
            base.OnDeActived();
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_CutScene_NotifyVideoCanStop, _hander);
            _releaseMovieImage();
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
            // Nothing starts outside video mode or while the black curtain is up, and Update keeps
            // polling until both readiness flags are set.
            if (MCutSceneMgr.singleton.PlayType != CSPlayType.Video || MCutSceneMgr.singleton.InBlackCurtain)
            {
                return;
            }
            if (_hasFire)
            {
                return;
            }
            if (MCutSceneMgr.singleton.IsReady && MCutSceneMgr.singleton.AllowPlay)
            {
                _hasFire = true;
                VideoPlayerMgr.Instance.Play();
                MCutSceneMgr.singleton.MarkPlay();
            }
        }

        private void _refresh()
        {
            // Unbinds any previous view and stops the player first, so a refresh always starts
            // clean.
            _releaseMovieImage();
            if (MCutSceneMgr.singleton.PlayType != CSPlayType.Video)
            {
                return;
            }
        
            if (_panel != null && _panel.MovieView != null)
            {
                _movieImage = _panel.MovieView.GetComponent<UnityEngine.RectTransform>();
            }

            if (_movieImage == null)
            {
                _closeUiWithReason("[UICutSceneFullScreenVideoController] Init Fail");
                MCutSceneMgr.singleton.Clear(false);
                return;
            }
            // Sizing comes before binding and preparing; if binding or preparing fails, the UI
            // closes and the manager is cleared without any playback.
            _initView();
            //绑定显示层
            if(!VideoPlayerMgr.Instance.BindMediaPlayer(_movieImage.gameObject))
            {
                _closeUiWithReason("[UICutSceneFullScreenVideoController] Bind fail");
                MCutSceneMgr.singleton.Clear(false);
                return;
            }
            if (!VideoPlayerMgr.Instance.Prepare(MCutSceneMgr.singleton.VideoLocation, 
                false, MCutSceneMgr.singleton.OnVideoPrepareComplete,null, MCutSceneMgr.singleton.AfterVideoPlayerFinish,_onError))
            {
                _closeUiWithReason("[UICutSceneFullScreenVideoController] Set Movie error");
                MCutSceneMgr.singleton.Clear(false);
                return;
            }
        }

        private void _releaseMovieImage()
        {
            _hasFire = false;
            if (_movieImage != null)
            {
                VideoPlayerMgr.Instance.BindMediaPlayer(_movieImage.gameObject,false);
            }
            _movieImage = null;
            VideoPlayerMgr.Instance.Stop();
        }

        private void _initView()
        {
            UnityEngine.RectTransform uiRoot = MUIManager.singleton.RectTransformuiRoot;

            float rootWidth = uiRoot.sizeDelta.x;
            float rootHeight = uiRoot.sizeDelta.y;
            float fgWidth = _movieImage.sizeDelta.x;
            float fgHeight = _movieImage.sizeDelta.y;
            float rootRatio = rootWidth / rootHeight;

            // Example: a 1440x1080 root has ratio 1.333, below 1.775, so width fits and a 1280x720
            // view becomes 1440x810; a 1920x1080 root (1.778) takes the else branch and the same
            // view becomes 1920x1080.
            if (_cutsceneResolutionRatio > rootRatio)
            {
                //适配宽度
                _view.x = rootWidth;
                _view.y = rootWidth / fgWidth * fgHeight;
            }
            else
            {
                _view.y = rootHeight;
                _view.x = rootHeight / fgHeight * fgWidth;
            }

            _movieImage.sizeDelta = _view;

            //复所节点到首位
            _panel.Panel.transform.SetAsFirstSibling();
        }

        private void _closeUiWithReason(string reason = null)
        {
            _releaseMovieImage();
            // An error is logged only when a reason is given; the event-driven close passes none.
            if (!string.IsNullOrEmpty(reason))
            {
                MDebug.singleton.AddErrorLog("UICutSceneFullScreenVideoController fail reason:" + reason);
            }
            MUIManager.singleton.DeActiveUI("CutSceneFullScreenVideo", false);
        }

        /// <summary>
        /// The can-stop event closes without a log entry and leaves the manager untouched, unlike
        /// _onError, which also clears it.
        /// </summary>
        private void _onCloseEvent(IEventArg arg)
        {
            _closeUiWithReason();
        }

        private void _onError()
        {
            _closeUiWithReason("Set Movie error");
            MCutSceneMgr.singleton.Clear(false);
        }
    }
}
