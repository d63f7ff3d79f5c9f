/*
 * Builds the game's UI hierarchy and routes every show, hide, activate and deactivate request for
 * UIs registered by name. Init must run first: it creates a world-space root with chat and
 * spectator children, loads the UIRoot prefab, caches its layer transforms, scaler, camera and
 * event system, and registers the built-in controllers in _uiDict. Requests then pass through
 * shared bookkeeping: an ignore-hide set, a force-hide set, a dictionary of active Normal UIs and
 * a stack of Exclusive UIs. RefreshUILayerInfo uses that bookkeeping to hide or restore the normal
 * layer as a group. Update and LateUpdate drive the managers and UIs each frame and re-apply the
 * safe area when it or the orientation changes.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>
    /// UI管理
    /// </summary>
    public class MUIManager : MSingleton<MUIManager>
    {
        /// <summary>
        /// Keys into _uiDict; the same strings are passed to GetUI, ShowUI, ActiveUI and the other
        /// by-name methods.
        /// </summary>
        public const string SKILL_CONTORLLER = "SkillController";
        public const string MOVE_CONTROLLER = "MoveController";
        public const string SCENE_OBJ_CONTROLLER = "SceneObjController";
        public const string CUTSCENEJUMP_CONTROLLER = "CutSceneJumpController";
        public const string CUTSCENECV_CONTROLLER = "CutSceneCvController";
        public const string STORY_WORD_CONTROLLER = "StoryWordController";
        public const string CUTSCENEIMAGE_CONTROLLER = "CutSceneImageController";
        public const string CUTSCENEFULLSCREENVIDEO_CONTROLLER = "CutSceneFullScreenVideo";

        /// <summary>
        /// Measured at the canvas reference height; SetPixelDragThreshold scales it to the real
        /// screen height.
        /// </summary>
        private const int _DEFAULT_PIXEL_DRAG_THRESHOLD = 10;

        /// <summary>
        /// Every UI that can be addressed by name; any name not in here makes the by-name methods
        /// log an error and return null.
        /// </summary>
        private Dictionary<string, MBaseUI> _uiDict = new Dictionary<string, MBaseUI>();
        /// <summary>
        /// Normal-type UIs activated through ActiveUI and not yet deactivated; RefreshUILayerInfo
        /// hides or restores exactly these.
        /// </summary>
        private Dictionary<string, MBaseUI> _normalLayerDic = new Dictionary<string, MBaseUI>();

        /// <summary>
        /// A name in this set is not hidden when the normal layer is hidden, and HideUI leaves it
        /// showing. Being a set, a name added by two UIs is dropped as soon as either of them hides
        /// or deactivates.
        /// </summary>
        private HashSet<string> _ignoreHideUINameSet = new HashSet<string>();
        /// <summary>
        /// A name in this set is not shown by ShowUI or activated by ActiveUI until it is removed.
        /// </summary>
        private HashSet<string> _forceHideUINameSet = new HashSet<string>();

        /// <summary>
        /// Exclusive UIs in activation order, newest last; the last entry is treated as the current
        /// exclusive UI.
        /// </summary>
        private List<string> _uiStack = new List<string>();

        /// <summary>
        /// Starts as Unknown, so the first Update after the platform is found sees a difference and
        /// refreshes the safe area.
        /// </summary>
        private UnityEngine.ScreenOrientation _currentOrientation = ScreenOrientation.Unknown;
        
        private Camera _uiCamera;
        private GameObject _uiRoot;
        private RectTransform _rectTransformuiRoot;
        private CanvasScaler _uiRootCanvasScaler;
        private EventSystem _eventSystem;

        /// <summary>
        /// When true, Normal-type UIs outside the ignore set stay hidden; set only through
        /// RefreshUILayerInfo.
        /// </summary>
        private bool _hideNomrals = false;
        /// <summary>
        /// True when the safe area is wider than 1.775:1, meaning the canvas matches on height.
        /// </summary>
        private bool _isMatchHeight = false;

        /// <summary>
        /// Created once and kept so Uninit can remove the same delegate instance that Init
        /// registered.
        /// </summary>
        private MEventHandler _onScreenResolutionChange;

        private Material _emptyMat;
        public Material UIEmptyMat
        {
            get { return _emptyMat; }
        }

        private Material _uiMat;
        public Material UIMat
        {
            get { return _uiMat; }
        }

        public Camera UICamera
        {
            get { return _uiCamera; }
        }

        public GameObject UIRoot
        {
            get { return _uiRoot; }
        }

        public bool IsMatchHeight
        {
            get{ return _isMatchHeight;}
        }
        
        public EventSystem EventSystem
        {
            get { return _eventSystem; }
        }
        
        //GUIRootTr
        public RectTransform RectTransformuiRoot
        {
            get { return _rectTransformuiRoot; }
        }

        private Transform _transHUD;
        public Transform TransHUD
        {
            get { return _transHUD; }
        }
        
        private RectTransform _rectTransHUD;
        public RectTransform RectTransHUD
        {
            get { return _rectTransHUD; }
        }

        /// <summary>
        /// Assigned in Init only if HudLayer has a direct child named BubbleHUDList; otherwise it
        /// stays null.
        /// </summary>
        public Transform TransBubbleHUD { get; private set; }
        
        private Transform _transNormal;
        public Transform TransNormal
        {
            get { return _transNormal; }
        }

        private RectTransform _rectTransNormal;
        public RectTransform RectTransNormal
        {
            get { return _rectTransNormal; }
        }

        private Transform _transFunction;

        public Transform TransFunction
        {
            get { return _transFunction; }
        }

        private RectTransform _rectTransFunction;

        public RectTransform RectTransFunction
        {
            get { return _rectTransFunction; }
        }

        private Transform _transTips;

        public Transform TransTips
        {
            get { return _transTips; }
        }

        private RectTransform _rectTransTips;

        public RectTransform RectTransTips
        {
            get { return _rectTransTips; }
        }

        private Transform _transGuiding;

        public Transform TransGuiding
        {
            get { return _transGuiding; }
        }

        private RectTransform _rectTransGuiding;

        public RectTransform RectTransGuiding
        {
            get { return _rectTransGuiding; }
        }

        private Transform _transTop;

        public Transform TransTop
        {
            get { return _transTop; }
        }

        private RectTransform _rectTransTop;

        public RectTransform RectTransTop
        {
            get { return _rectTransTop; }
        }
        private GameObject _uiWorldRoot;
        public GameObject UIWorldRoot
        {
            get { return _uiWorldRoot; }
        }

        public GameObject ChatRoomRoot { get; private set; }
        private Transform _transWorldRoot;
        public Transform TransWorldRoot
        {
            get { return _transWorldRoot; }
        }

        public GameObject SpectatorRoot
        {
            get;
            private set;
        }

        /// <summary>
        /// True while at least one Exclusive UI remains on the stack.
        /// </summary>
        public bool HasExclusive
        {
            get { return _uiStack.Count > 0; }
        }

        /// <summary>
        /// Only stored and returned here; nothing in this class reads it.
        /// </summary>
        private float _lastClickTime = 0f;
        public float LastClickTime
        {
            get { return _lastClickTime; }
            set
            {
                _lastClickTime = value;
            }
        }

        /// <summary>
        /// Set by CrossFadeIn and cleared by CrossFadeOut as soon as the tween starts, not when it
        /// finishes.
        /// </summary>
        private bool _hideAllUI = false;
        public bool IsHideAllUI
        {
            get { return _hideAllUI; }
        }

        #region Rect
        /// <summary>
        /// Safe area applied by the last RefreshSafeArea; Update compares against it to detect a
        /// change.
        /// </summary>
        private Rect _lastRect;

        #endregion


        #region 全屏预览

        /// <summary>
        /// Fades the whole UIRoot from alpha 1 to 0 over the given time; before Init creates the
        /// root it does nothing and leaves the flag unchanged.
        /// </summary>
        public void CrossFadeIn(float time)
        {
            if (_uiRoot)
            {
                MUITweenHelper.TweenAlpha(_uiRoot, 1, 0, time);
                _hideAllUI = true;
            }
        }

        /// <summary>
        /// Reverse of CrossFadeIn: fades alpha from 0 back to 1 and clears the hidden flag.
        /// </summary>
        public void CrossFadeOut(float time)
        {
            if (_uiRoot)
            {
                MUITweenHelper.TweenAlpha(_uiRoot, 0, 1, time);
                _hideAllUI = false;
            }
        }

        #endregion
        
        private IMPlatform _platform;
        
        /// <summary>
        /// 初始化：加载UIRoot资源，查找Layer节点。加载默认的mat
        /// </summary>
        public override bool Init()
        {
            // The null check keeps a single handler instance across repeated Init calls, matching
            // the one Uninit removes.
            if (_onScreenResolutionChange == null)
            {
                _onScreenResolutionChange = new MEventHandler(onScreenResolutionChange);
            }

            _emptyMat = MResLoader.singleton.GetSharedAssetFromPool<Material>("UI/Atlas/Materials/UI_Empty", ".mat");
            _uiMat = MResLoader.singleton.GetSharedAssetFromPool<Material>("UI/Atlas/Materials/UI_ETC2", ".mat");
            // A world-space canvas for in-world UI, kept across scene loads by DontDestroyOnLoad.
            _uiWorldRoot = new GameObject("UIWorldRoot");
            
            GameObject.DontDestroyOnLoad(_uiWorldRoot);
            _transWorldRoot = _uiWorldRoot.transform;
            Canvas canvas = _uiWorldRoot.AddComponent<Canvas>();
            canvas.renderMode = RenderMode.WorldSpace;

            CanvasScaler scaler = _uiWorldRoot.AddComponent<CanvasScaler>();
            scaler.dynamicPixelsPerUnit = 2f;
            // The world camera is assigned only if the game camera exists at Init time; otherwise
            // the canvas has none.
            if(MScene.singleton.GameCamera.UCam)
                canvas.worldCamera = MScene.singleton.GameCamera.UCam;
            
            // Reuses an existing child if one is found; otherwise it creates one with
            // RectTransform, Canvas and GraphicRaycaster, zero position, unit scale and zero size.
            Transform chatRoomRootTransform = _uiWorldRoot.transform.Find("ChatRoomRoot");
            if (chatRoomRootTransform == null)
            {
                ChatRoomRoot = new GameObject ("ChatRoomRoot");
                ChatRoomRoot.transform.SetParent(_uiWorldRoot.transform);
                ChatRoomRoot.AddComponent<RectTransform>();
                ChatRoomRoot.AddComponent<Canvas>();
                ChatRoomRoot.AddComponent<GraphicRaycaster>();
                MLuaCommonHelper.SetPosZero(ChatRoomRoot);
                MLuaCommonHelper.SetLocalScaleOne(ChatRoomRoot);
                MLuaCommonHelper.SetRectTransformSize(ChatRoomRoot,0,0);
            }
            else
            {
                ChatRoomRoot = chatRoomRootTransform.gameObject;
            }
            
            // Same find-or-create pattern as ChatRoomRoot, this time for the spectator root.
            Transform observerRootTransform = _uiWorldRoot.transform.Find("SpectatorRoot");
            if (observerRootTransform == null)
            {
                GameObject spectatorRoot = new GameObject ("SpectatorRoot");
                spectatorRoot.transform.SetParent(_uiWorldRoot.transform);
                spectatorRoot.AddComponent<RectTransform>();
                spectatorRoot.AddComponent<Canvas>();
                spectatorRoot.AddComponent<GraphicRaycaster>();
                MLuaCommonHelper.SetPosZero(spectatorRoot);
                MLuaCommonHelper.SetLocalScaleOne(spectatorRoot);
                MLuaCommonHelper.SetRectTransformSize(spectatorRoot,0,0);
                SpectatorRoot = spectatorRoot;
            }
            else
            {
                SpectatorRoot = observerRootTransform.gameObject;
            }

            // 创建UIRoot
            _uiRoot = MResLoader.singleton.CreateObjFromPool("UI/Prefabs/UIRoot"); ;
            // The prefab must provide a CanvasScaler and the children EventSystem, TopLayer,
            // GuidingLayer, TipsLayer, FunctionLayer, NormalLayer, Camera and HudLayer.
            // Transform.Find returns null for a missing child, and the chained call then throws.
            _uiRootCanvasScaler = _uiRoot.GetComponent<CanvasScaler>();
            _rectTransformuiRoot = _uiRoot.GetComponent<RectTransform>();
            _eventSystem = _rectTransformuiRoot.Find("EventSystem").GetComponent<EventSystem>();

            //TopLayer
            _transTop = _rectTransformuiRoot.Find("TopLayer");
            _rectTransTop = _transTop.gameObject.GetComponent<RectTransform>();

            //GuidingLayer
             _transGuiding = _rectTransformuiRoot.Find("GuidingLayer");
             _rectTransGuiding = _transGuiding.gameObject.GetComponent<RectTransform>();

            //TipsLayer  
             _transTips = _rectTransformuiRoot.Find("TipsLayer");
             _rectTransTips = _transTips.gameObject.GetComponent<RectTransform>();
            //FunctionLayer
            _transFunction = _rectTransformuiRoot.Find("FunctionLayer");
            _rectTransFunction = _transFunction.gameObject.GetComponent<RectTransform>();

            //NormalLayer
            _transNormal = _rectTransformuiRoot.Find("NormalLayer");
            _rectTransNormal = _transNormal.gameObject.GetComponent<RectTransform>();

            //UICamera
            _uiCamera = _rectTransformuiRoot.Find("Camera").GetComponent<Camera>();

            //Box
            _transHUD = _rectTransformuiRoot.Find("HudLayer");
            _rectTransHUD = _transHUD.gameObject.GetComponent<RectTransform>();
            // Only direct children of HudLayer are scanned, and only the name BubbleHUDList is
            // recognised.
            for (int i = 0; i < _transHUD.childCount; i++)
            {
                Transform child = _transHUD.GetChild(i);
                switch (child.name)
                {
                    case "BubbleHUDList":
                        TransBubbleHUD = child;
                        break;
                }
            }
            MSingleton<MDisplayPriorityLevelMgr>.singleton.Init();

            // Needs _uiRootCanvasScaler, which is assigned above, to apply the match axis to the
            // root canvas.
            this.UpdatedMatchWidthOrHeight();
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(
                MEventType.MGlobalEvent_Screen_Resolution_Change, 
                _onScreenResolutionChange
            );

            // Dictionary.Add throws on a duplicate key, so calling Init a second time without
            // Uninit, which clears the dictionary, fails here.
            _uiDict.Add(SKILL_CONTORLLER, new UISkillController());
            _uiDict.Add(MOVE_CONTROLLER, new UIMoveController());
            _uiDict.Add(CUTSCENEJUMP_CONTROLLER, new UICutSceneJumpController());
            _uiDict.Add(CUTSCENECV_CONTROLLER, new UICutSceneCvController());
            _uiDict.Add(STORY_WORD_CONTROLLER, new UIStoryWordController());
            _uiDict.Add(CUTSCENEIMAGE_CONTROLLER, new UICutSceneImageController());
            _uiDict.Add(CUTSCENEFULLSCREENVIDEO_CONTROLLER, new UICutSceneFullScreenVideoController());

            // Runs last because it reads the scaler's reference resolution and writes to the event
            // system, both found above.
            SetPixelDragThreshold(_DEFAULT_PIXEL_DRAG_THRESHOLD);
            return base.Init();
        }
        /// <summary>
        /// Order matters: the match axis is recomputed first, then the device info is updated, then
        /// the safe area is applied to the layers.
        /// </summary>
        private void onScreenResolutionChange(IEventArg args)
        {
            this.UpdatedMatchWidthOrHeight();//分辨率发生变化时 需要重新调整UI的适配方式
            SpecialDeviceInfo.onScreenResolutionChange(args);
            RefreshSafeArea();
        }

        /// <summary>
        /// 根据宽高比例  决定Canvas以哪条轴为适配
        /// </summary>
        public void UpdatedMatchWidthOrHeight(CanvasScaler scaler = null)
        {
            // The lookup result is kept in _platform, which also gates the safe-area check in
            // Update. When the lookup returns null, the scaler keeps its current match value.
            _platform = MInterfaceMgr.singleton.GetInterface<IMPlatform>("MPlatform");
            if(_platform!=null)
            {
                Vector2 sc = SpecialDeviceInfo.SafeArea.size;
                // Examples: a 2340x1080 safe area gives 2.1667, which matches height (1). A
                // 1920x1080 area gives 1.7778, which also matches height. A 1600x1200 area gives
                // 1.333, which matches width (0).
                _isMatchHeight = sc.x / sc.y > 1.775f;
                var temp = _isMatchHeight ? 1 : 0;
                // A caller can pass another CanvasScaler to apply the same rule to it instead of
                // the root scaler.
                if (scaler)
                {
                    scaler.matchWidthOrHeight = temp;
                }
                else
                {
                    _uiRootCanvasScaler.matchWidthOrHeight = temp;
                }
            }
        }

        /// <summary>
        /// Returns Vector2.zero when the root scaler is not yet loaded.
        /// </summary>
        public Vector2 GetCanvasScalerReferenceResolution()
        {
            if (_uiRootCanvasScaler != null)
            {
                return _uiRootCanvasScaler.referenceResolution;
            }
            return Vector2.zero;
        }

        /// <summary>
        /// 由于只有UI使用触摸输入 所以修改像素的移动响应距离
        /// </summary>
        public void SetPixelDragThreshold(int pixelDragThreshold)
        {
            // Scales the threshold from reference pixels to screen pixels. For example, a
            // reference height of 720, a screen height of 1080 and an input of 10 give 1.5 × 10 =
            // 15.
            float referenceResoultionHeight = _uiRootCanvasScaler.referenceResolution.y;

            // A zero reference height would divide by zero, so the raw value is used instead.
            if (MCommonFunctions.IsEqual(referenceResoultionHeight, 0))
            {
                _eventSystem.pixelDragThreshold = pixelDragThreshold;
            }
            else
            {
                float scaleFactor = UnityEngine.Screen.height / referenceResoultionHeight;
                float changeResult = scaleFactor * pixelDragThreshold;

                // The cast truncates toward zero, so 10 × 1.25 = 12.5 becomes 12.
                _eventSystem.pixelDragThreshold = (int) (changeResult);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public override void Uninit()
        {
            // Reverses Init: it releases the shared materials, uninitialises and forgets the
            // registered UIs, destroys the UIRoot and unregisters the resolution listener.
            if (_emptyMat)
            {
                MResLoader.singleton.ReleaseSharedAsset(_emptyMat);
                _emptyMat = null;
            }
            if (_uiMat)
            {
                MResLoader.singleton.ReleaseSharedAsset(_uiMat);
                _uiMat = null;
            }

            foreach (var ui in _uiDict)
            {
                ui.Value.Uninit();
            }
            _uiDict.Clear();

            // The priority manager is uninitialised only when a UIRoot exists, matching Init,
            // which initialises it after loading the root.
            if (_uiRoot)
            {
                 MSingleton<MDisplayPriorityLevelMgr>.singleton.Uninit();
                 MResLoader.singleton.DestroyObj(_uiRoot , false);
                 _rectTransformuiRoot = null;
                _uiRoot = null;
                _transNormal = null;
                _transFunction = null;
                _transTop = null;
                _transTips = null;
                _transHUD = null;
                _uiCamera = null;

            }

            //移除全局事件的监听器
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(
                MEventType.MGlobalEvent_Screen_Resolution_Change,
                _onScreenResolutionChange
            );

            base.Uninit();
        }
        
        /// <param name="useTween">持续可见的界面 忽略了瞬时可见的动画类型 (界面类型为GetUI( uiName ) 属性)，持续可见的界面默认用Fade效果显示出来 如果想增加动画效果 调用的地方改为useTween</param>
        public MBaseUI ShowUI(string uiName, bool useTween = false)
        {
            // Unknown names log an error and return null. The UI's ignore-hide and force-hide
            // names are registered even when the UI itself ends up not shown.
            MBaseUI ui = GetUI(uiName);
            if (ui == null)
            {
                MDebug.singleton.AddErrorLog("unregister ui, name=", uiName);
                return null;
            }
            
            #region 売俶略
            if (ui.IgnoreHideUINames != null)
            {
                foreach (string ignoreHideUIName in ui.IgnoreHideUINames)
                {
                    AddIgnoreHideUI(ignoreHideUIName);
                }
            }

            if (ui.ForceHideUINames != null)
            {
                foreach (string forceHideUIName in ui.ForceHideUINames)
                {
                    AddForceHideUI(forceHideUIName);
                }
            }
            #endregion
            
            // A Normal UI that is still active stays hidden while the normal layer is hidden,
            // unless its name is in the ignore set.
            if (_hideNomrals && _normalLayerDic.ContainsKey(uiName) && !_ignoreHideUINameSet.Contains(uiName))
            {
                return ui;
            }
            if (_forceHideUINameSet.Contains(uiName))
            {
                return ui;
            }
            
            // A UI that is not initialised or not loaded only has its hidden flag cleared; nothing
            // else runs.
            if (!ui.IsInited || !ui.MObj.IsLoaded)
            {
                ui.IsHided = false;
                return ui;
            }

            ui.KillTween();

            // OnShow and the optional tween run only if IsShowing reports true once IsHided has
            // been cleared.
            ui.IsHided = false;
            if (ui.IsShowing)
            {
                ui.OnShow();
                if (useTween)
                {
                    ui.TweenActive(false);
                }
            }

            return ui;
        }

        /// <param name="useTween">瞬时可见的界面 忽略了持续可见的动画类型 (界面类型为GetUI( uiName ) 属性)，瞬时可见的界面默认用Anim动画的show回调来隐藏界面 如果不想用动画 直接调用的地方改为useTween</param>
        public MBaseUI HideUI(string uiName, bool useTween = false)
        {
            // Returns early for a UI that is not showing, so in that case its ignore-hide and
            // force-hide names stay registered.
            MBaseUI ui = GetUI(uiName);
            if (ui == null)
            {
                MDebug.singleton.AddErrorLog("unregister ui, name=", uiName);
                return null;
            }
            
            if (!ui.IsShowing)
            {
                return ui;
            }

            #region 売俶略
            if (ui.IgnoreHideUINames != null)
            {
                foreach (string ignoreHideUIName in ui.IgnoreHideUINames)
                {
                    RemoveIgnoreHideUI(ignoreHideUIName);
                }
            }

            if (ui.ForceHideUINames != null)
            {
                foreach (string forceHideUIName in ui.ForceHideUINames)
                {
                    RemoveForceHideUI(forceHideUIName);
                }
            }
            #endregion
            
            // Names in the ignore set are never hidden here; this also protects them when
            // RefreshUILayerInfo hides the normal layer.
            if (_ignoreHideUINameSet.Contains(uiName))
            {
                return ui;
            }
            
            // An uninitialised UI is only flagged hidden, with no OnHide or tween.
            if (!ui.IsInited)
            {
                ui.IsHided = true;
                return ui;
            }

            ui.KillTween();
            // With a tween, the hiding is left to TweenDeActive; without one, OnHide runs and the
            // flag is set at once.
            if (useTween)
            {
                ui.TweenDeActive(true, false);
            }
            else
            {
                ui.OnHide();
                ui.IsHided = true;
            }

            return ui;
        }

        public MBaseUI ActiveUI(string uiName, bool ignoreTween = false)
        {
            // Unknown names log an error and return null. The UI's ignore-hide and force-hide
            // names are registered before any visibility check.
            MBaseUI ui = GetUI(uiName);
            if (ui == null)
            {
                MDebug.singleton.AddErrorLog("unregister ui, name=", uiName);
                return null;
            }

            #region 売俶略
            if (ui.IgnoreHideUINames != null)
            {
                foreach (string ignoreHideUIName in ui.IgnoreHideUINames)
                {
                    AddIgnoreHideUI(ignoreHideUIName);
                }
            }

            if (ui.ForceHideUINames != null)
            {
                foreach (string forceHideUIName in ui.ForceHideUINames)
                {
                    AddForceHideUI(forceHideUIName);
                }
            }
            #endregion
            
            //用于表示该界面到底是普通界面还是独占界面期间的其他类型
            bool isNormal = (ui.ActiveType == UIActiveType.Normal);
            // A Normal UI is recorded before the hide check, so a UI blocked now is still
            // activated later by RefreshUILayerInfo(false).
            if (isNormal)
            {
                //将激活后的界面，加入到记录列表中
                if (!_normalLayerDic.ContainsKey(uiName))
                {
                    _normalLayerDic.Add(uiName, ui);
                }

                //隐藏normal的类型的界面
                if (_hideNomrals &&!_ignoreHideUINameSet.Contains(uiName))
                {
                    return ui;
                }
            }
            // Force-hidden names are not activated, and an Exclusive one is not pushed onto the
            // stack.
            if (_forceHideUINameSet.Contains(uiName))
            {
                return ui;
            }

            ui.KillTween();
            
            ui.IsActived = true;
            // The first activation only calls Init; later activations call OnActived and play the
            // activation tween.
            if (!ui.IsInited)
            {
                ui.Init();
            }
            else
            {
                ui.OnActived();
                ui.TweenActive(ignoreTween);
            }

            //只对基础类型的界面进行独占
            if (ui.ActiveType == UIActiveType.Exclusive)
            {
                // A name is pushed only if it is not already on top. Stack [A] stays [A] when A is
                // activated again; activating B gives [A,B]; activating A then gives [A,B,A]. Each
                // push also calls the Lua UIMgr.MarkNeedRecheck function.
                if (_uiStack.Count <= 0 || _uiStack[_uiStack.Count - 1] != uiName)
                {
                    _uiStack.Add(uiName);

                    MGame.singleton.LuaEngine.CallTableFunc("UIMgr", "MarkNeedRecheck");
                }
            }

            return ui;
        }

        public MBaseUI DeActiveUI(string uiName, bool ignoreTween = false)
        {
            // Unknown names log an error and return null. The UI's ignore-hide and force-hide
            // names are removed even if the UI is not initialised.
            MBaseUI ui = GetUI(uiName);
            if (ui == null)
            {
                MDebug.singleton.AddErrorLog("unregister ui, name=", uiName);
                return null;
            }

            #region 売俶略
            if (ui.IgnoreHideUINames != null)
            {
                foreach (string ignoreHideUIName in ui.IgnoreHideUINames)
                {
                    RemoveIgnoreHideUI(ignoreHideUIName);
                }
            }

            if (ui.ForceHideUINames != null)
            {
                foreach (string forceHideUIName in ui.ForceHideUINames)
                {
                    RemoveForceHideUI(forceHideUIName);
                }
            }
            #endregion
            
            // An uninitialised UI returns here, so it stays in _normalLayerDic or _uiStack if it
            // was recorded there.
            if (!ui.IsInited)
            {
                return ui;
            }

            ui.KillTween();
            ui.TweenDeActive(false, ignoreTween);

            // Normal UIs leave the normal-layer record. Exclusive UIs lose the first matching
            // stack entry, so in [A,B,A] deactivating A leaves [B,A].
            switch (ui.ActiveType)
            {
                case UIActiveType.Normal:
                    _normalLayerDic.Remove(uiName);
                    break;
                case UIActiveType.Exclusive:
                    _uiStack.Remove(uiName);

                    MGame.singleton.LuaEngine.CallTableFunc("UIMgr", "MarkNeedRecheck");
                    break;
            }

            return ui;
        }
        
        /// <summary>
        /// Deactivates every active registered UI with tweens, skipping those marked
        /// IgnoreWhenDeActiveAll.
        /// </summary>
        public void DeActiveAll()
        {
            foreach (var item in _uiDict)
            {
                if (item.Value.IsActived && item.Value.IgnoreWhenDeActiveAll == false)
                {
                    DeActiveUI(item.Key, false);
                }
            }
        }

        /// <summary>
        /// Returns null for a name that was never registered.
        /// </summary>
        public MBaseUI GetUI(string uiName)
        {
            MBaseUI ui = null;
            _uiDict.TryGetValue(uiName, out ui);
            return ui;
        }

        /// <summary>
        /// Also returns null when the registered UI is not a T.
        /// </summary>
        public T GetUI<T>(string uiName) where T : MBaseUI
        {
            MBaseUI ui = null;
            if (_uiDict.TryGetValue(uiName, out ui))
            {
                return ui as T;
            }
            return null;
        }

        /// <summary>
        /// The other managers tick before the UIs; a UI updates only while it is showing and its
        /// object is loaded.
        /// </summary>
        public void Update(float fDeltaT)
        {
            MSingleton<MDisplayPriorityLevelMgr>.singleton.Update();
            MapObjMgr.singleton.Update(fDeltaT);
            MMazeDungeonMgr.singleton.Update(fDeltaT);
            foreach (var ui in _uiDict)
            {
                if (ui.Value.IsShowing && ui.Value.MObj != null && ui.Value.MObj.IsLoaded)
                {
                    ui.Value.Update(fDeltaT);
                }
            }
            
            #region SafeArea  safeArea改变或者屏幕方向改变
            // Skipped when Init found no platform interface; otherwise it refreshes whenever the
            // safe area or orientation differs from the values last applied.
            if (_platform != null)
            {
                if (_lastRect != SpecialDeviceInfo.SafeArea || _currentOrientation != Screen.orientation)
                {
                    RefreshSafeArea();
                }
            }
            #endregion    
        }

        /// <summary>
        /// Passes the touch to every showing UI whose object is loaded.
        /// </summary>
        public void UpdateTouch(MTouchItem touch)
        {
            foreach (var ui in _uiDict)
            {
                if (ui.Value.IsShowing && ui.Value.MObj.IsLoaded)
                {
                    ui.Value.UpdateTouch(touch);
                }
            }
        }

        public void LateUpdate()
        {
            MSingleton<MDisplayPriorityLevelMgr>.singleton.LateUpdate();
            MapObjMgr.singleton.LateUpdate();
            MMazeDungeonMgr.singleton.LateUpdate();
            MSingleton<MBattleHudWord.MBattleHudWordMgr>.singleton.LateUpdate();
        }

        /// <summary>
        /// Clears the visibility bookkeeping and re-enables the UI camera; _uiStack and the
        /// normal-layer hide flag are left as they are.
        /// </summary>
        public override void OnLogout(bool clearAccountData = true)
        {
            foreach (var ui in _uiDict)
            {
                ui.Value.OnLogout();
            }
            _ignoreHideUINameSet.Clear();
            _forceHideUINameSet.Clear();
            _normalLayerDic.Clear();
            if (_uiCamera)
            {
                _uiCamera.enabled = true;
            }
        }

        /// <summary>
        /// Does nothing before a UIRoot exists or while the game is paused.
        /// </summary>
        public void RefreshSafeArea()
        {
            if (!UIRoot || MGame.singleton.IsPaused)
            {
                return;
            }

            // Only landscape orientations are applied. In other orientations the recorded rect and
            // orientation stay unchanged, so Update calls this again on each frame while they
            // differ.
            if (Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeRight)
            {
                MDebug.singleton.AddGreenLog(string.Format("RefreshSafeArea:{0} Screen.orientation:{1}"
                    , SpecialDeviceInfo.SafeArea, Screen.orientation));
                _currentOrientation = Screen.orientation;
                // Applies the safe area to these five layers only; the HUD layer is not adjusted.
                SpecialDeviceInfo.UpdateRect(_rectTransTop);
                SpecialDeviceInfo.UpdateRect(_rectTransGuiding);
                SpecialDeviceInfo.UpdateRect(_rectTransTips);
                SpecialDeviceInfo.UpdateRect(_rectTransFunction);
                SpecialDeviceInfo.UpdateRect(_rectTransNormal);
                _lastRect = SpecialDeviceInfo.SafeArea;
            }
        }
        #region 剥履齬
        /// <summary>
        /// Hiding keeps the current Exclusive UI visible, by showing it if active or activating it
        /// otherwise, then tween-hides every Normal UI outside the ignore set. Restoring shows or
        /// activates each recorded Normal UI unless it is force-hidden.
        /// </summary>
        public void RefreshUILayerInfo(bool hideNomrals)
        {
            this._hideNomrals = hideNomrals;
            if (_hideNomrals)
            {
                // Only the top of the stack, the most recent exclusive, is brought up; earlier
                // entries are left alone.
                if (HasExclusive)
                {
                    string entrust = _uiStack[_uiStack.Count - 1];
                    var ui = GetUI(entrust);
                    if (ui.IsActived)
                    {
                        ShowUI(entrust, true);
                    }
                    else
                    {
                        this.ActiveUI(entrust, false);
                    }
                }
                
                // The keys are iterated from a pooled copy so the dictionary can change during the
                // loop; the ContainsKey check skips names removed in the meantime.
                List<string> names = MListPool<string>.Get();
                names.AddRange(_normalLayerDic.Keys);
                foreach (var name in names)
                {
                    if (_normalLayerDic.ContainsKey(name) && !_ignoreHideUINameSet.Contains(name))
                    {
                        HideUI(name, true);
                    }
                }
                MListPool<string>.Release(names);
            }
            else
            {
                // Same copy-and-recheck pattern for restoring, with the pooled list returned
                // afterwards.
                List<string> names = MListPool<string>.Get();
                names.AddRange(_normalLayerDic.Keys);
                foreach (var name in names)
                {
                    MBaseUI item;
                    // Force-hidden names stay hidden; the rest are shown with a tween if still
                    // active, or activated again if not.
                    if (_normalLayerDic.TryGetValue(name, out item) && !_forceHideUINameSet.Contains(name))
                    {
                        if (item.IsActived)
                        {
                            ShowUI(name, true);
                        }
                        else
                        {
                            this.ActiveUI(name, false);
                        }
                    }
                }
                MListPool<string>.Release(names);
            }
        }
        #endregion
        #region MUI停止係妏

        /// <summary>
        /// Returns the scale that makes size cover the whole screen, measured in canvas units along
        /// the matched axis.
        /// </summary>
        public float GetFullScreenScale(Vector2 size)
        {
            Vector2 screenSize = new Vector2(Screen.width, Screen.height);
            Vector2 referResolution = this._uiRootCanvasScaler.referenceResolution;
            float match = this._uiRootCanvasScaler.matchWidthOrHeight;
            // Below 0.5 the width maps to the reference width; otherwise the height maps to the
            // reference height.
            if (match < 0.5f)
            {
                screenSize.y = (referResolution.x / screenSize.x) * screenSize.y;
                screenSize.x = referResolution.x;
            }
            else
            {
                screenSize.x = (referResolution.y / screenSize.y) * screenSize.x;
                screenSize.y = referResolution.y;
            }

            // The larger ratio wins so both axes are covered. With a 2340x1080 screen, a 1280x720
            // reference, height matching and a size of 1280x720, the screen becomes 1560x720,
            // giving 1.21875 against 1.0, so the result is 1.21875.
            var xValue = screenSize.x / size.x;
            var yValue = screenSize.y / size.y;
            return xValue > yValue ? xValue : yValue;
        }

        public Vector2 GetUIScreenSize()
        {
            return this._rectTransformuiRoot.sizeDelta;
        }
        
        #endregion

        /// <summary>
        /// Projects through the game camera; a point behind the camera (negative z) is never in
        /// screen.
        /// </summary>
        public bool IsWorldPosInScreen(ref Vector3 worldPos)
        {
            Vector3 point = MScene.singleton.GameCamera.UCam.WorldToScreenPoint(worldPos);
            if(point.z < 0)
                return false;
            // Uses Unity's Screen.safeArea rather than SpecialDeviceInfo.SafeArea; the bounds test
            // includes the edges.
            var rect = Screen.safeArea;
            return point.x >= rect.xMin && point.x <= rect.xMax && point.y >= rect.yMin && point.y <= rect.yMax;
        }

        /// <summary>
        /// False without a game camera; true only in the Normal or Trigger camera modes.
        /// </summary>
        public bool IsWorldHudVisible()
        {
            if (MScene.singleton.GameCamera == null || !MScene.singleton.GameCamera.UCam)
                return false;
            var modeState = MScene.singleton.GameCamera.CurrentModeComponent.CameraModeType;
            return modeState == MCameraState.Normal || modeState == MCameraState.Trigger;
        }

        #region 加载反馈
        /// <summary>
        /// Set semantics: adding a name twice has no extra effect, and one removal clears it.
        /// </summary>
        public void AddIgnoreHideUI(string uiName)
        {
            _ignoreHideUINameSet.Add(uiName);
        }

        public void RemoveIgnoreHideUI(string uiName)
        {
            _ignoreHideUINameSet.Remove(uiName);
        }
        #endregion
        #region Lua强制隐藏UI相关操作
        /// <summary>
        /// A name added here blocks ShowUI and ActiveUI until RemoveForceHideUI or OnLogout clears
        /// it.
        /// </summary>
        public void AddForceHideUI(string uiName)
        {
            _forceHideUINameSet.Add(uiName);
        }

        public void RemoveForceHideUI(string uiName)
        {
            _forceHideUINameSet.Remove(uiName);
        }

        #endregion
    }
}
