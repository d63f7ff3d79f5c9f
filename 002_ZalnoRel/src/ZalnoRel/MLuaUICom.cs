/*
 * Wraps one UI node for Lua. Each accessor finds its component on first use and caches it; when
 * the node lacks the component, the accessor logs and returns null, and most setters and binding
 * methods that go through the accessors then do nothing. Button clicks run through one hooked
 * handler. It throttles on the shared MUIManager.LastClickTime, fires the global any-click event,
 * then calls every kept Lua function in order. Image, RawImage and TextMeshProUGUI lookups each
 * take a pooled setter that does the asset loading. ClearAll also runs when the node is parked in
 * the object pool, and OnDestroy gives the setters and the callback list back to their pools.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using MoonCommonLib;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;


namespace ZalnoRel
{
    /// <summary>
    /// Lua's handle on one UI node. Each accessor looks its component up on first use and caches it;
    /// a missing component is logged and the accessor returns null. Lua callbacks are held in pooled
    /// MLuaFuncPack entries and dropped by ClearAll.
    /// </summary>
    public class MLuaUICom : MonoBehaviour
    {
        public string Name;
        public MLuaUIPanel UIPanel;
        public bool IsArray;
        /// <summary>
        /// Null until the first AddClick with a function. The list comes from MListPool, is emptied
        /// by _clearLuaPackList, and goes back to the pool only in OnDestroy.
        /// </summary>
        public List<MLuaFuncPack> _luaFuncPackList = null;

        /// <summary>
        /// Caches for UObj, Transform and RectTransform, filled on first read and filled again if
        /// Unity reports the cached object destroyed.
        /// </summary>
        private GameObject _gameObject;
        private Transform _transform;
        private RectTransform _rectTransform;
        /// <summary>
        /// Only SetGray writes this flag, so changing Img.color by other means leaves it unchanged.
        /// </summary>
        private bool _isGray = false;

        /// <summary>
        /// Component caches for the accessors below. Each stays null until its accessor or getter
        /// first finds the component.
        /// </summary>
        private Button _btn = null;
        private ButtonLongPress _longBtn = null;
        private UIStringLocal _strLocal = null;
        private Text _lab = null;
        private UIRichText _richText = null;
        private TextMeshProUGUI _tmLab = null;
        private UIMarquee _marquee = null;
        private Image _img = null;
        private RawImage _rawImg = null;
        private Toggle _tog = null;
        private ToggleGroup _togGroup = null;
        private UIToggleEx _togEx = null;
        private UIToggleExGroup _togExGroup = null;
        private InputField _input = null;
        private TMP_InputField _tmpInput = null;
        private Slider _slider = null;
        private MUISlider _mSlider = null;
        private DropdownEx _dropdown = null;
        private ScrollRect _scrollRect = null;
        private PageView _pageView = null;
        private MLuaUIListener _listener = null;
        private ContinuousButton _conBtn = null;
        private MTogPanel _togPanel = null;
        private MInputNumber _inputNumber = null;
        private GridLayoutGroup _grid = null;
        private LayoutGroup _lGroup = null;
        private HorizontalLayoutGroup _hGroup = null;
        private VerticalLayoutGroup _vGroup = null;
        private LoopScrollRect _loopScrollRect = null;
        private GradualChange _gradualChange = null;
        private MHeadBehaviour _head2D = null;
        private IFxHelper _fxAnim = null;
        private ISpineHelper _spineAnim = null;
        private UIDragDropItem _dragItem = null;
        private UIDragDropContainer _dragContainer = null;
        private LayoutElement _layoutEle = null;
        private Canvas _canvas = null;
        private CanvasGroup _canvasGroup = null;
        private ContentSizeFitter _fitter = null;
        private ScaleAdjustItem _scaleAdjustItem = null;
        private Outline _outLine = null;
        private UITextOutLine _uiTextOutLine = null;
        private UITextTypeWriter _uiTextTypeWriter = null;
        private MUIAnimatior _animatior = null;
        /// <summary>
        /// Pooled setters, one per image kind, each created by the first successful lookup of its
        /// component. The sprite, texture and font methods below need them and do nothing while
        /// they are null.
        /// </summary>
        private MImageSetter _imgSetter = null;
        private MRawImageSetter _rawImgSetter = null;
        private MTextMeshProSetter _tmpSetter = null;

        /// <summary>-1 until a click is bound; a negative duration takes the global btnClickDuration.</summary>
        private float _clickDuration = -1;
        /// <summary>
        /// The delegate registered on Btn.onClick. It is kept so ClearAll can remove exactly this
        /// listener, and while it is null the button counts as not yet hooked.
        /// </summary>
        private UnityAction _onBtnClicked = null;

        /// <summary>
        /// Returns the cached component, looking it up again when the cache is empty or holds a
        /// destroyed Unity object. The second test uses Unity's overloaded bool, which a plain null
        /// check would miss. T can be an interface such as IFxHelper, hence the class constraint
        /// and the cast. A missing component leaves the cache null, so every later read repeats the
        /// lookup and logs again.
        /// </summary>
        private T find<T>(ref T cache, string what) where T : class
        {
            if (cache == null || (cache is UnityEngine.Object && !(cache as UnityEngine.Object)))
            {
                cache = UObj.GetComponent<T>();
                if (cache == null || (cache is UnityEngine.Object && !(cache as UnityEngine.Object)))
                {
                    // Drops any Unity fake-null object, so the cache is either a live component or
                    // a true null.
                    cache = null;
                    MDebug.singleton.AddErrorLogF("nonexist {0} on this UObj, name={1}", what, UObj.name);
                }
            }
            return cache;
        }

        /// <summary>
        /// Both caches refill through Unity's bool test, so a stale reference is replaced on the
        /// next read.
        /// </summary>
        public GameObject UObj { get { if (!_gameObject) _gameObject = this.gameObject; return _gameObject; } }
        public Transform Transform { get { if (!_transform) _transform = this.transform; return _transform; } }

        public RectTransform RectTransform
        {
            get
            {
                // A plain Transform casts to null, so the cache stays empty and the error is
                // logged on every read.
                if (!_rectTransform)
                {
                    _rectTransform = Transform as RectTransform;
                    if (!_rectTransform)
                        MDebug.singleton.AddErrorLogF("don't exist RectTransform on this UObj, name={0}", UObj.name);
                }
                return _rectTransform;
            }
        }

        public bool IsGray { get { return _isGray; } }
        public Button Btn { get { return find(ref _btn, "Button"); } }
        public ButtonLongPress LongBtn { get { return find(ref _longBtn, "ButtonLongPress"); } }
        public UIStringLocal StrLocal { get { return find(ref _strLocal, "UIStringLocal"); } }

        /// <summary>The label is a Text, else a TextMeshProUGUI.</summary>
        public string LabText
        {
            get
            {
                // Tests for a Text without find, so a node carrying only a TextMeshProUGUI logs no
                // missing-Text error. If neither exists, GetTmLab logs and the getter returns
                // null.
                if (_lab || UObj.GetComponent<Text>()) return GetText().text;
                var tmp = GetTmLab();
                return tmp ? tmp.text : null;
            }
            set
            {
                if (_lab || UObj.GetComponent<Text>()) { GetText().text = value; return; }
                var tmp = GetTmLab();
                if (tmp) tmp.text = value;
            }
        }

        public Color LabColor
        {
            get
            {
                // Same dispatch as LabText. A node with no label at all reads as white.
                if (_lab || UObj.GetComponent<Text>()) return GetText().color;
                var tmp = GetTmLab();
                return tmp ? tmp.color : Color.white;
            }
            set
            {
                if (_lab || UObj.GetComponent<Text>()) { GetText().color = value; return; }
                var tmp = GetTmLab();
                if (tmp) tmp.color = value;
            }
        }

        public bool LabRayCastTarget
        {
            // Reads and writes only a legacy Text. Without one, the getter gives false and the
            // setter does nothing.
            get { var lab = GetText(); return lab && lab.raycastTarget; }
            set { var lab = GetText(); if (lab) lab.raycastTarget = value; }
        }

        public UIMarquee Marquee { get { return find(ref _marquee, "UIMarquee"); } }

        /// <summary>An Image found here gets a pooled MImageSetter; OnDestroy gives it back.</summary>
        public Image Img
        {
            get
            {
                // The setter is taken only when the cache was empty and the lookup succeeded, so
                // repeated reads of a live image take no further setter.
                if (!_img && find(ref _img, "Image"))
                {
                    _imgSetter = MCommonObjectPool<MImageSetter>.Get();
                    _imgSetter.Init(_img);
                }
                return _img;
            }
        }

        public RawImage RawImg
        {
            get
            {
                // Same pattern as Img, for the RawImage and its MRawImageSetter.
                if (!_rawImg && find(ref _rawImg, "RawImage"))
                {
                    _rawImgSetter = MCommonObjectPool<MRawImageSetter>.Get();
                    _rawImgSetter.Init(_rawImg);
                }
                return _rawImg;
            }
        }

        public Toggle Tog { get { return find(ref _tog, "Toggle"); } }
        public ToggleGroup TogGroup { get { return find(ref _togGroup, "ToggleGroup"); } }
        public UIToggleEx TogEx { get { return find(ref _togEx, "UIToggleEx"); } }
        public UIToggleExGroup TogExGroup { get { return find(ref _togExGroup, "UIToggleExGroup"); } }
        public InputField Input { get { return find(ref _input, "InputField"); } }
        public TMP_InputField TmpInput { get { return find(ref _tmpInput, "TMP_InputField"); } }
        public Slider Slider { get { return find(ref _slider, "Slider"); } }
        public MUISlider MSlider { get { return find(ref _mSlider, "MUISlider"); } }
        public DropdownEx DropDown { get { return find(ref _dropdown, "DropdownEx"); } }
        public ScrollRect Scroll { get { return find(ref _scrollRect, "ScrollRect"); } }
        public PageView PageView { get { return find(ref _pageView, "PageView"); } }
        public MLuaUIListener Listener { get { return find(ref _listener, "MLuaUIListener"); } }
        public ContinuousButton ConBtn { get { return find(ref _conBtn, "ContinuousButton"); } }
        public MTogPanel TogPanel { get { return find(ref _togPanel, "MTogPanel"); } }
        public MInputNumber InputNumber { get { return find(ref _inputNumber, "MInputNumber"); } }
        public GridLayoutGroup Grid { get { return find(ref _grid, "GridLayoutGroup"); } }
        public LayoutGroup LGroup { get { return find(ref _lGroup, "LayoutGroup"); } }
        public HorizontalLayoutGroup HGroup { get { return find(ref _hGroup, "HorizontalLayoutGroup"); } }
        public VerticalLayoutGroup VGroup { get { return find(ref _vGroup, "VerticalLayoutGroup"); } }
        public LoopScrollRect LoopScroll { get { return find(ref _loopScrollRect, "LoopScrollRect"); } }
        public GradualChange GradualChange { get { return find(ref _gradualChange, "GradualChange"); } }
        public MHeadBehaviour Head2D { get { return find(ref _head2D, "MHeadBehaviour"); } }
        public IFxHelper FxAnim { get { return find(ref _fxAnim, "IFxHelper"); } }
        public ISpineHelper SpineAnim { get { return find(ref _spineAnim, "ISpineHelper"); } }
        public UIDragDropItem DragItem { get { return find(ref _dragItem, "UIDragDropItem"); } }
        public UIDragDropContainer DragContainer { get { return find(ref _dragContainer, "UIDragDropContainer"); } }
        public LayoutElement LayoutEle { get { return find(ref _layoutEle, "LayoutElement"); } }
        public Canvas Canvas { get { return find(ref _canvas, "Canvas"); } }
        public CanvasGroup CanvasGroup { get { return find(ref _canvasGroup, "CanvasGroup"); } }
        public ContentSizeFitter Fitter { get { return find(ref _fitter, "ContentSizeFitter"); } }
        public ScaleAdjustItem ScaleAdjustItem { get { return find(ref _scaleAdjustItem, "ScaleAdjustItem"); } }
        public Outline OutLine { get { return find(ref _outLine, "Outline"); } }
        public UITextOutLine UiTextOutLine { get { return find(ref _uiTextOutLine, "UITextOutLine"); } }
        public UITextTypeWriter UiTextTypeWriter { get { return find(ref _uiTextTypeWriter, "UITextTypeWriter"); } }
        public MUIAnimatior Animatior { get { return find(ref _animatior, "MUIAnimatior"); } }

        /// <summary>
        /// Tests activeSelf, not activeInHierarchy, so a node under a hidden parent can be switched
        /// on here and still stay invisible.
        /// </summary>
        public void SetActiveEx(bool active)
        {
            if (UObj.activeSelf != active)
            {
                UObj.SetActive(active);
            }
        }

        public Text GetText() { return find(ref _lab, "Text"); }
        public UIRichText GetRichText() { return find(ref _richText, "UIRichText"); }
        /// <summary>A TextMeshProUGUI found here gets a pooled MTextMeshProSetter; OnDestroy gives it back.</summary>
        public TextMeshProUGUI GetTmLab()
        {
            // Same pattern as Img, for the TextMeshProUGUI and its MTextMeshProSetter.
            if (!_tmLab && find(ref _tmLab, "TextMeshProUGUI"))
            {
                _tmpSetter = MCommonObjectPool<MTextMeshProSetter>.Get();
                _tmpSetter.Init(_tmLab);
            }
            return _tmLab;
        }

        public void PlayFx()
        {
            MLuaClientHelper.PlayFxHelper(UObj);
        }

        public void PlayChildrenFx()
        {
            MLuaClientHelper.PlayAllFxHelper(UObj);
        }

        /// <summary>
        /// A negative clickDuration selects the global throttle; see _bindBtnListener.
        /// </summary>
        public void AddClick(LuaFunction func, bool clearListener = true, float clickDuration = -1)
        {
            AddClickWithLuaSelf(func, null, clearListener, clickDuration);
        }

        /// <summary>
        /// Keeps func (called with self) for the button's click. clearListener drops the functions kept
        /// before; a null func only clears.
        /// </summary>
        public void AddClickWithLuaSelf(LuaFunction func, LuaTable self, bool clearListener = true, float clickDuration = -1)
        {
            // On a node without Button, the Btn lookup logs and the method returns before anything
            // is cleared or kept.
            if (!Btn) return;
            if (clearListener)
            {
                _clearLuaPackList();
            }
            // Clearing has already run, so a null func empties the kept functions but leaves the
            // button hooked; onBtnClicked then returns on the empty list.
            if (func == null) return;
            if (_luaFuncPackList == null)
            {
                _luaFuncPackList = MListPool<MLuaFuncPack>.Get();
            }
            // Packs come from MActionObjectPool and go back in _clearLuaPackList. With
            // clearListener false, each call appends another pack, and the packs run in the order
            // they were added.
            var pack = MActionObjectPool<MLuaFuncPack>.Get();
            pack.SetValue(func, self);
            _luaFuncPackList.Add(pack);
            // Runs on every successful add, so the latest clickDuration replaces the earlier one
            // for all kept functions.
            _bindBtnListener(clickDuration);
        }

        /// <summary>Sets the click throttle and hooks onBtnClicked on the button once until ClearAll.</summary>
        public void _bindBtnListener(float clickDuration)
        {
            // Example: -1 takes the global btnClickDuration. A value of 0.3 drops clicks within
            // 0.3 s of the last accepted click. A value of 0 drops only a click at the same
            // instant, because the test is <=.
            _clickDuration = clickDuration < 0 ? MSingleton<MGlobalConfig>.singleton.btnClickDuration : clickDuration;
            // The _onBtnClicked test keeps a second AddClick from hooking onBtnClicked twice,
            // which would run every Lua function twice per click.
            if (_onBtnClicked == null && Btn)
            {
                _onBtnClicked = onBtnClicked;
                Btn.onClick.AddListener(_onBtnClicked);
            }
        }

        public void _clearLuaPackList()
        {
            if (_luaFuncPackList == null) return;
            for (int i = 0; i < _luaFuncPackList.Count; i++)
            {
                // Each pack goes back to the action pool. The list itself stays and is reused by
                // the next AddClick.
                MActionObjectPool<MLuaFuncPack>.Release(_luaFuncPackList[i]);
            }
            _luaFuncPackList.Clear();
        }

        private void onBtnClicked()
        {
            // Clicks closer together than the duration are dropped and do not move LastClickTime.
            if (Time.realtimeSinceStartup - MUIManager.singleton.LastClickTime <= _clickDuration) return;
            // An empty list returns before the any-click event is fired and before LastClickTime
            // moves, so a hooked button with no functions neither reports clicks nor blocks later
            // ones.
            if (_luaFuncPackList == null || _luaFuncPackList.Count == 0) return;
            var args = MEventPool<MAnyClickEventArgs>.GetEvent();
            args.clickObj = this.UObj;
            MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Any_Click, args);
            // LastClickTime lives on MUIManager, so an accepted click here also throttles the
            // other buttons, each against its own duration. Example: with a duration of 0.5 and a
            // click accepted at 10.0 s, a click on another button at 10.4 s is dropped and one at
            // 10.6 s runs.
            MUIManager.singleton.LastClickTime = Time.realtimeSinceStartup;
            // A callback may clear the list, so a copy is walked.
            var packs = _luaFuncPackList.ToArray();
            for (int i = 0; i < packs.Length; i++)
            {
                packs[i].InvokeLuaFunc();
            }
        }

        public void OnInputFieldChange(LuaFunction func, bool clearListener = true)
        {
            if (!Input) return;
            // A null func or clearListener removes every runtime listener on the event, including
            // ones added by other code; inspector-set persistent listeners stay. The four methods
            // below follow the same rule.
            if (func == null || clearListener) Input.onValueChanged.RemoveAllListeners();
            // The lambda captures func, so the LuaFunction stays referenced until this method or
            // ClearAll removes the listeners.
            if (func != null) Input.onValueChanged.AddListener(value => func.Call(value));
        }

        public void OnSliderChange(LuaFunction func, bool clearListener = true)
        {
            if (!Slider) return;
            if (func == null || clearListener) Slider.onValueChanged.RemoveAllListeners();
            if (func != null) Slider.onValueChanged.AddListener(value => func.Call(value));
        }

        public void OnToggleChanged(LuaFunction func, bool clearListener = true)
        {
            if (!Tog) return;
            if (func == null || clearListener) Tog.onValueChanged.RemoveAllListeners();
            if (func != null) Tog.onValueChanged.AddListener(value => func.Call(value));
        }

        public void OnToggleExChanged(LuaFunction func, bool clearListener = true)
        {
            if (!TogEx) return;
            if (func == null || clearListener) TogEx.onValueChanged.RemoveAllListeners();
            if (func != null) TogEx.onValueChanged.AddListener(value => func.Call(value));
        }

        public void OnScrollRectChange(LuaFunction func, bool clearListener = true)
        {
            if (!Scroll) return;
            if (func == null || clearListener) Scroll.onValueChanged.RemoveAllListeners();
            if (func != null) Scroll.onValueChanged.AddListener(value => func.Call(value));
        }

        /// <summary>Gray multiplies the image by black; false puts white back.</summary>
        public void SetGray(bool gray)
        {
            // The flag is stored even when the node has no Image.
            _isGray = gray;
            if (Img)
            {
                Img.color = gray ? Color.black : Color.white;
            }
        }

        public void SetSprite(string atlasName, string spriteName, bool setNativeSize = false)
        {
            SetSpriteAsync(atlasName, spriteName, null, setNativeSize);
        }

        /// <summary>
        /// Add-on artwork (LocalFreeProfession.Assets.TrySetTicket) is tried first; when it declines,
        /// the atlas sprite is loaded through the image setter.
        /// </summary>
        public void SetSpriteAsync(string atlasName, string spriteName, Action callback = null, bool setNativeSize = false)
        {
            // Both tests pass together once Img has found the image, because the setter is taken
            // in that same lookup.
            if (Img && _imgSetter != null)
            {
                // A true return skips the atlas load entirely, so the image setter never sees this
                // request.
                if (LocalFreeProfession.Assets.TrySetTicket(_img, atlasName, spriteName, callback)) return;
                _imgSetter.SetSpriteAsync(atlasName, spriteName, callback, setNativeSize);
            }
        }

        public void ResetSprite()
        {
            if (Img && _imgSetter != null) _imgSetter.ResetSprite();
        }

        public void SetImgEnable(bool enable)
        {
            if (Img && Img.enabled != enable) Img.enabled = enable;
        }

        public void SetRawTex(string rawName, bool setNativeSize = false)
        {
            SetRawTexAsync(rawName, null, setNativeSize);
        }

        /// <summary>Add-on portraits (LocalFreeProfession.Assets.TrySetPortrait) are tried before the loader.</summary>
        public void SetRawTexAsync(string rawName, Action callback = null, bool setNativeSize = false)
        {
            if (RawImg && _rawImgSetter != null)
            {
                // A null rawName skips the portrait attempt and goes straight to the setter.
                if (rawName != null && LocalFreeProfession.Assets.TrySetPortrait(_rawImg, rawName, callback)) return;
                _rawImgSetter.SetRawTexAsync(rawName, callback, setNativeSize);
            }
        }

        public void DownLoadImageWithURL(string URL, Action callback = null)
        {
            if (RawImg && _rawImgSetter != null) _rawImgSetter.DownLoadImageWithURL(URL, callback);
        }

        public void UseLoadImageWithURL(string URL, int width, int height, Action callback = null, bool setNativeSize = true)
        {
            if (RawImg && _rawImgSetter != null) _rawImgSetter.UseLoadImageWithURL(URL, width, height, callback, setNativeSize);
        }

        public void SetManualTexture(Texture tex)
        {
            if (RawImg && _rawImgSetter != null) _rawImgSetter.SetManualTexture(tex);
        }

        public void SetNativeTexture(NativeTexture nativeTexture)
        {
            if (RawImg && _rawImgSetter != null) _rawImgSetter.SetNativeTexture(nativeTexture);
        }

        public void ResetRawTex()
        {
            if (RawImg && _rawImgSetter != null) _rawImgSetter.ResetTex();
        }

        public void SetRawImgEnable(bool enable)
        {
            if (RawImg && RawImg.enabled != enable) RawImg.enabled = enable;
        }

        public void SetRawImgMaterial(string location)
        {
            if (RawImg && _rawImgSetter != null) _rawImgSetter.SetRawTexMaterial(location);
        }

        public int GetRawImgWidth()
        {
            // Gives 0 when there is no RawImage or it has no texture assigned yet.
            return RawImg && RawImg.texture ? RawImg.texture.width : 0;
        }

        public int GetRawImgHeight()
        {
            return RawImg && RawImg.texture ? RawImg.texture.height : 0;
        }

        public void SetDropdownOptions(string[] options)
        {
            if (!DropDown) return;
            // The old options are cleared first, so the list ends up holding exactly the array's
            // entries, in array order.
            DropDown.ClearOptions();
            DropDown.AddOptions(new List<string>(options));
        }

        public void SetTmpFont(string fontName)
        {
            SetTmpFontAsync(fontName, null);
        }

        public void SetTmpFontAsync(string fontName, Action<TextMeshProUGUI, TMP_FontAsset> callback = null)
        {
            // GetTmLab is called for its lookup, which also creates _tmpSetter the first time.
            if (GetTmLab() && _tmpSetter != null) _tmpSetter.SetFontAsync(fontName, callback);
        }

        public void SetTmpMatrial(string matName)
        {
            SetTmpMatrialAsync(matName, null);
        }

        public void SetTmpMatrialAsync(string matName, Action<TextMeshProUGUI, Material> callback = null)
        {
            if (GetTmLab() && _tmpSetter != null) _tmpSetter.SetMatrialAsync(matName, callback);
        }

        public void ResetTmp()
        {
            // Does no lookup, so nothing is reset if the TextMeshProUGUI was never accessed.
            if (_tmpSetter != null) _tmpSetter.ResetTmp();
        }

        public void StartTypeWriter(string text, float totalTime = 3f, float stayTime = 0.5f)
        {
            if (UiTextTypeWriter) UiTextTypeWriter.PlayTypeWriter(text, totalTime, stayTime);
        }

        public void StartTypeWriterBySetcharsPerSecond(string text, float charsPerSecond = 3f, float stayTime = 0.5f, Action callback = null)
        {
            if (UiTextTypeWriter) UiTextTypeWriter.PlayTypeWriterBySetcharsPerSecond(text, charsPerSecond, stayTime, callback);
        }

        public float GetTypeWriterTotalTime()
        {
            return UiTextTypeWriter ? UiTextTypeWriter.GetTypeWriterTotalTime() : 0f;
        }

        public void SetHeight(float height)
        {
            // SetSizeWithCurrentAnchors sizes the rect along one axis with the anchors taken into
            // account, so it also gives the intended size under stretched anchors, where sizeDelta
            // is not the size.
            if (RectTransform) RectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, height);
        }

        public void SetWidth(float width)
        {
            if (RectTransform) RectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
        }

        public void SetOutLineColor(Color color)
        {
            if (OutLine) OutLine.effectColor = color;
        }

        public Color GetOutLineColor()
        {
            // Color.clear stands for a node without Outline.
            return OutLine ? OutLine.effectColor : Color.clear;
        }

        public void SetOutLineEnable(bool enable)
        {
            if (OutLine) OutLine.enabled = enable;
        }

        /// <summary>
        /// Shows downObj while the content can still scroll towards its end and upObj while it can
        /// scroll back; the Lua functions get the arrows' new states.
        /// </summary>
        public void SetScrollRectGameObjListener(GameObject downObj, GameObject upObj, LuaFunction downFunc, LuaFunction upFunc)
        {
            if (!Scroll) return;
            // Adds without clearing, so each call stacks one more listener; ClearAll, or
            // OnScrollRectChange with clearing, removes them. Example: a vertical scroll at the
            // top gives y = 1 and progress 0, so the down arrow shows and the up arrow hides.
            Scroll.onValueChanged.AddListener(pos => updateArrows(scrollProgress(pos), downObj, upObj, downFunc, upFunc));
        }

        /// <summary>Replaces the loop list's value-changed method with the arrow update.</summary>
        public void SetLoopScrollGameObjListener(GameObject downObj, GameObject upObj, LuaFunction downFunc, LuaFunction upFunc)
        {
            if (!LoopScroll) return;
            // The loop list's value is used as progress directly, without scrollProgress. It
            // replaces any method set before rather than adding one.
            LoopScroll.SetOnValueChangedMethod(p => updateArrows(p, downObj, upObj, downFunc, upFunc));
        }

        public void SetScrollRectDownAndUpState(GameObject downObj, GameObject upObj)
        {
            // Sets the arrows once from the current position without calling Lua, for instance
            // right after the content is filled.
            if (Scroll) updateArrows(scrollProgress(Scroll.normalizedPosition), downObj, upObj, null, null);
        }

        public void SetLoopScrollRectDownAndUpState(GameObject downObj, GameObject upObj)
        {
            if (LoopScroll) updateArrows(LoopScroll.GetNormalizedPosition(), downObj, upObj, null, null);
        }

        /// <summary>0 at the start of the content, 1 at its end (vertical content starts at the top, y = 1).</summary>
        private float scrollProgress(Vector2 pos)
        {
            // Example: vertical y = 0.25 gives progress 0.75; horizontal x = 0.25 gives 0.25.
            return Scroll.vertical ? 1f - pos.y : pos.x;
        }

        private static void updateArrows(float progress, GameObject downObj, GameObject upObj, LuaFunction downFunc, LuaFunction upFunc)
        {
            // The 0.01 margins treat positions within 1% of an end as that end. Example: progress
            // 0.995 shows only the up arrow, 0.5 shows both, and 0.005 shows only the down arrow.
            bool canDown = progress < 0.99f;
            bool canUp = progress > 0.01f;
            // A null arrow object is skipped, but its Lua function still receives the state.
            if (downObj) MLuaCommonHelper.SetActiveEx(downObj, canDown);
            if (upObj) MLuaCommonHelper.SetActiveEx(upObj, canUp);
            if (downFunc != null) downFunc.Call(canDown);
            if (upFunc != null) upFunc.Call(canUp);
        }

        public void SetMaskState(bool enable)
        {
            // Uses plain GetComponent rather than find, so a node with neither mask logs nothing;
            // both kinds are switched when present.
            var mask = UObj.GetComponent<Mask>();
            if (mask) mask.enabled = enable;
            var rectMask = UObj.GetComponent<RectMask2D>();
            if (rectMask) rectMask.enabled = enable;
        }

        /// <summary>Hides through the CanvasGroup so layout and listeners stay as they are.</summary>
        public void SetVisible(bool visible)
        {
            // A node without CanvasGroup logs through the lookup and stays as it is.
            if (!CanvasGroup) return;
            CanvasGroup.alpha = visible ? 1f : 0f;
            // blocksRaycasts follows visibility, so the hidden node takes no clicks.
            CanvasGroup.blocksRaycasts = visible;
        }

        /// <summary>Plays the dynamic effects under this node whose ID is id, or all of them for -1.</summary>
        public void PlayDynamicEffect(int id = -1, LuaTable args = null)
        {
            Dictionary<string, object> dict = null;
            // A null args passes a null dictionary to every effect. Otherwise the Lua table's
            // entries are copied into a fresh Dictionary.
            if (args != null)
            {
                dict = new Dictionary<string, object>();
                foreach (var entry in args.ToDictTable<string, object>())
                {
                    dict[entry.Key] = entry.Value;
                }
            }
            foreach (var effect in dynamicEffects(id))
            {
                effect.PreparePlay(dict);
            }
        }

        public void StopDynamicEffect(int id = -1)
        {
            foreach (var effect in dynamicEffects(id))
            {
                effect.PrePareStop(true);
            }
        }

        public void PauseDynamicEffect(int id = -1)
        {
            foreach (var effect in dynamicEffects(id))
            {
                effect.Pause();
            }
        }

        private IEnumerable<IDynamicEffectComponent> dynamicEffects(int id)
        {
            // The search runs again on each enumeration and covers inactive children and this node
            // itself, so effects added later are found.
            foreach (var effect in UObj.GetComponentsInChildren<IDynamicEffectComponent>(true))
            {
                if (id < 0 || effect.GetID() == id) yield return effect;
            }
        }

        /// <summary>A node reparented into the object pool is cleared so that reuse starts empty.</summary>
        private void OnTransformParentChanged()
        {
            // Unity calls this on every parent change. Only a move into the pool triggers the
            // clear, not moves between UI parents.
            if (MResGoPool.singleton.IsInObjPool(Transform))
            {
                ClearAll();
            }
        }

        public void Clear()
        {
            // Resets what the three setters show but keeps the setters. Components never accessed
            // have no setter and are left alone.
            _imgSetter?.ResetSprite();
            _rawImgSetter?.ResetTex();
            _tmpSetter?.ResetTmp();
        }

        /// <summary>Uses the fields, not the accessors: components never used are not looked up.</summary>
        public void ClearAll()
        {
            Clear();
            _clearLuaPackList();
            // The loop list is released only if it was accessed, before the listeners are removed.
            _loopScrollRect?.Release();
            if (_btn && _onBtnClicked != null) _btn.onClick.RemoveListener(_onBtnClicked);
            // Nulling the delegate lets the next AddClick hook the button again.
            _onBtnClicked = null;
            // Like the On...Change methods, these remove every runtime listener on the event, not
            // only those added from Lua; the arrow listeners of SetScrollRectGameObjListener go
            // with the scroll's. _isGray and _clickDuration are left as they are.
            _tog?.onValueChanged.RemoveAllListeners();
            _togEx?.onValueChanged.RemoveAllListeners();
            _input?.onValueChanged.RemoveAllListeners();
            _slider?.onValueChanged.RemoveAllListeners();
            _scrollRect?.onValueChanged.RemoveAllListeners();
            _listener?.Release();
        }

        private void OnDestroy()
        {
            if (_imgSetter != null)
            {
                // Uninit runs before each setter goes back to its pool, and the field is then
                // nulled, so this object no longer holds a pooled setter.
                _imgSetter.Uninit();
                MCommonObjectPool<MImageSetter>.Release(_imgSetter);
                _imgSetter = null;
            }
            if (_rawImgSetter != null)
            {
                _rawImgSetter.Uninit();
                MCommonObjectPool<MRawImageSetter>.Release(_rawImgSetter);
                _rawImgSetter = null;
            }
            if (_tmpSetter != null)
            {
                _tmpSetter.Uninit();
                MCommonObjectPool<MTextMeshProSetter>.Release(_tmpSetter);
                _tmpSetter = null;
            }
            if (_luaFuncPackList != null)
            {
                // The packs go back to the action pool before the emptied list itself returns to
                // MListPool.
                _clearLuaPackList();
                MListPool<MLuaFuncPack>.Release(_luaFuncPackList);
                _luaFuncPackList = null;
            }
        }
    }
}
