/*
 * Drives one C# window through its life. Init takes a pooled MUIGameObject and starts the prefab
 * load. onUIObjLoaded parents the object, binds it and replays any activation made while loading.
 * Uninit recycles the object and clears the flags so that Init can run again. Visibility comes
 * from the inited, actived and hided flags, and their setters push it to the object at once. The
 * show and leave tweens are tracked in _tweenId.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;


namespace ZalnoRel
{
    /// <summary>
    /// A C# window driven by MUIManager. Init loads its prefab (UI/Prefabs/CSharp/UIName) into its
    /// layer; InitUIComponents binds it once loaded. A window shows while it is active and not hidden.
    /// </summary>
    public class MBaseUI
    {
        /// <summary>
        /// The prefab path is this directory plus the window name, e.g. UIName "Bag" loads
        /// "UI/Prefabs/CSharp/Bag".
        /// </summary>
        public const string PREFAB_DIR = "UI/Prefabs/CSharp/";
        public const string GUIDE_ARROW_LOCATION = PREFAB_DIR + "BeginnerGuideArrow";

        protected string _uiName;
        protected UILayerType _layerType;
        protected UIActiveType _activeType = UIActiveType.Normal;
        protected UITweenType _uiTweenType = UITweenType.None;
        protected bool _autoUnload = true;
        /// <summary>
        /// Read only in Init, so changing it after Init leaves the loaded object on its old layer.
        /// </summary>
        protected int _mobjLayer = MLayer.ID_UI;
        protected float _tweenDelta = 100f;
        protected HashSet<string> _ignoreHideUINames = null;
        protected HashSet<string> _forceHideUINames = null;

        /// <summary>
        /// Null before Init and after Uninit, so methods that can run at those times check it
        /// first.
        /// </summary>
        private MUIGameObject _mObj = null;
        private bool _isInited = false;
        private bool _isActived = false;
        private bool _isHided = false;
        /// <summary>
        /// Zero means no tween is running; IsTweening and KillTween rely on that.
        /// </summary>
        private int _tweenId = 0;
        /// <summary>
        /// Id of the guide step being shown; only a guideEnd close resets it to zero.
        /// </summary>
        protected int _beginnerGuideStepId = 0;
        private GameObject _guideArrow = null;

        public MBaseUI(string uiName, UILayerType layerType)
        {
            _uiName = uiName;
            _layerType = layerType;
            TweenTime = 0.2f;
        }

        public bool AutoUnload { get { return _autoUnload; } }
        public float TweenTime { get; set; }
        /// <summary>How far a sliding tween starts from the window's place.</summary>
        public float TweenDelta { get { return _tweenDelta; } set { _tweenDelta = value; } }
        public UILayerType LayerType { get { return _layerType; } }
        public HashSet<string> IgnoreHideUINames { get { return _ignoreHideUINames; } }
        public HashSet<string> ForceHideUINames { get { return _forceHideUINames; } }
        public UITweenType TweenType { get { return _uiTweenType; } }
        public bool IsInited { get { return _isInited; } }
        public string UIName { get { return _uiName; } }
        public bool IsTweening { get { return _tweenId != 0; } }
        public UIActiveType ActiveType { get { return _activeType; } }
        public virtual bool IgnoreWhenDeActiveAll { get { return false; } }
        public MUIGameObject MObj { get { return _mObj; } }

        public bool IsActived
        {
            get { return _isActived; }
            // The setters only refresh the object's active state; OnShow, OnHide and the other
            // callbacks are called separately.
            set { _isActived = value; refreshVisible(); }
        }

        public bool IsHided
        {
            get { return _isHided; }
            set { _isHided = value; refreshVisible(); }
        }

        public bool IsShowing { get { return _isInited && _isActived && !_isHided; } }

        public virtual void Init()
        {
            // A second Init before Uninit does nothing, so the prefab loads at most once per life.
            if (_isInited) return;
            _isInited = true;
            _mObj = MActionObjectPool<MUIGameObject>.Get();
            _mObj.VisibleLayerID = _mobjLayer;
            _mObj.IsActive = IsShowing;
            _mObj.LoadGoCallback = onUIObjLoaded;
            _mObj.Load(PREFAB_DIR + _uiName, false);
        }

        private void onUIObjLoaded(GameObject go)
        {
            Transform parent = layerTrans();
            // Placed under its layer at zero offset, with no rotation and unit scale; without a
            // layer transform it stays unparented.
            if (parent) _mObj.SetParent(parent.gameObject, Vector3.zero, Quaternion.identity, Vector3.one);
            InitUIComponents(go);
            // Visibility is applied again because the flags may have changed while the prefab
            // loaded.
            refreshVisible();
            // Activation made before the load finished is replayed here: OnActived if actived, and
            // OnShow only if it is also not hided.
            if (_isActived)
            {
                OnActived();
                if (IsShowing) OnShow();
            }
        }

        private Transform layerTrans()
        {
            MUIManager mgr = MUIManager.singleton;
            switch (_layerType)
            {
                case UILayerType.Hud: return mgr.TransHUD;
                case UILayerType.Normal: return mgr.TransNormal;
                case UILayerType.Function: return mgr.TransFunction;
                case UILayerType.Tips: return mgr.TransTips;
                case UILayerType.Guiding: return mgr.TransGuiding;
                default: return mgr.TransTop;
            }
        }

        private void refreshVisible()
        {
            if (_mObj != null) _mObj.IsActive = IsShowing;
        }

        public virtual void Uninit()
        {
            // The tween and guide arrow are cleared, then the object is recycled; OnDeActived is
            // not called, and the reset flags make a later Init start inactive.
            KillTween();
            CloseBeginnerGuideArrow(false);
            if (_mObj != null)
            {
                _mObj.Recycle();
                _mObj = null;
            }
            _isInited = false;
            _isActived = false;
            _isHided = false;
        }

        protected virtual void InitUIComponents(GameObject go)
        {
        }

        public virtual void Update(float elapseSeconds)
        {
        }

        public virtual void LateUpdate(float elapseSeconds)
        {
        }

        public virtual void UpdateTouch(MTouchItem item)
        {
        }

        /// <summary>On logout every window closes; one that unloads itself gives its prefab back.</summary>
        public virtual void OnLogout()
        {
            if (!_isInited) return;
            KillTween();
            // OnDeActived runs only for an active window, before it is unloaded or kept.
            if (_isActived) OnDeActived();
            if (_autoUnload)
            {
                Uninit();
            }
            else
            {
                _isActived = false;
                _isHided = false;
                refreshVisible();
            }
        }

        internal virtual void OnActived()
        {
        }

        internal virtual void OnDeActived()
        {
            // An override that skips this base call leaves the guide arrow in place after
            // deactivation.
            CloseBeginnerGuideArrow(false);
        }

        internal virtual void OnShow()
        {
        }

        internal virtual void OnHide()
        {
        }

        public GameObject CloneObj(GameObject go)
        {
            // The clone sits beside go under the same parent and keeps go's name instead of the
            // engine's "(Clone)" suffix.
            GameObject clone = Object.Instantiate(go, go.transform.parent);
            clone.name = go.name;
            return clone;
        }

        public void SetAsLastSibling()
        {
            if (_mObj != null && _mObj.Trans) _mObj.Trans.SetAsLastSibling();
        }

        public virtual void ShowBeginnerGuide(int stepId)
        {
            CloseBeginnerGuideArrow(false);
            _beginnerGuideStepId = stepId;
        }

        /// <summary>Puts the guide arrow on target, moved by the step's UIOffset.</summary>
        protected void SetBeginnerGuideArrow(MCsUICom target, Transform parent, TutorialConfigTable.RowData step)
        {
            CloseBeginnerGuideArrow(false);
            _guideArrow = MResLoader.singleton.CreateObjFromPool(GUIDE_ARROW_LOCATION);
            // If the pool gives no object, the arrow stays unset and nothing is shown.
            if (!_guideArrow) return;
            _guideArrow.transform.SetParent(parent, false);
            // The arrow takes the target's world position, then UIOffset is added in parent space,
            // e.g. {20, -30} shifts it 20 across and 30 down; fewer than two entries are ignored.
            _guideArrow.transform.position = target.Transform.position;
            MSeq<double> offset = step.UIOffset;
            if (offset != null && offset.Count >= 2)
            {
                _guideArrow.transform.localPosition += new Vector3((float)offset[0], (float)offset[1], 0);
            }
            _guideArrow.SetActive(true);
        }

        /// <summary>Removes the arrow; guideEnd also ends the step that showed it.</summary>
        public void CloseBeginnerGuideArrow(bool guideEnd)
        {
            if (_guideArrow)
            {
                MResLoader.singleton.DestroyObj(_guideArrow);
            }
            _guideArrow = null;
            // Closing with false keeps the step id, as SetBeginnerGuideArrow does when it replaces
            // the arrow.
            if (guideEnd) _beginnerGuideStepId = 0;
        }

        public void KillTween()
        {
            if (_tweenId != 0)
            {
                MUITweenHelper.KillTween(_tweenId, true);
                _tweenId = 0;
            }
        }

        /// <summary>Shows the window, sliding or fading it in by its TweenType unless ignoreTween.</summary>
        public void TweenActive(bool ignoreTween)
        {
            // Visibility is applied first, and when no tween runs, that alone shows the window.
            refreshVisible();
            if (ignoreTween || _uiTweenType == UITweenType.None || _mObj == null || !_mObj.IsLoaded) return;
            GameObject go = _mObj.UObj;
            // The tween ends at the window's current anchored position and starts tweenOffset
            // away, e.g. Left with TweenDelta 100 at (0,0) slides from (-100,0) to (0,0).
            Vector3 to = _mObj.RectTrans ? (Vector3)_mObj.RectTrans.anchoredPosition : Vector3.zero;
            Vector3 from = to + tweenOffset();
            // Types ordered at or after Alpha fade and every type but Alpha slides, so Alpha alone
            // only fades.
            bool fade = _uiTweenType >= UITweenType.Alpha;
            bool slide = _uiTweenType != UITweenType.Alpha;
            if (fade && slide)
                _tweenId = MUITweenHelper.TweenPosAlpha(go, from, to, 0f, 1f, TweenTime, onTweenEnd);
            else if (fade)
                _tweenId = MUITweenHelper.TweenAlpha(go, 0f, 1f, TweenTime, onTweenEnd);
            else
                _tweenId = MUITweenHelper.TweenAnchoredPos(go, from, to, TweenTime, onTweenEnd);
        }

        /// <summary>
        /// Takes the window away: isHide only hides it (HideUI), otherwise it is deactivated. The
        /// tween runs first unless ignoreTween.
        /// </summary>
        public void TweenDeActive(bool isHide, bool ignoreTween)
        {
            // With no tween type, no loaded object or a window that is not showing, the flags
            // change at once without animation.
            if (ignoreTween || _uiTweenType == UITweenType.None || _mObj == null || !_mObj.IsLoaded || !IsShowing)
            {
                finishDeActive(isHide);
                return;
            }
            GameObject go = _mObj.UObj;
            Vector3 from = _mObj.RectTrans ? (Vector3)_mObj.RectTrans.anchoredPosition : Vector3.zero;
            // Leaving runs the show tween in reverse: from the current place out by tweenOffset,
            // and from alpha 1 to 0.
            Vector3 to = from + tweenOffset();
            bool fade = _uiTweenType >= UITweenType.Alpha;
            bool slide = _uiTweenType != UITweenType.Alpha;
            // When the tween ends, position and alpha are restored so the next show starts from
            // the window's place fully opaque, then the window is hidden or deactivated.
            System.Action done = () =>
            {
                _tweenId = 0;
                if (_mObj != null && _mObj.RectTrans) _mObj.RectTrans.anchoredPosition = from;
                if (_mObj != null && _mObj.UObj) _mObj.CanvasGroup.alpha = 1f;
                finishDeActive(isHide);
            };
            if (fade && slide)
                _tweenId = MUITweenHelper.TweenPosAlpha(go, from, to, 1f, 0f, TweenTime, done);
            else if (fade)
                _tweenId = MUITweenHelper.TweenAlpha(go, 1f, 0f, TweenTime, done);
            else
                _tweenId = MUITweenHelper.TweenAnchoredPos(go, from, to, TweenTime, done);
        }

        private void finishDeActive(bool isHide)
        {
            if (isHide)
            {
                // The callback runs before the flag changes, while the window is still visible.
                OnHide();
                IsHided = true;
            }
            else
            {
                OnDeActived();
                IsActived = false;
            }
        }

        private void onTweenEnd()
        {
            _tweenId = 0;
        }

        private Vector3 tweenOffset()
        {
            switch (_uiTweenType)
            {
                case UITweenType.Left:
                case UITweenType.LeftAlpha: return new Vector3(-TweenDelta, 0, 0);
                case UITweenType.Right:
                case UITweenType.RightAlpha: return new Vector3(TweenDelta, 0, 0);
                case UITweenType.Up:
                case UITweenType.UpAlpha: return new Vector3(0, TweenDelta, 0);
                case UITweenType.Down:
                case UITweenType.DownAlpha: return new Vector3(0, -TweenDelta, 0);
                default: return Vector3.zero;
            }
        }
    }
}
