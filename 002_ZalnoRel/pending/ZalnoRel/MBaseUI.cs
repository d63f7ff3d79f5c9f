using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// A window of the UI. Its prefab (UI/Prefabs/UIName) is loaded under its layer the first time
    /// MUIManager activates it; it is visible while it is actived and not hidden. Tweens finish at once.
    /// </summary>
    public class MBaseUI
    {
        private const string PrefabFolder = "UI/Prefabs/";

        protected int _mobjLayer = MLayer.ID_UI;
        protected UIActiveType _activeType = UIActiveType.Normal;
        protected bool _autoUnload = true;
        protected UITweenType _uiTweenType = UITweenType.None;
        protected float _tweenDelta;
        protected int _beginnerGuideStepId;

        private MUIGameObject _mobj;
        private bool _componentsReady;

        public MBaseUI(string uiName, UILayerType layerType)
        {
            UIName = uiName;
            LayerType = layerType;
            TweenTime = 0.2f;
            IgnoreHideUINames = new HashSet<string>();
            ForceHideUINames = new HashSet<string>();
        }

        public string UIName { get; private set; }
        public UILayerType LayerType { get; private set; }
        public bool AutoUnload { get { return _autoUnload; } }
        public UITweenType TweenType { get { return _uiTweenType; } }
        public float TweenTime { get; set; }
        public float TweenDelta { get { return _tweenDelta; } set { _tweenDelta = value; } }
        public UIActiveType ActiveType { get { return _activeType; } }
        public virtual bool IgnoreWhenDeActiveAll { get { return false; } }
        public HashSet<string> IgnoreHideUINames { get; private set; }
        public HashSet<string> ForceHideUINames { get; private set; }
        public bool IsInited { get; private set; }
        public bool IsTweening { get; private set; }
        public bool IsActived { get; set; }
        public bool IsHided { get; set; }
        public bool IsShowing { get { return IsActived && !IsHided; } }
        public MUIGameObject MObj { get { return _mobj; } }

        /// <summary>Starts loading the prefab; once it is there the UI binds it and, if actived, shows.</summary>
        public virtual void Init()
        {
            if (IsInited)
                return;
            IsInited = true;
            _componentsReady = false;
            _mobj = MActionObjectPool<MUIGameObject>.Get();
            _mobj.Layer = _mobjLayer;
            _mobj.IsActive = false;
            Transform layerRoot = GetLayerRoot();
            if (layerRoot != null)
                _mobj.SetParent(layerRoot.gameObject);
            _mobj.LoadGoCallback = onUObjLoaded;
            _mobj.Load(PrefabFolder + UIName, false);
        }

        public virtual void Uninit()
        {
            KillTween();
            if (_mobj != null)
            {
                _mobj.LoadGoCallback = null;
                MActionObjectPool<MUIGameObject>.Release(_mobj);
                _mobj = null;
            }
            _componentsReady = false;
            IsInited = false;
            IsActived = false;
        }

        public virtual void Update(float deltaTime)
        {
        }

        public virtual void LateUpdate(float deltaTime)
        {
        }

        public virtual void OnLogout()
        {
            _beginnerGuideStepId = 0;
        }

        public virtual void UpdateTouch(MTouchItem item)
        {
        }

        /// <summary>A copy of go under the same parent.</summary>
        public GameObject CloneObj(GameObject go)
        {
            if (go == null)
                return null;
            GameObject clone = Object.Instantiate(go, go.transform.parent, false);
            clone.name = go.name;
            return clone;
        }

        public virtual void ShowBeginnerGuide(int stepId)
        {
            _beginnerGuideStepId = stepId;
        }

        public virtual void CloseBeginnerGuideArrow(bool guideEnd)
        {
            if (guideEnd)
                _beginnerGuideStepId = 0;
        }

        public void SetAsLastSibling()
        {
            if (_mobj != null && _mobj.Trans != null)
                _mobj.Trans.SetAsLastSibling();
        }

        protected virtual void InitUIComponents(GameObject go)
        {
        }

        internal virtual void OnActived()
        {
        }

        internal virtual void OnDeActived()
        {
        }

        internal virtual void OnShow()
        {
            if (_mobj != null)
                _mobj.IsActive = true;
        }

        internal virtual void OnHide()
        {
            if (_mobj != null)
                _mobj.IsActive = false;
        }

        internal void TweenActive(bool ignoreTween)
        {
            IsTweening = false;
            if (_mobj != null)
                _mobj.IsActive = IsShowing;
        }

        /// <summary>Hides the UI (isHide) or deactivates it, unloading it when it unloads itself.</summary>
        internal void TweenDeActive(bool isHide, bool ignoreTween)
        {
            IsTweening = false;
            if (isHide)
            {
                OnHide();
                IsHided = true;
                return;
            }
            if (_mobj != null)
                _mobj.IsActive = false;
            bool wasActived = IsActived;
            IsActived = false;
            if (wasActived && _componentsReady)
                OnDeActived();
            if (_autoUnload)
                Uninit();
        }

        internal void KillTween()
        {
            IsTweening = false;
        }

        private void onUObjLoaded(GameObject go)
        {
            InitUIComponents(go);
            _componentsReady = true;
            if (IsActived)
            {
                OnActived();
                TweenActive(true);
            }
        }

        private Transform GetLayerRoot()
        {
            var mgr = MSingleton<MUIManager>.singleton;
            switch (LayerType)
            {
                case UILayerType.Hud: return mgr.TransHUD;
                case UILayerType.Normal: return mgr.TransNormal;
                case UILayerType.Function: return mgr.TransFunction;
                case UILayerType.Tips: return mgr.TransTips;
                case UILayerType.Guiding: return mgr.TransGuiding;
                default: return mgr.TransTop;
            }
        }
    }
}
