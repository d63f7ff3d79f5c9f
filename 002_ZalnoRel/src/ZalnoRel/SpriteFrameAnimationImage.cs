/*
 * An Image that plays a frame animation by loading sprites whose names come from a format string
 * and a frame number, through a pooled MImageSetter. SetAnimation starts at frame 1 at once.
 * LateUpdate then moves to the next frame whenever more real time than the interval has passed
 * since the last one, and frames wrap from the last back to 1. StopAnimation sets the last-update
 * time to -1, which halts LateUpdate, and resets the sprite. Disable and destroy both stop
 * playback, and destroy also returns the setter to the pool.
 */
using System;
using UnityEngine;
using UnityEngine.Profiling;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using MoonCommonLib;

namespace ZalnoRel
{
    public class SpriteFrameAnimationImage : Image
    {
        private MImageSetter _imgSetter;
        private string  _atlasName;
        private string  _spriteName;
        private int     _spriteNumber;
        private float   _interval;
        /// <summary>
        /// Frame numbers run from 1 to _spriteNumber after each advance; 0 only marks a fresh
        /// start.
        /// </summary>
        private int     _currentFrameNumber = 0;
        /// <summary>
        /// -1 means stopped; LateUpdate advances only when this is positive.
        /// </summary>
        private float   _lastUpdateTime     = -1;
        /// <summary>
        /// After every SetImage or SetImageAsync call, sizeDelta is multiplied by this, so a Size
        /// of 2 doubles it again on each call.
        /// </summary>
        public  float   Size                = 1;
        /// <summary>
        /// When true, frame numbers are not zero-padded.
        /// </summary>
        public  bool    TailShort           = false;
        /// <summary>
        /// Offset added to the frame number only when the sprite name is built.
        /// </summary>
        public  int     AddIndex            = 0;
        protected override void Awake()
        {
            _imgSetter = MCommonObjectPool<MImageSetter>.Get();
            _imgSetter.Init(this);
        }

        protected override void OnDestroy()
        {
            StopAnimation();
            if (_imgSetter != null)
            {
                _imgSetter.Uninit();
                MCommonObjectPool<MImageSetter>.Release(_imgSetter);
                _imgSetter = null;
            }
            base.OnDestroy();
        }

        protected override void OnDisable()
        {
            StopAnimation();
            base.OnDisable();
        }

        private void LateUpdate()
        {
            // realtimeSinceStartup ignores Time.timeScale, so playback continues while the game is
            // paused.
            if (_lastUpdateTime > 0 && Time.realtimeSinceStartup - _lastUpdateTime > _interval)
            {
                updateExpression();
            }
        }

        /// <summary>
        /// 开始播放序列帧. 若已有在播放的序列帧则重新开始播放.
        /// </summary>
        /// <param name="atlasName"></param>
        /// <param name="spriteName"></param>
        /// <param name="spriteNumber"></param>
        /// <param name="interval"></param>
        public void SetAnimation(string atlasName, string spriteName, int spriteNumber, float interval)
        {
            // Keeps each frame's aspect ratio within the rect.
            preserveAspect = true;
            _atlasName = atlasName;
            _spriteName = spriteName;
            _spriteNumber = spriteNumber;
            _interval = interval;
            // Reset to 0 so that the updateExpression call below shows frame 1.
            _currentFrameNumber = 0;
            updateExpression();
        }

        /// <summary>
        /// 停止播放序列帧.
        /// </summary>
        public void StopAnimation()
        {
            if (_imgSetter != null)
            {
                _imgSetter.ResetSprite();
            }
            _lastUpdateTime = -1;
        }

        public void SetImageAsync(string atlasName, string spriteName, bool setNativeSize, Action<SpriteFrameAnimationImage, object> cb, object data)
        {
            if (_imgSetter == null)
                return;

            // Wraps the callback so the loader gets a plain Action while cb still receives this
            // image and the caller's data.
            Action action = delegate { cb(this, data); };
            _imgSetter.SetSpriteAsync(atlasName, spriteName, action, setNativeSize);  
            rectTransform.sizeDelta *= Size;        
        }

        public void SetImage(string atlasName, string spriteName, bool setNativeSize = true)
        {
            if (_imgSetter != null)
            {
                _imgSetter.SetSpriteAsync(atlasName, spriteName, null, setNativeSize);
                rectTransform.sizeDelta *= Size;
            }
        }

        private void updateExpression()
        {
            _lastUpdateTime = Time.realtimeSinceStartup;
            // With _spriteNumber 4, the frames go 1, 2, 3, 4, and then 4 % 4 + 1 brings them back
            // to 1.
            _currentFrameNumber = _currentFrameNumber % _spriteNumber + 1;
            string frameNo = String.Empty;
            if (!TailShort)
                frameNo = String.Format("{0:D2}", _currentFrameNumber + AddIndex);
            else
                frameNo = (_currentFrameNumber + AddIndex).ToString();

            // _spriteName is used as a format string with one placeholder, so "anim_{0}" becomes
            // "anim_03". Each frame also requests native size.
            SetImage(_atlasName, string.Format(_spriteName, frameNo), true);
        }
    }
}
