/*
 * Flips an Image through a sprite array by tweening a float from 0 to the sprite count over
 * duration, looping loopTime times. It plays on enable only in editor mode; otherwise PlayAll must
 * be called, and disabling always stops it.
 */
using DG.Tweening;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    [RequireComponent(typeof(Image))]
    public class MSpriteAnimation : MonoBehaviour, IFxHelper
    {
        public Sprite[] sprites;

        public float duration;

        /// <summary>
        /// Passed to SetLoops; -1 loops without end.
        /// </summary>
        public int loopTime = -1;

        //引用的Image对象
        private Image _image;

        private int _sCount = 0;

        private Tween _tween;

        private void Awake()
        {
            //在Awake方法中获得Image对象设置给成员变量
            _image = GetComponent<Image>();

            if (sprites != null && sprites.Length > 0)
            {
                _sCount = sprites.Length;
            }
        }

        private void OnEnable()
        {
            if (MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameEditorMode)
            {
                PlayAll();
            }
        }

        private void OnDisable()
        {
            StopAll();
        }

        //实际使用的播放方法
        private void Play(float v)
        {
            // The tween ends exactly at _sCount, so the index is clamped: with 4 sprites, v = 4.0
            // shows sprite 3.
            _image.sprite = sprites[Mathf.Min((int)v, _sCount - 1)];
        }

        public void PlayAll()
        {
            StopAll();

            // An empty or missing array leaves the tween null.
            if (_sCount > 0)
            {
                _tween = DG.Tweening.DOTween.To(Play, 0, _sCount, duration).SetLoops(loopTime);
            }
        }

        public void StopAll()
        {
            if (_tween != null)
            {
                _tween.Kill();
            }

            _tween = null;
        }
        /// <summary>
        /// Scales playback of the current tween only; a later PlayAll starts at normal speed.
        /// </summary>
        public void SetSpeed(float v)
        {
            if (_tween != null)
            {
                _tween.timeScale = v;
            }
        }
    }
}
