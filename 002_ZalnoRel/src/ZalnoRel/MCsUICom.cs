/*
 * Wraps one UI GameObject for scripting. Typed properties fetch and cache its Button, Text, Image
 * and other components on first use, and log an error when one is missing; the helper methods act
 * through them. Reading Img or RawImg also takes a setter from a shared pool, which loads sprites
 * and textures, and OnDestroy returns it. Clicks pass a throttle shared through MUIManager before
 * the registered callbacks run. A button's Animator runs only while the pointer is over the
 * object, and listeners are stripped when the transform lands in the resource pool.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using LuaInterface;
using MoonCommonLib;
using MoonUnity.Res;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;


namespace ZalnoRel
{
    public class MCsUICom : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
    {
        public string Name;
        public bool IsArray;

        /// <summary>
        /// Id of the pending 0.1 s timer that disables the button animator; 0 means no timer is
        /// pending.
        /// </summary>
        private uint _btnAnimatorTimerId = 0;
        private MTimerMgr.TimerEventHandler _onBtnAnimatorExit = null;

        private Button _btn = null;
        private Text _lab = null;
        private Image _img = null;
        private RawImage _rawImg = null;
        private Toggle _tog = null;
        private InputField _input = null;
        private Slider _slider = null;
        private Dropdown _dropdown = null;
        private ScrollRect _scrollRect = null;
        private LoopScrollRect _loopScrollRect = null;
        private MCsUIListener _listener = null;
        private Canvas _canvas = null;
        private MImageSetter _imgSetter = null;
        private MRawImageSetter _rawImgSetter = null;

        private GameObject _gameObject;
        private Transform _transform;
        private RectTransform _rectTransfrom;
        private Animator _btnAnimator = null;

        /// <summary>
        /// Minimum gap in seconds between accepted clicks, set by AddClick; it stays -1 until then.
        /// </summary>
        private float _clickDuration = -1;

        private UnityAction _onBtnClicked = null;

        /// <summary>
        /// Callbacks run in order on an accepted click. The list is taken from a list pool on the
        /// first AddClick and returned in OnDestroy.
        /// </summary>
        private List<Action> _clickFuncList = null;

        /// <summary>
        /// These getters test with Unity's overloaded bool, so a destroyed component counts as
        /// missing and is looked up again. Each getter returns null when its component is absent,
        /// and logs again on every access.
        /// </summary>
        public GameObject UObj
        {
            get
            {
                if (!_gameObject)
                {
                    _gameObject = this.gameObject;
                }
                return _gameObject;
            }
        }

        public Transform Transform
        {
            get
            {
                if (!_transform)
                {
                    _transform = this.transform;
                    if (!_transform)
                        MDebug.singleton.AddErrorLogF("nonexist Transform on this gameObject, name={0}",
                            this.gameObject.name);
                }
                return _transform;
            }
        }

        public RectTransform RectTransform
        {
            get
            {
                if (!_rectTransfrom)
                {
                    // Cast rather than fetched, so it is null when the object has a plain
                    // Transform.
                    _rectTransfrom = Transform as RectTransform;
                    if (!_rectTransfrom)
                        MDebug.singleton.AddErrorLogF("don't exist RectTransform on this UObj, name={0}",
                            UObj.name);
                }

                return _rectTransfrom;
            }
        }

        public Button Btn
        {
            get
            {
                if (!_btn)
                {
                    // Fetching the button also finds its Animator and disables it. The pointer
                    // handlers manage that animator only after Btn has been read once.
                    _btn = this.gameObject.GetComponent<Button>();
                    if (_btn)
                    {
                        _btnAnimator = Btn.GetComponent<Animator>();
                        if (_btnAnimator)
                            _btnAnimator.enabled = false;
                    }
                    else
                    {
                        MDebug.singleton.AddErrorLogF("noexist Button on this gameObject, name={0}",
                            this.gameObject.name);
                    }
                }
                return _btn;
            }
        }

        public Text Lab
        {
            get
            {
                if (!_lab)
                {
                    _lab = UObj.GetComponent<Text>();
                    if (!_lab)
                        MDebug.singleton.AddErrorLogF("nonexist Text on this UObj, name={0}", UObj.name);
                }
                return _lab;
            }
        }

        public Canvas Canvas
        {
            get
            {
                if (!_canvas)
                {
                    _canvas = UObj.GetComponent<Canvas>();
                    if (!_canvas)
                    {
                        MDebug.singleton.AddErrorLogF("nonexist Canvas on this UObj, name={0}", UObj.name);
                    }
                }
                return _canvas;
            }
        }

        public Image Img
        {
            get
            {
                if (!_img)
                {
                    _img = UObj.GetComponent<Image>();
                    if (!_img)
                        MDebug.singleton.AddErrorLogF("nonexist Image on this UObj, name={0}", UObj.name);
                    else
                    {
                        // A setter is taken only when the Image exists, so SetSprite and related
                        // methods do nothing until Img has found one.
                        _imgSetter = MCommonObjectPool<MImageSetter>.Get();
                        _imgSetter.Init(_img);
                    }
                }
                return _img;
            }
        }

        public RawImage RawImg
        {
            get
            {
                if (!_rawImg)
                {
                    _rawImg = UObj.GetComponent<RawImage>();
                    if (!_rawImg)
                        MDebug.singleton.AddErrorLogF("nonexist RawImage on this UObj, name={0}", UObj.name);
                    else
                    {
                        _rawImgSetter = MCommonObjectPool<MRawImageSetter>.Get();
                        _rawImgSetter.Init(_rawImg);
                    }
                }
                return _rawImg;
            }
        }

        public Toggle Tog
        {
            get
            {
                if (!_tog)
                {
                    _tog = UObj.GetComponent<Toggle>();
                    if (!_tog)
                        MDebug.singleton.AddErrorLogF("nonexist Toggle on this UObj, name={0}", UObj.name);
                }
                return _tog;
            }
        }

        public InputField Input
        {
            get
            {
                if (!_input)
                {
                    _input = UObj.GetComponent<InputField>();
                    if (!_input)
                        MDebug.singleton.AddErrorLogF("nonexist InputField on this UObj, name={0}", UObj.name);
                }
                return _input;
            }
        }

        public Slider Slider
        {
            get
            {
                if (!_slider)
                {
                    _slider = UObj.GetComponent<Slider>();
                    if (!_slider)
                        MDebug.singleton.AddErrorLogF("nonexist Slider on this UObj, name={0}", UObj.name);
                }
                return _slider;
            }
        }

        public Dropdown DropDown
        {
            get
            {
                if (!_dropdown)
                {
                    _dropdown = UObj.GetComponent<Dropdown>();
                    if (!_dropdown)
                        MDebug.singleton.AddErrorLogF("nonexist dropdown on this UObj, name={0}", UObj.name);
                }
                return _dropdown;
            }
        }

        public ScrollRect Scroll
        {
            get
            {
                if (!_scrollRect)
                {
                    _scrollRect = UObj.GetComponent<ScrollRect>();
                    if (!_scrollRect)
                        MDebug.singleton.AddErrorLogF("nonexist ScrollRect on this UObj, name={0}", UObj.name);
                }
                return _scrollRect;
            }
        }

        public LoopScrollRect LoopScroll
        {
            get
            {
                if (!_loopScrollRect)
                {
                    _loopScrollRect = UObj.GetComponent<LoopScrollRect>();
                    if (!_loopScrollRect)
                        MDebug.singleton.AddErrorLogF("nonexist LoopScrollRect on this UObj, name={0}", UObj.name);
                }
                return _loopScrollRect;
            }
        }

        public MCsUIListener Listener
        {
            get
            {
                if (!_listener)
                {
                    _listener = UObj.GetComponent<MCsUIListener>();
                    if (!_listener)
                        MDebug.singleton.AddErrorLogF("nonexist Listener on this UObj, name={0}", UObj.name);
                }
                return _listener;
            }
        }

        /// <summary>
        /// Does nothing without a Button. Adds func to the callback list, first clearing earlier
        /// callbacks when clearListener is true, so a null func can only clear. Each non-null call
        /// also adds a wrapper listener that registers onBtnClicked on the button once, guarded by
        /// _onBtnClicked. Later wrappers do nothing until ClearAll resets that field. A negative
        /// clickDuration falls back to the global btnClickDuration.
        /// </summary>
        public void AddClick(Action func, bool clearListener = true, float clickDuration = -1)
        {
            if (Btn)
            {
                if (_clickFuncList == null)
                {
                    _clickFuncList = MListPool<Action>.Get();
                }
                
                if (clearListener)
                {
                    _clickFuncList.Clear();
                }
                if (func != null)
                {
                    _clickFuncList.Add(func);
                    _clickDuration = clickDuration < 0
                        ? MSingleton<MGlobalConfig>.singleton.btnClickDuration
                        : clickDuration;
                    Btn.onClick.AddListener(() =>
                    {
                        if (_onBtnClicked == null)
                        {
                            _onBtnClicked = onBtnClicked;
                            Btn.onClick.AddListener(_onBtnClicked);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// The throttle compares against the last accepted click on any component, because
        /// LastClickTime lives on MUIManager. Example: with _clickDuration 0.3 and the last click
        /// at 10.0, a click at 10.2 (gap 0.2) is dropped and one at 10.4 runs. The any-click event
        /// fires before the callbacks, and the time is recorded after them.
        /// </summary>
        private void onBtnClicked()
        {
            //配置参数控制触发间隔，直接拦截调用
            var clickErrorDuration = Time.realtimeSinceStartup - MUIManager.singleton.LastClickTime;
            if (clickErrorDuration > _clickDuration)
            {
                var args = MEventPool<MAnyClickEventArgs>.GetEvent();
                args.clickObj = this.UObj;
                MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Any_Click, args);
                for (var i = 0; i < _clickFuncList.Count; i++)
                {
                    _clickFuncList[i].Invoke();
                }
                MUIManager.singleton.LastClickTime = Time.realtimeSinceStartup;
            }
        }
        /// <summary>
        /// Only affects a button animator found through Btn.
        /// </summary>
        [NoToLua]
        public void OnPointerEnter(PointerEventData eventData)
        {
            if (_btnAnimator)
            {
                _btnAnimator.enabled = true;
            }
        }

        /// <summary>
        /// Returns the button to its Normal state, then restarts a 0.1 s timer that turns the
        /// animator off. Any pending timer is killed first, so only one is outstanding. The handler
        /// delegate is created once and reused.
        /// </summary>
        [NoToLua]
        public void OnPointerExit(PointerEventData eventData)
        {
            if (_btnAnimator)
            {
                _btnAnimator.Play("Normal");
                if (_btnAnimatorTimerId != 0)
                {
                    MTimerMgr.singleton.KillTimer(_btnAnimatorTimerId);
                    _btnAnimatorTimerId = 0;
                }

                if (_onBtnAnimatorExit == null)
                {
                    _onBtnAnimatorExit = this.onBtnAnimatorExit;
                }

                _btnAnimatorTimerId = MTimerMgr.singleton.SetTimer(0.1f, _onBtnAnimatorExit);
            }
        }

        /// <summary>
        /// Timer callback. It clears the id so OnPointerExit and OnDestroy do not kill a finished
        /// timer.
        /// </summary>
        private void onBtnAnimatorExit(uint token, params object[] args)
        {
            _btnAnimatorTimerId = 0;
            if (_btnAnimator)
            {
                _btnAnimator.enabled = false;
            }
        }

        /// <summary>
        /// A null func removes all value listeners. Otherwise func is wrapped and added, after
        /// existing listeners are cleared when clearListener is true.
        /// </summary>
        public void OnInputFieldChange(Action<string> func, bool clearListener = true)
        {
            if (Input)
            {
                if (func == null)
                {
                    Input.onValueChanged.RemoveAllListeners();
                }
                else
                {
                    if (clearListener)
                    {
                        Input.onValueChanged.RemoveAllListeners();
                    }
                    Input.onValueChanged.AddListener(delegate (string value)
                    {
                        if (func != null)
                        {
                            func(value);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Same rules as OnInputFieldChange, applied to the slider's float value.
        /// </summary>
        public void OnSliderChange(Action<float> func, bool clearListener = true)
        {
            if (Slider)
            {
                if (func == null)
                {
                    Slider.onValueChanged.RemoveAllListeners();
                }
                else
                {
                    if (clearListener)
                    {
                        Slider.onValueChanged.RemoveAllListeners();
                    }
                    Slider.onValueChanged.AddListener(delegate (float value)
                    {
                        if (func != null)
                        {
                            func(value);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Unlike the input and slider versions, a null func does not clear; it adds a wrapper that
        /// does nothing.
        /// </summary>
        public void OnToggleChanged(Action<bool> func, bool clearListener = true)
        {
            if (Tog)
            {
                if (clearListener)
                {
                    Tog.onValueChanged.RemoveAllListeners();
                }
                Tog.onValueChanged.AddListener(delegate (bool value)
                {
                    if (func != null)
                    {
                        func(value);
                    }
                });
            }
        }

        /// <summary>
        /// Tints the Image black or white, replacing whatever color it had before.
        /// </summary>
        public void SetGray(bool gray)
        {
            if (Img)
            {
                Img.color = gray ? Color.black : Color.white;
            }
        }

        /// <summary>
        /// Calls the setter's async method with no callback.
        /// </summary>
        public void SetSprite(string atlasName, string spriteName, bool setNativeSize = false)
        {
            if (Img && _imgSetter != null)
            {
                _imgSetter.SetSpriteAsync(atlasName, spriteName, null, setNativeSize);
            }
        }

        public void SetSpriteAsync(string atlasName, string spriteName, Action callback = null, bool setNativeSize = false)
        {
            if (Img && _imgSetter != null)
            {
                _imgSetter.SetSpriteAsync(atlasName, spriteName, callback, setNativeSize);
            }
        }

        public void ResetSprite()
        {
            if (Img && _imgSetter != null)
            {
                _imgSetter.ResetSprite();
            }
        }

        /// <summary>
        /// Writes enabled only when the value changes.
        /// </summary>
        public void SetImgEnable(bool enable)
        {
            if (Img && enable != Img.enabled)
            {
                Img.enabled = enable;
            }
        }

        /// <summary>
        /// The raw texture methods need RawImg to have found a RawImage, which is also what creates
        /// _rawImgSetter.
        /// </summary>
        public void SetRawTex(string rawName, bool setNativeSize = false)
        {
            if (RawImg && _rawImgSetter != null)
            {
                _rawImgSetter.SetRawTexAsync(rawName, null, setNativeSize);
            }
        }

        public void SetRawTexAsync(string rawName, Action callback = null, bool setNativeSize = false)
        {
            if (RawImg && _rawImgSetter != null)
            {
                _rawImgSetter.SetRawTexAsync(rawName, callback, setNativeSize);
            }
        }

        public void DownLoadImageWithURL(string URL, Action callback = null)
        {
            if (RawImg && _rawImgSetter != null)
            {
                _rawImgSetter.DownLoadImageWithURL(URL, callback);
            }
        }

        public void UseLoadImageWithURL(string URL, int width, int height, Action callback = null, bool setNativeSize = true)
        {
            if (RawImg && _rawImgSetter != null)
            {
                _rawImgSetter.UseLoadImageWithURL(URL, width, height, callback, setNativeSize);
            }
        }

        public void ResetRawTex()
        {
            if (RawImg && _rawImgSetter != null)
            {
                _rawImgSetter.ResetTex();
            }
        }

        public void SetRawImgEnable(bool enable)
        {
            if (RawImg && RawImg.enabled != enable)
            {
                RawImg.enabled = enable;
            }
        }

        public void SetRawImgMaterial(string location)
        {
            if (RawImg != null && _rawImgSetter != null)
            {
                _rawImgSetter.SetRawTexMaterial(location);
            }
        }
        
        /// <summary>
        /// Unity calls this when the parent changes. When MResGoPool reports the transform as
        /// pooled, ClearAll strips listeners and images so a reused object starts bare.
        /// </summary>
        private void OnTransformParentChanged()
        {
            if (MResGoPool.singleton.IsInObjPool(Transform))
            {
                ClearAll();
            }
        }

        /// <summary>
        /// Resets only the loaded sprite and texture; listeners stay.
        /// </summary>
        public void Clear()
        {
            _imgSetter?.ResetSprite();
            _rawImgSetter?.ResetTex();
        }

        /// <summary>
        /// Only components already cached by their getters are cleaned. Resetting _onBtnClicked
        /// lets the next AddClick wrapper register onBtnClicked again after RemoveAllListeners
        /// dropped it.
        /// </summary>
        public void ClearAll()
        {
            Clear();
            _loopScrollRect?.Release();
            _btn?.onClick.RemoveAllListeners();
            _tog?.onValueChanged.RemoveAllListeners();
            _input?.onValueChanged.RemoveAllListeners();
            _slider?.onValueChanged.RemoveAllListeners();
            _dropdown?.onValueChanged.RemoveAllListeners();
            _scrollRect?.onValueChanged.RemoveAllListeners();
            _onBtnClicked = null;
            _listener?.Release();
        }

        /// <summary>
        /// Returns the pooled setters and click list and kills a pending animator timer, so none of
        /// them outlive this component.
        /// </summary>
        private void OnDestroy()
        {
            if (_imgSetter != null)
            {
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

            if (_btnAnimatorTimerId != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_btnAnimatorTimerId);
                _btnAnimatorTimerId = 0;
            }

            if (_clickFuncList != null)
            {
                MListPool<Action>.Release(_clickFuncList);
                _clickFuncList = null;
            }
        }
    }
}
