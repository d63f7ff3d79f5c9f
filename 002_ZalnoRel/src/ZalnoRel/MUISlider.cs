/*
 * A Slider that can tween its value to a target over a set time and that, every frame, picks the
 * fill sprite from the band the value lies in. SetSlider works out a fixed per-frame step from the
 * frame time at the moment of the call; Update adds that step until the target is reached or
 * passed, and then ResetDate clears the tween. The bands are [0,0.3), [0.3,0.7) and [0.7,1].
 * IsColorReverse swaps the sprites of the low and high bands. Sprites are loaded through a pooled
 * MImageSetter bound to the fill Image on first use and released in OnDestroy.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    using UnityEngine;
    using UnityEngine.UI;

    [RequireComponent(typeof(RectTransform))]
    [AddComponentMenu("UI/Extensions/MUISlider")]
    public class MUISlider : Slider
    {
        //动态修改宽度
        private bool  isStart          = false;
        /// <summary>
        /// Direction of the running tween, fixed when SetSlider is called.
        /// </summary>
        private bool  isAdd            = false;
        /// <summary>
        /// Value added each frame; it is negative for a downward tween.
        /// </summary>
        private float sliderTweenSpeed = 1f;
        /// <summary>
        /// -1 marks that no target is set.
        /// </summary>
        private float targetSliderValue = -1f;

        //颜色控制
        private float colorValue_01      = 0;
        private float colorValue_02      = 0.3f;
        private float colorValue_03      = 0.7f;
        private bool  _isColorReverse = false;
        public bool IsColorReverse
        {
            get
            {
                return _isColorReverse;
            }
            set
            {
                // The sprite is reapplied at once rather than waiting for the next Update.
                _isColorReverse = value;
                SetSliderColorImg();
            }
        }

        private MImageSetter _imgSetter;
        private Image _img;

        ///动态修改宽度
        void Update()
        {
            if (isStart == true)
            {

                if (isAdd)
                {
                    // Overshoot is snapped back to the exact target before the tween stops.
                    if (this.value >= targetSliderValue)
                    {
                        this.value = targetSliderValue;
                        ResetDate();
                    }
                    else
                    {
                        this.value += sliderTweenSpeed;
                    }
                }
                else
                {
                    if (this.value <= targetSliderValue)
                    {
                        this.value = targetSliderValue;
                        ResetDate();
                    }
                    else
                    {
                        // The step is negative on this branch, so adding it moves the value down.
                        this.value += sliderTweenSpeed;
                    }
                }
            }

            //一直触发
            SetSliderColorImg();//颜色
        }

        /// <summary>
        /// Context-menu tests; they do nothing outside play mode.
        /// </summary>
        [ContextMenu("TestSliderAdd")]
        public void TestSliderAdd()
        {
            if (Application.isPlaying)
            {
                SetSlider(1, 1);
            }
        }

        [ContextMenu("TestSliderDec")]
        public void TestSliderDec()
        {
            if (Application.isPlaying)
            {
                SetSlider(0.8f, 1);
            }
        }

        /// <summary>
        /// 设置valueBar
        /// </summary>
        /// <param name="targetValue">传入的当前值(0~1)</param>
        /// <param name="tweenTime">渡过m秒</param>
        public void SetSlider(float targetValue, float tweenTime)
        {
            // Cancels any tween in progress, so the new call starts cleanly.
            ResetDate();
            if (tweenTime > 0f)
            {
                //作为百分比移动的一个单位
                sliderTweenSpeed = ((targetValue - this.value) / tweenTime) / (1.0f / Time.deltaTime);
                targetSliderValue = targetValue;
                isAdd = targetValue > this.value ? true : false;
                isStart = true;
            }
            else
            {
                // A tweenTime of zero or less jumps straight to the target.
                this.value = targetValue;
            }
        }

        public void SetSliderColorImg()
        {
            // A value outside 0 to 1 matches no band and leaves the sprite unchanged.
            if (value >= colorValue_01 && value < colorValue_02)
            {
                if (_isColorReverse)
                {
                    SetImg("PreyDungeon", "UI_PreyDungeon_Img_TiaoHong.png");
                }
                else
                {
                    SetImg("PreyDungeon", "UI_PreyDungeon_Img_TiaoLv.png");
                }
            }
            else if (value >= colorValue_02 && value < colorValue_03)
            {
                SetImg("PreyDungeon", "UI_PreyDungeon_Img_TiaoHuang.png");
            }
            else if (value >= colorValue_03 && value <= 1)
            {
                if (_isColorReverse)
                {
                    SetImg("PreyDungeon", "UI_PreyDungeon_Img_TiaoLv.png");
                }
                else
                {
                    SetImg("PreyDungeon", "UI_PreyDungeon_Img_TiaoHong.png");
                }
            }
        }

        public void SetImg(string atName, string spName)
        {
            if (_img == null)
            {
                // The Image sits on fillRect, so fillRect must be assigned. If no Image is found,
                // an error is logged, and because _img stays null the lookup is retried on the
                // next call.
                _img = fillRect.GetComponent<Image>();
                if (!_img)
                {
                    MDebug.singleton.AddErrorLogF("nonexist Image on this gameObject, name={0}", gameObject.name);
                    return;
                }
                // One pooled setter per slider, initialized once and returned to the pool in
                // OnDestroy.
                _imgSetter = MCommonObjectPool<MImageSetter>.Get();
                _imgSetter.Init(_img);
            }

            if (_img != null && _imgSetter != null)
            {
                // Comparing names avoids a new async load on every frame while the band stays the
                // same.
                if (_imgSetter.Img.sprite.name == spName)
                {
                    return;
                }
                // The load is asynchronous, with no callback and no native sizing.
                _imgSetter.SetSpriteAsync(atName, spName, null, false);
            }
        }

        private void ResetDate()
        {
            isStart = false;
            isAdd = false;
            sliderTweenSpeed = -1f;
            targetSliderValue = -1;
        }

        protected override void OnTransformParentChanged()
        {
            if (_imgSetter != null)
            {
                _imgSetter.ResetSprite();
            }
        }

        protected override void OnDestroy()
        {
            if (_imgSetter != null)
            {
                // Uninit comes before Release, so the pooled instance no longer refers to this
                // Image.
                _imgSetter.Uninit();
                MCommonObjectPool<MImageSetter>.Release(_imgSetter);
                _imgSetter = null;
            }
        }
    }
}
