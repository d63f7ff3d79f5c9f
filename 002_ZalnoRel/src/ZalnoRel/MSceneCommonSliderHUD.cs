/*
 * Shows a timed progress HUD over a bound object, either as a line bar with a remaining-time label
 * or as a circular bar with an optional caption and icon. Init stores the timing and asks a pooled
 * MGameObject to load the prefab. When the load callback onHudLoaded fires, it parents the root
 * under the UI layer, finds the child widgets by name, shows the one that fits the type, and
 * starts play through SetBarAndPlay. The owner must call Update each frame: it advances time,
 * fills the bar, follows the bound object on screen through SetPos, and calls BarPlayEnd once time
 * runs past the total. StopPlay cancels without the end callback, and Release recycles the pooled
 * object.
 */
using UnityEngine;
using UnityEngine.UI;
using MoonCommonLib;
using ZenteVio;
/// <summary>
/// Called with no arguments from BarPlayEnd when a bar runs out; StopPlay never calls it.
/// </summary>
public delegate void MCommonSliderEndFun();//进度条结束回调方法
namespace ZalnoRel
{
    public class MSceneCommonSliderHUD
    {
        /// <summary>
        /// Picks which child bar onHudLoaded shows and which slider Update fills; LINE unless Init
        /// is given another type.
        /// </summary>
        private MCommonSliderType _mType = MCommonSliderType.LINE;
        private MGameObject _mObj = null;
        private Slider _progressSlider;
        private Transform _progressSliderTransform;
        private Slider _CircularBar;
        private Transform _CircularBarTransForm;
        private bool _isPlaying;
        /// <summary>
        /// Set while a play is pending or running and cleared in BarPlayEnd, so a second BarPlayEnd
        /// call in the same play does nothing.
        /// </summary>
        private bool _isHasBar;
        /// <summary>
        /// Seconds already elapsed when play begins; _playTime starts from it, so with total 10 and
        /// start 4, the first Update after a 0.02 delta fills the bar to 4.02/10.
        /// </summary>
        private float _startTime;
        private float _totalAniTime;
        private float _playTime = 0;
        private GameObject _mBindGameObject = null; //HUD 绑定的对象；
        private Text _timeTxt;
        private GameObject _circularFinishText;
        /// <summary>
        /// Becomes true only after the prefab has loaded and its widgets are found; StopPlay checks
        /// it before touching any widget reference.
        /// </summary>
        private bool _Inint = false;
        private MCsUICom _circularbarIcon;
        private Text _circularbarTxt;

        /// <summary>
        /// Caption and icon waiting to be shown; SetCircularbarIconAndTxt sets them,
        /// setCircularbarIcon applies them, and BarPlayEnd and StopPlay clear them back to null.
        /// </summary>
        private string _circularbarTxtString;
        private string _circularbarIconAtlas;
        private string _circularbarIconName;

        private MCommonSliderEndFun _sliderEndFuc;
        public string billBoardPath { get { return "UI/Prefabs/CSharp/CommonSliderHUD"; } }
        public bool IsPlaying
        {
            get
            {
                return _isPlaying;
            }
            set
            {
                if (_isPlaying != value)
                {
                    _isPlaying = value;
                }
            }
        }

        public MCommonSliderType MType
        {
            get { return _mType; }
            set
            {
                if (_mType != value)
                {
                    _mType = value;
                }
            }
        }


        public MGameObject SliderObj
        {
            get { return _mObj;  }
        }

        public bool IsInit
        {
            get
            {
                return _Inint;
            }
        }

        public MCommonSliderEndFun SliderEndFuc
        {
            get { return _sliderEndFuc; }
            set { _sliderEndFuc = value; }
        }

        public GameObject BindGameObject
        {
            get { return _mBindGameObject; }
            set { _mBindGameObject = value; }
        }

        /// <summary>
        /// The loaded HUD root is reparented under the UI manager's normal layer transform.
        /// </summary>
        protected Transform parentTransform
        {
            get
            {
                return MUIManager.singleton.TransNormal;
            }
        }


