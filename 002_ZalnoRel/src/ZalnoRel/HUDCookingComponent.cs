/*
 * Shows a billboard over a cooking object with food icons, a progress slider, a blinking warning
 * image and a "perfect time" band with two effects rendered into raw images. Food ids, progress
 * and the requested band are kept in fields, so OnBillObjLoaded can rebuild the UI from them
 * whenever the prefab arrives; OnBillObjReset drops the cached UI references. Progress and warning
 * exclude each other: SetProgress stops the warning and SetWarningSpd clears progress. Pooled
 * lists are taken on attach and released on detach, so AddFood, ClearFood and IsVisible need the
 * component to be attached.
 */
using DG.Tweening;
using MoonCommonLib;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class HUDCookingComponent : HUDComponent
    {
        /// <summary>
        /// Ids of accepted foods; drives IsVisible and the icons rebuilt on load.
        /// </summary>
        List<int> _foodIdList = null;
        /// <summary>
        /// Last value given to SetProgress, reapplied when the prefab loads.
        /// </summary>
        float _progress = 0f;
        /// <summary>
        /// Blink interval in seconds; -1 means no blinking, and any positive value is at least 0.2.
        /// </summary>
        float _warningSpd = -1f;
        float _lastWarningTime = -1f;
        /// <summary>
        /// Template icon, the first child of "Icons"; clones are placed under the same parent.
        /// </summary>
        GameObject _iconTmp = null;
        Slider _progressSlider = null;
        Image _warningImg = null;
        RectTransform _perfectTimeRectT;
        float _perfectTimeRectTWidth;
        RectTransform _SliderFillIRectT;
        RawImage _arrowEffectRawImg;
        RawImage _haloEffectRawImg;
        int _arrowEffectId = 0;
        int _haloEffectId = 0;
        /// <summary>
        /// Last requested band, stored even while no prefab is loaded so OnBillObjLoaded can apply
        /// it.
        /// </summary>
        float _startProgress = 0.0f;
        float _endProgress = 1.0f;
        bool _isShowPerfectImg = false;
        List<GameObject> _foodIconList;

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Both lists come from pools and go back in OnDetachFromHost.
            _foodIdList = MListPool<int>.Get();
            _foodIconList = MListPool<GameObject>.Get();
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            // ClearFood runs before release because it uses both lists.
            ClearFood();
            if (_foodIdList != null)
            {
                MListPool<int>.Release(_foodIdList);
                _foodIdList = null;
            }
            if (_foodIconList != null)
            {
                MListPool<GameObject>.Release(_foodIconList);
                _foodIconList = null;
            }
        }

        protected override void OnBillObjLoaded(GameObject go)
        {
            base.OnBillObjLoaded(go);

            Transform trans = go.transform;
            
            // Children are matched by exact name; others are ignored, and a missing one leaves its
            // field null for the later null checks.
            for (int i = 0; i < trans.childCount; ++i)
            {
                Transform child = trans.GetChild(i);
                switch (child.name)
                {
                    case "Icons":
                        // Assumes "Icons" has at least one child.
                        _iconTmp = child.GetChild(0).gameObject;
                        break;
                    case "Slider":
                        _progressSlider = child.gameObject.GetComponent<Slider>();
                        break;
                    case "Warning":
                        _warningImg = child.gameObject.GetComponent<Image>();
                        // The warning starts hidden and its blink timer counts from load time.
                        _warningImg.enabled = false;
                        _lastWarningTime = Time.realtimeSinceStartup;
                        break;
                    default:
                        break;
                }
            }
            
            if (_progressSlider != null)
            {
                Transform perfectTimeTransfrom = _progressSlider.transform.Find("Fill Area/Img_PerfectTime");
                Transform sliderFillITransfrom = _progressSlider.transform.Find("Fill Area/Fill");
                Transform arrowEffectTransfrom = _progressSlider.transform.Find("Fill Area/Raw_Arrow");
                Transform haloEffectTransfrom = _progressSlider.transform.Find("Fill Area/Raw_Halo");
                if (perfectTimeTransfrom != null && sliderFillITransfrom != null && arrowEffectTransfrom != null)
                {
                    MLuaCommonHelper.SetActiveEx(perfectTimeTransfrom.gameObject, false);
                    MLuaCommonHelper.SetActiveEx(arrowEffectTransfrom.gameObject, false);
                    MLuaCommonHelper.SetActiveEx(haloEffectTransfrom.gameObject, false);
                    _perfectTimeRectT = perfectTimeTransfrom.GetComponent<RectTransform>();
                    _SliderFillIRectT = sliderFillITransfrom.GetComponent<RectTransform>();
                    // Copies the fill's position and size onto the band before its width is read.
                    _perfectTimeRectT.anchoredPosition = _SliderFillIRectT.anchoredPosition;
                    _perfectTimeRectT.sizeDelta = _SliderFillIRectT.sizeDelta;
                    _perfectTimeRectTWidth = _perfectTimeRectT.rect.width;
                    _arrowEffectRawImg = arrowEffectTransfrom.GetComponent<RawImage>();
                    _haloEffectRawImg = haloEffectTransfrom.GetComponent<RawImage>();

                    // A zero width nulls the band references, so SetPerfectTimePos returns early
                    // and the band stays hidden.
                    if (MCommonFunctions.IsEqual(_perfectTimeRectTWidth, 0f))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog("cookingHud.prefab perfectImg width==0!");
                        _perfectTimeRectT = null;
                        _SliderFillIRectT = null;
                    }

                    // Reapplies the stored band; the band was just deactivated, so a stored hidden
                    // state makes this a no-op.
                    SetPerfectTimePos(_isShowPerfectImg, _startProgress, _endProgress);
                }
            }

            // Recreates icons for foods added before the prefab loaded, when addFoodIcon had no
            // template.
            for (int i = 0; i < _foodIdList.Count; ++i)
            {
                addFoodIcon(_foodIdList[i]);
            }

            setProgress(_progress);
        }

        protected override void OnBillObjReset(GameObject go)
        {
            base.OnBillObjReset(go);

            // ClearFood also empties the id list. SetPerfectTimePos must run before the references
            // are nulled, or it returns early and leaves the effects in place.
            ClearFood();
            SetPerfectTimePos(false, 0, 0);
            _iconTmp = null;
            _progressSlider = null;
            _warningImg = null;
            _perfectTimeRectT = null;
            _SliderFillIRectT = null;
            _warningSpd = -1f;
        }

        public override uint ID
        {
            get
            {
                return MUUID<HUDCookingComponent>.UUID;
            }
        }

        public override string billBoardPath
        {
            get
            {
                return "UI/Prefabs/CSharp/CookingHUD";
            }
        }

        public override Vector2 offset
        {
            get
            {
                // The Vector3 converts to Vector2; only y is used, as a world-space lift.
                return new Vector3(0, 0.2f, 0);
            }
        }

        protected override Transform parentTransform
        {
            get
            {
                return MSingleton<MUIManager>.singleton.TransBubbleHUD;
            }
        }

        public override bool IsVisible
        {
            get
            {
                // Visible only while at least one food id is held.
                return _foodIdList.Count > 0;
            }
        }

        protected override bool OnUpdateTransform()
        {
            Camera cam = MSingleton<MScene>.singleton.GameCamera.UCam;
            Camera uiCam = MSingleton<MUIManager>.singleton.UICamera;

            // The host must be an MCookingObj; the anchor is its trigger's scene object raised by
            // offset.y.
            Vector3 obPos = ((MCookingObj)Host).Trigger.ObjRef.sceneObj.transform.position;
            Vector3 pos = new Vector3(obPos.x, obPos.y + offset.y, obPos.z);
            Vector3 screenPos = cam.WorldToScreenPoint(pos);
            if (Entity == MSingleton<MEntityMgr>.singleton.PlayerEntity && MSingleton<MPlayerInfo>.singleton.IsPhotoMode)
            {
                //如果是本地玩家在拍照模式下不做屏幕外的判断
            }
            else if (!IsScreenInner(ref screenPos))
            {
                // Off screen, the billboard is left where it was.
                return false;
            }
            // Screen point goes to UI world space, then into the parent's local space, with z
            // flattened to 0.
            Vector3 uiPos = uiCam.ScreenToWorldPoint(screenPos);
            Vector3 pos_ = parentTransform.InverseTransformPoint(uiPos);
            Vector3 pos__ = new Vector3(pos_.x, pos_.y, 0);

            // Writes only after moving more than about 0.03 units (square root of 0.001), and
            // resets scale at the same time.
            if (Vector3.SqrMagnitude(_billObj.LocalPosition - pos__) > 0.001f)
            {
                _billObj.LocalPosition = pos__;
                _billObj.Scale = Vector3.one;
            }
            return true;
        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);

            // Uses real time, so blinking ignores time scale; with an interval of 0.5 the image
            // flips every half second.
            if (_warningSpd > 0)
            {
                if (_warningImg != null)
                {
                    if (Time.realtimeSinceStartup - _lastWarningTime > _warningSpd)
                    {
                        _lastWarningTime = Time.realtimeSinceStartup;
                        _warningImg.enabled = !_warningImg.enabled;
                    }
                }
            }
        }

        public void SetWarningSpd(float spd)
        {
            // Starting a warning clears any shown progress.
            if(_progress > 0.001f)
            {
                SetProgress(0f);
            }
            // For example, 0.1 becomes 0.2, 1 stays 1, and 0 or any negative value becomes -1.
            _warningSpd = spd <= 0.0f ? -1.0f : System.Math.Max(0.2f, spd);
            if (_warningSpd <= 0.0f)
            {
                // Once stopped, the image is hidden so it doesn't stay lit mid-blink.
                if (_warningImg != null && _warningImg.enabled)
                {
                    _warningImg.enabled = false;
                }
            }
        }

        public void SetPerfectTimePos(bool isShow, float startProgress, float endProgress)
        {
            // Stored before the null check so the values survive until the prefab loads.
            _startProgress = startProgress;
            _endProgress = endProgress;
            _isShowPerfectImg = isShow;
            if (_perfectTimeRectT == null ||
                _SliderFillIRectT == null ||
                _arrowEffectRawImg == null ||
                _haloEffectRawImg == null)return;
            GameObject perfectTimeObj = _perfectTimeRectT.gameObject;
            // Nothing happens if visibility is unchanged, so new bounds while already shown only
            // update the stored values.
            if (perfectTimeObj.activeSelf == isShow)return;
            MLuaCommonHelper.SetActiveEx(perfectTimeObj, isShow);
            if (!isShow)
            {
                showPerfectTimeEffect(false);
                return;
            }

            // Anchors are mirrored: start 0.2 and end 0.5 give anchor x from 0.5 to 0.8.
            float progressAnchoreMinX = 1.0f - endProgress;
            float progressAnchoreMaxX = 1.0f - startProgress;

            setComponentPosInfo(_perfectTimeRectT, progressAnchoreMinX, progressAnchoreMaxX);
            setComponentPosInfo(_arrowEffectRawImg.rectTransform, progressAnchoreMinX, progressAnchoreMaxX);
            setComponentPosInfo(_haloEffectRawImg.rectTransform, progressAnchoreMinX, progressAnchoreMaxX);

            showPerfectTimeEffect(isShow, progressAnchoreMinX, progressAnchoreMaxX);
        }

        /// <summary>
        /// Changes only the x anchors, then reassigns the saved position and size so they keep
        /// their values.
        /// </summary>
        void setComponentPosInfo(RectTransform rectT, float anchorMinX, float anchorMaxX)
        {
            if (rectT == null) return;
            Vector2 anchoredPos = rectT.anchoredPosition;
            Vector2 sizeDelta = rectT.sizeDelta;
            rectT.anchorMin = new Vector2(anchorMinX, rectT.anchorMin.y);
            rectT.anchorMax = new Vector2(anchorMaxX, rectT.anchorMax.y);
            rectT.anchoredPosition = anchoredPos;
            rectT.sizeDelta = sizeDelta;
        }
        /// <summary>
        /// Each effect is created only when its id is 0 and destroyed only when nonzero; 0 means
        /// none exists.
        /// </summary>
        void showPerfectTimeEffect(bool isShow, float progressAnchoreMinX = 0f, float progressAnchoreMaxX = 1f)
        {
            if (isShow)
            {
                if (_arrowEffectId == 0)
                {
                    MFxMgr.OriginData data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                    data.rawImage = _arrowEffectRawImg;
                    data.scaleFac = Vector3.one;
                    _arrowEffectId = MSingleton<MFxMgr>.singleton.CreateFxForRT("Effects/Prefabs/Creature/Ui/Fx_Ui_JiaJiCaiDan_TiShi", data);
                    // The setup data goes back to the pool right after the effect is created.
                    MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
                }
                if (_haloEffectId == 0)
                {
                    MFxMgr.OriginData data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                    // The halo is scaled 5 by 4 while the arrow keeps unit scale.
                    data.scaleFac = new Vector3(5, 4, 1);
                    data.rawImage = _haloEffectRawImg;
                    _haloEffectId = MSingleton<MFxMgr>.singleton.CreateFxForRT("Effects/Prefabs/Creature/Ui/Fx_Ui_JiaJiCaiDan_TiShi_01", data);
                    MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
                }
            }
            else
            {
                if (_arrowEffectId != 0)
                {
                    MSingleton<MFxMgr>.singleton.DestroyFx(_arrowEffectId);
                    _arrowEffectId = 0;
                }
                if (_haloEffectId != 0)
                {
                    MSingleton<MFxMgr>.singleton.DestroyFx(_haloEffectId);
                    _haloEffectId = 0;
                }
            }
        }

        public void SetProgress(float progress)
        {
            // Showing progress stops the warning.
            if(_warningSpd > 0)
            {
                SetWarningSpd(-1f);
            }
            _progress = progress;
            setProgress(progress);
        }

        /// <summary>
        /// Ids missing from CookFoodTable are ignored; a repeated id adds another icon.
        /// </summary>
        public void AddFood(int foodId)
        {
            CookFoodTable.RowData rowData = CookFoodTable.singleton.GetByID(foodId);
            if(rowData == null)
            {
                return;
            }
            _foodIdList.Add(foodId);
            addFoodIcon(foodId);
        }

        void setProgress(float progress)
        {
            // Progress at or below 0.001 hides the slider; 0.0005 hides it, while 0.5 shows it at
            // value 0.5.
            bool isShow = !(progress <= 0.001f);
            if (_progressSlider != null)
            {
                if (isShow != _progressSlider.gameObject.activeSelf)
                {
                    _progressSlider.gameObject.SetActive(isShow);
                }
                if (isShow)
                {
                    _progressSlider.value = progress;
                }
            }
        }

        void setWarningSpd(float spd)
        {
            _warningSpd = spd;
        }

        void addFoodIcon(int foodId)
        {
            CookFoodTable.RowData rowData = CookFoodTable.singleton.GetByID(foodId);
            if(rowData == null)
            {
                return;
            }
            if(_iconTmp != null)
            {
                // Without a template (prefab not loaded) no icon is made, but AddFood has already
                // stored the id for the rebuild on load.
                GameObject icon = MSingleton<MResLoader>.singleton.CloneObj(_iconTmp);

                MLuaCommonHelper.SetActiveEx(icon, true);
                icon.transform.SetParent(_iconTmp.transform.parent);
                icon.transform.localScale = Vector3.one;
                // Assumes the clone's first child holds an MCsUICom; its sprite loads
                // asynchronously from "Cooking" under the row's Icon name.
                MCsUICom iconClone = icon.transform.GetChild(0).GetComponent<MCsUICom>();
                iconClone.SetSpriteAsync("Cooking", rowData.Icon, delegate
                {
                    icon.SetActive(true);
                });
                _foodIconList.Add(icon);
            }
        }

        public void ClearFood()
        {
            _foodIdList.Clear();
            if (_iconTmp != null)
            {
                // Clears the loader's pool kept for the template's clones.
                MSingleton<MResLoader>.singleton.ClearObjPool(_iconTmp);
            }
            
            for(int i=0;i<_foodIconList.Count;++i)
            {
                // Each clone's sprite is reset before the clone is destroyed.
                MCsUICom iconClone = _foodIconList[i].transform.GetChild(0).GetComponent<MCsUICom>();
                iconClone.ResetSprite();
                MSingleton<MResLoader>.singleton.DestroyObj(_foodIconList[i]);
            }
            _foodIconList.Clear();
        }
    }
}