        //目前类型暂时定为2种；
        public void Init(float cTotalTime,float cPlayTime, MCommonSliderType cType = MCommonSliderType.LINE)
        {
            // Kept here because loading can finish later; onHudLoaded passes these same values on
            // to SetBarAndPlay.
            _totalAniTime = cTotalTime;
            _startTime = cPlayTime;
            _playTime = cPlayTime;
            _mType = cType;
            // A reused HUD resets its existing pooled object; a new one takes one from
            // MActionObjectPool.
            if (_mObj != null)
            {
                _mObj.Reset();
            }
            else
            {
                _mObj = MActionObjectPool<MGameObject>.Get();
            }
            // The callback is assigned before Load, so onHudLoaded runs once the prefab is ready.
            _mObj.LoadGoCallback = onHudLoaded;
            _mObj.Load(billBoardPath, true);
        }

        private void onHudLoaded(GameObject go)
        {
            Transform _rootObjTransform = go.transform;
            // After reparenting, anchored position, size delta, local position, rotation and scale
            // are all reset, so the root lines up with its new parent.
            _rootObjTransform.SetParent(parentTransform);
            RectTransform rt = go.GetComponent<RectTransform>();
            rt.anchoredPosition = Vector2.zero;
            rt.sizeDelta = Vector2.zero;
            _rootObjTransform.localPosition = Vector3.zero;
            _rootObjTransform.localRotation = Quaternion.identity;;
            _rootObjTransform.localScale = Vector3.one;
            go.SetActive(true);



            // Only direct children are scanned, and they are matched by the exact names "LineBar"
            // and "CirCularBar"; any other child is ignored.
            for (int i = 0; i < _rootObjTransform.childCount; i++)
            {
                Transform childObjRT = _rootObjTransform.GetChild(i);
                switch (childObjRT.name)
                {
                    case "LineBar":
                        _isHasBar = true;
                        _progressSliderTransform = childObjRT.transform;
                        _progressSlider = childObjRT.gameObject.GetComponent<Slider>();
                        // The LeftTime label under LineBar receives the hh:mm:ss remaining time in
                        // Update.
                        _timeTxt = childObjRT.transform.Find("LeftTime").GetComponent<Text>();
                        _progressSlider.value = 0f;
                        break;
                    case "CirCularBar":
                        _CircularBarTransForm = childObjRT.transform;
                        // The circular parts are looked up by paths under ObjParent: the slider,
                        // the finish text, the icon and the caption.
                        _CircularBar = childObjRT.transform.Find("ObjParent/Slider").GetComponent<Slider>();
                        _circularFinishText = childObjRT.transform.Find("ObjParent/Text").gameObject;
                        _CircularBar.value = 0f;
                        _circularbarIcon = childObjRT.transform.Find("ObjParent/CircularbarIcon").GetComponent<MCsUICom>();
                        _circularbarTxt = childObjRT.transform.Find("ObjParent/CircularbarTxt").GetComponent<Text>();
                        break;
                }
            }

            // Both bar transforms are dereferenced here, so the prefab must contain both children
            // whatever the type.
            if (_mType == MCommonSliderType.LINE)
            {
                _progressSliderTransform.gameObject.SetActive(true);
                _CircularBarTransForm.gameObject.SetActive(false);
            }

            if (_mType == MCommonSliderType.CIRCULAR)
            {
                _progressSliderTransform.gameObject.SetActive(false);
                _CircularBarTransForm.gameObject.SetActive(true);
                // Pending caption and icon are applied only for the circular type.
                setCircularbarIcon();
            }

            // This is set before play starts, so the IsInit check in SetPos passes from the first
            // Update on.
            _Inint = true;
            SetBarAndPlay(_totalAniTime, _startTime);
        }

        /// <summary>
        /// 重置血条；
        /// </summary>
        protected void ResetSlider()
        {
            // Clears the widget references and timing, and lowers the init and play flags. It
            // leaves _mObj, the end callback and the pending caption fields untouched; Release
            // calls it before recycling.
            _progressSlider = null;
            _progressSliderTransform = null;
            _CircularBar = null;
            _CircularBarTransForm = null;
            _timeTxt = null;
            _Inint = false;
            _isPlaying = false;
            _isHasBar = false;
            _startTime = 0;
            _totalAniTime = 0;
            _playTime = 0;
        }


        /// <summary>
        /// 调用进度条;
        /// </summary>
        /// <param name="cTotalTime"></param>
        /// <param name="cStartTime"></param>
        public void SetBarAndPlay(float cTotalTime,float cStartTime)
        {
            // Restarts the bar with a new total and start offset, and re-arms _isHasBar so
            // BarPlayEnd will fire again. The widgets must already be loaded, because PlayBar
            // writes to the sliders.
            _totalAniTime = cTotalTime;
            _startTime = cStartTime;
            _playTime = cStartTime;
            _isHasBar = true;
            PlayBar();
        }
        /// <summary>
        /// 开始播放进度读条:
        /// </summary>
        private void PlayBar()
        {
            // The fill is reset to 0 here; the next Update jumps it to the start offset divided by
            // the total.
            _mObj.UObj.SetActive(true);
            _isPlaying = true;
            if (_mType == MCommonSliderType.LINE )
            {
                _progressSlider.value = 0.0f;
            }
            else if (_mType == MCommonSliderType.CIRCULAR)
            {
                _CircularBar.value = 0.0f;
            }
        }

        /// <summary>
        /// Only stores the values; they become visible when setCircularbarIcon runs, either from
        /// onHudLoaded for the circular type or when called directly.
        /// </summary>
        public void SetCircularbarIconAndTxt(string txt, string atlasName, string iconName)
        {
             _circularbarTxtString= txt;
            _circularbarIconAtlas = atlasName;
             _circularbarIconName = iconName;
        }


        /// <summary>
        /// A null caption hides the text object. The icon is shown only when both the atlas and the
        /// name are non-null.
        /// </summary>
        public void setCircularbarIcon()
        {
            if (_circularbarTxtString!= null)
            {
                _circularbarTxt.gameObject.SetActive(true);
                _circularbarTxt.text = _circularbarTxtString;
            }
            else
            {
                _circularbarTxt.gameObject.SetActive(false);
            }

            if (_circularbarIconAtlas != null && _circularbarIconName != null)
            {
                _circularbarIcon.SetSprite(_circularbarIconAtlas, _circularbarIconName, false);
                _circularbarIcon.UObj.SetActive(true);
            }
            else
            {
                _circularbarIcon.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// Does nothing unless playing. isShow toggles the whole HUD root, and pos becomes the
        /// local position of the bar that fits the current type.
        /// </summary>
        public void SetSliderPos(Vector3 pos, bool isShow)
        {
            if (_isPlaying)
            {
                _mObj.UObj.SetActive(isShow);
                _progressSliderTransform.localPosition = pos;
                if (_mType == MCommonSliderType.LINE)
                {
                    _progressSliderTransform.localPosition = pos;
                }
                else if (_mType == MCommonSliderType.CIRCULAR)
                {
                    _CircularBarTransForm.localPosition = pos;
                }
            }
        }


        /// <summary>
        /// Same as SetSliderPos but takes a Vector2, which converts to a Vector3 with z set to 0;
        /// SetPos uses this version.
        /// </summary>
        public void SetSliderPosByV2(Vector2 pos, bool isShow)
        {
            if (_isPlaying)
            {
                _mObj.UObj.SetActive(isShow);
                if (_mType == MCommonSliderType.LINE)
                {
                    _progressSliderTransform.localPosition = pos;
                }
                else if (_mType == MCommonSliderType.CIRCULAR)
                {
                    _CircularBarTransForm.localPosition = pos;
                }
            }
        }

    /// <summary>
    /// 进度读条完成；
    /// </summary>
        public void BarPlayEnd()
        {
            if (_isHasBar)
            {
                if (SliderEndFuc != null)
                {
                    // The callback runs before the state below is cleared, so IsPlaying still
                    // reads true inside it.
                    SliderEndFuc(); 
                }
                _isPlaying = false;
                _isHasBar = false;
                _startTime = 0;
                _totalAniTime = 0;
                _playTime = 0;
                _timeTxt.text = "";
                _circularbarTxtString = null;
                _circularbarIconAtlas = null;
                _circularbarIconName = null;
                _circularFinishText.gameObject.SetActive(false);
                _circularbarIcon.gameObject.SetActive(false);
                // _isPlaying is false by this point, so the HUD root is hidden.
                _mObj.UObj.SetActive(_isPlaying);
            }
        }


        /// <summary>
        /// Cancels without calling SliderEndFuc. Timing and pending caption are cleared even before
        /// load, but the widgets are touched only when _Inint is true.
        /// </summary>
        public void StopPlay()
        {
            _isPlaying = false;
            _startTime = 0;
            _totalAniTime = 0;
            _playTime = 0;
            _circularbarTxtString = null;
            _circularbarIconAtlas = null;
            _circularbarIconName = null;
            if (!_Inint)
            {
                return;
            }
            _timeTxt.text = "";
            _circularFinishText.gameObject.SetActive(false);
            _circularbarIcon.gameObject.SetActive(false);
            _mObj.UObj.SetActive(_isPlaying);
        }
        /// <summary>
        /// Resets the state, then hands the pooled object back and drops the reference, so the next
        /// Init takes a fresh one from the pool.
        /// </summary>
        public void Release()
        {
            ResetSlider();
            if (_mObj != null)
            {
                _mObj.Recycle();
                _mObj = null;
            }
        }

        public void Update(float fDelta)
        {
            if (_isPlaying )
            {
                // Elapsed time grows by the frame delta passed in by the caller.
                _playTime += fDelta;
                // Remaining time is truncated to whole seconds: total 10 and played 3.7 leave 6.3,
                // shown as 6.
                long timeLeft = (long)(_totalAniTime- _playTime);
                // The test is strictly greater, so at exactly the total the bar shows full and
                // ends on a later frame.
                if (_playTime> _totalAniTime)
                {
                    BarPlayEnd();
                }
                else
                {
                    if (_mType == MCommonSliderType.LINE)
                    {
                        _progressSlider.value = _playTime / _totalAniTime;
                        _timeTxt.text = TimeHelper.SecondConvertTime(timeLeft, "hh:mm:ss");
                    }
                    else if (_mType == MCommonSliderType.CIRCULAR)
                    {
                        _CircularBar.value = _playTime / _totalAniTime;
                    }
                }
                // If BarPlayEnd ran this frame, _isPlaying is now false, so SetPos does nothing.
                SetPos();
            }
        }


        /// <summary>
        /// Follows the bound object only while playing; with no bound object the HUD stays wherever
        /// it was last placed.
        /// </summary>
        public void SetPos()
        {
            if (_mBindGameObject != null && _isPlaying)
            {
                Vector3 pos =this._mBindGameObject.transform.position;
                // pos is passed by ref, so whatever value the check leaves in it is the one
                // projected below.
                bool isScreenPos = MUIManager.singleton.IsWorldPosInScreen(ref pos);
               if (isScreenPos)
                {
                    _mObj.UObj.SetActive(true);
                    // The world position is turned into screen coordinates with the game camera,
                    // then into local coordinates of the HUD root rect through the UI camera, and
                    // finally placed on the active bar.
                    Vector3 wordPos=MScene.singleton.GameCamera.UCam.WorldToScreenPoint(pos);
                    if (IsInit)
                    {
                        Vector2 point;
                        //根据左上角变换坐标；
                        RectTransformUtility.ScreenPointToLocalPointInRectangle(SliderObj.Trans.GetComponent<RectTransform>(), wordPos, MUIManager.singleton.UICamera, out point);
                        SetSliderPosByV2(point, isScreenPos);
                    }
                }
               else
                {
                    _mObj.UObj.SetActive(false);
                }
            }
        }
    }
}
