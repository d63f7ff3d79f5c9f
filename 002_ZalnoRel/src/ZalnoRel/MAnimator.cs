/*
 * Drives one Unity Animator through a pooled AnimatorOverrideController, loading replacement clips
 * per state and remembering which state should be playing. OverrideAnim creates or reuses an
 * MAnimInfo for a key and starts loading its clip; when the load callback fires, the clip goes
 * into the override controller and the current state is replayed. Play and CrossFade always record
 * the requested state name, but they only drive the Animator once its clips are loaded and the
 * Animator and model are ready. PlayCurrent retries later from Init, Enabled and the clip
 * callback, using the normalized time that Update advances by hand. Parameters set before an
 * Animator is bound are cached in pooled dictionaries and flushed by Init.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MAnimator : IActionObjectPool
    {
        /// <summary>
        /// Holds the clip for one override key. _clipInfo is the loaded clip and _preparingClipInfo
        /// is a load still in progress. Each holds a retain on its ClipInfo until it is released.
        /// </summary>
        public class MAnimInfo : IActionObjectPool
        {
            public string StateKey {
                get
                {
                    return _stateKey;
                }
            }

            public AnimationClip Clip {
                get
                {
                    return _clipInfo != null ? _clipInfo.Clip : null;
                }
            }

            /// <summary>
            /// While a load is pending, the pending clip's path wins, so OverrideAnim can tell that
            /// a request for the same path is already in progress.
            /// </summary>
            public string ClipPath {
                get
                {
                    if (_preparingClipInfo != null)
                    {
                        return _preparingClipInfo.ClipPath;
                    }
                    else if (_clipInfo != null)
                    {
                        return _clipInfo.ClipPath;
                    }
                    return string.Empty;
                }
            }

            /// <summary>
            /// Prefers the pending clip's length, so Update advances time against the clip about to
            /// play. It is 0 when neither clip is set.
            /// </summary>
            public float Length
            {
                get
                {
                    if (_preparingClipInfo != null)
                    {
                        return _preparingClipInfo.Length;
                    }
                    else if (_clipInfo != null)
                    {
                        return _clipInfo.Length;
                    }
                    return 0;
                }
            }

            public bool IsLooping
            {
                get
                {
                    if (_preparingClipInfo != null)
                    {
                        return _preparingClipInfo.IsLooping;
                    }
                    else if (_clipInfo != null)
                    {
                        return _clipInfo.IsLooping;
                    }
                    return false;
                }
            }

            /// <summary>
            /// Ready only when a clip has loaded and no newer clip is still pending. A replacement
            /// in progress therefore blocks playback even though an older clip exists.
            /// </summary>
            public bool IsClipReady
            {
                get {
                    return _clipInfo != null && _preparingClipInfo == null;
                }
            }

            public float NormalizedTime
            {
                get
                {
                    return _normalizedTime;
                }

                // Values of 1 or more wrap or clamp. A looping clip at 2.3 becomes 0.3 and a
                // non-looping one becomes 1. Negative values are stored unchanged.
                set
                {
                    _normalizedTime = value;
                    if (_normalizedTime >= 1)
                    {
                        _normalizedTime = IsLooping ? _normalizedTime - Mathf.Floor(_normalizedTime) : 1;
                    }
                }
            }

            MAnimator _ator = null;
            string _overrideKey = string.Empty;
            string _stateKey = string.Empty;

            float _normalizedTime = 0.0f;
            /// <summary>
            /// Loaded clip currently written into the override controller.
            /// </summary>
            MAnimationMgr.ClipInfo _clipInfo = null;
            /// <summary>
            /// Clip whose load was requested and whose callback has not yet succeeded or failed.
            /// </summary>
            MAnimationMgr.ClipInfo _preparingClipInfo = null;

            MAnimationMgr.LoadClipCallback _loadClipCallback = null;
            /// <summary>
            /// The delegate is created once, so every RetainClip and ReleaseClip call passes the
            /// same object instead of a newly allocated method-group delegate.
            /// </summary>
            public MAnimInfo()
            {
                _loadClipCallback = onLoadClipCallback;
            }

            /// <summary>
            /// overrideKey is the clip slot in the override controller. stateKey is the state that
            /// replays when that clip arrives, which is either the blend tree key or the key
            /// itself.
            /// </summary>
            internal void Init(MAnimator ator, string overrideKey, string stateKey)
            {
                this._ator = ator;
                this._overrideKey = overrideKey;
                this._stateKey = stateKey;
            }

            /// <summary>
            /// Replacing a pending load releases the earlier request first. The currently loaded
            /// clip stays in place until the new one arrives in onLoadClipCallback.
            /// </summary>
            internal void PrepairClip(MAnimationMgr.ClipInfo clipInfo)
            {
                if (_preparingClipInfo != null)
                {
                    _preparingClipInfo.ReleaseClip(_loadClipCallback);
                    _preparingClipInfo = null;
                }

                _preparingClipInfo = clipInfo;
                _preparingClipInfo.RetainClip(_loadClipCallback);
            }

            /// <summary>
            /// Drops both the pending and the loaded clip retains, leaving the info with no clip,
            /// an empty ClipPath and a Length of 0.
            /// </summary>
            internal void ReleaseClip()
            {
                if (_preparingClipInfo != null)
                {
                    _preparingClipInfo.ReleaseClip(_loadClipCallback);
                    _preparingClipInfo = null;
                }

                if (_clipInfo != null)
                {
                    _clipInfo.ReleaseClip(_loadClipCallback);
                    _clipInfo = null;
                }
            }

            /// <summary>
            /// On success, the loaded clip replaces the old one, whose retain is released first. On
            /// failure, only the pending request is dropped and the previously loaded clip keeps
            /// playing.
            /// </summary>
            void onLoadClipCallback(MAnimationMgr.ClipInfo clipInfo)
            {
                if (clipInfo.Clip)
                {
                    if (_clipInfo != null)
                    {
                        _clipInfo.ReleaseClip(_loadClipCallback);
                        _clipInfo = null;
                    }

                    _clipInfo = clipInfo;
                    _preparingClipInfo = null;
                    // With no override controller bound yet, the clip is only stored here. Init
                    // later copies every loaded clip into the new controller.
                    if (_ator._overrideCtrl)
                    {
                        _ator._overrideCtrl[_overrideKey] = _clipInfo.Clip;
                        // Because _stateKey can be a blend tree key, a member clip arriving also
                        // replays its blend tree state when that state is current.
                        if (_ator._playStateName == _stateKey)
                        {
                            _ator.PlayCurrent();
                        }
                    }
                }
                else
                {
                    _preparingClipInfo.ReleaseClip(_loadClipCallback);
                    _preparingClipInfo = null;
                }
                // The key leaves the preload set whether the load succeeded or failed, so
                // IsPreloadFinished cannot wait forever on a failed clip.
                _ator._preLoadAnimInfos.Remove(_overrideKey);
            }

            #region IActionObjectPool
            public void Destory()
            {
            }

            public void Get()
            {
            }

            /// <summary>
            /// Returns the info to the pool with its clip retains dropped and its owner and keys
            /// cleared.
            /// </summary>
            public void Release()
            {
                ReleaseClip();
                _normalizedTime = 0.0f;
                _ator = null;
                _overrideKey = string.Empty;
                _stateKey = string.Empty;
            }
            #endregion
        }

        #region base state
        /// <summary>
        /// State names used as keys. They serve both as Animator state names for Play and as clip
        /// names in the override controller.
        /// </summary>
        public const string STATE_EMPTY = "Empty";
        public const string STATE_IDLE = "Idle";
        public const string STATE_FIDLE = "FIdle";
        public const string STATE_CARRY_IDLE = "CarryIdle";
        public const string STATE_SELFY_IDLE = "SelfyIdle";
        public const string STATE_SHOOT_IDLE = "ShootIdle";
        public const string STATE_MOVE = "Move";
        public const string STATE_FMOVE = "FMove";
        public const string STATE_CARRY_MOVE = "CarryMove";
        public const string STATE_SELFY_MOVE = "SelfyMove";
        public const string STATE_BORN = "Born";
        public const string STATE_DEAD = "Dead";
        public const string STATE_STUN = "Stun";
        public const string STATE_BEHIT = "BeHit";
        public const string STATE_SINGING = "Singing";
        public const string STATE_SKILL = "Skill";
        public const string STATE_SPECIAL = "Special";
        public const string STATE_START_CLIMB_UP = "StartClimbUp";
        public const string STATE_START_CLIMB_DOWN = "StartClimbDown";
        public const string STATE_CLIMB_IDLE = "ClimbIdle";
        public const string STATE_CLIMBING = "Climbing";
        public const string STATE_END_CLIMB_UP = "EndClimbUp";
        public const string STATE_END_CLIMB_DOWN = "EndClimbDown";
        public const string STATE_FISHING_WAIT_IDLE = "FishingWaitIdle";
        public const string STATE_FISHING_IDLE = "FishingIdle";
        public const string STATE_FISHING_START = "FishingStart";
        public const string STATE_FISHING_UP_ROD = "FishingUpRod";
        public const string STATE_FISHING_UPPING_ROD = "FishingUppingRod";
        public const string STATE_FISHING_BIG_UP_ROD = "FishingBigUpRod";
        public const string STATE_FISHING_AUTO = "FishingAuto";
        public const string STATE_TEMP_ANIM = "TempAnim";
        #endregion

        protected MModel _model = null;
        protected MGameObject _host = null;
        protected Animator _animator = null;
        /// <summary>
        /// The state the caller last asked for, which may not yet be playing. PlayCurrent and
        /// Update work from it.
        /// </summary>
        protected string _playStateName = STATE_IDLE;
        string _ctrlPath = null;
        RuntimeAnimatorController _controller = null;

        //内部使用
        AnimatorOverrideController _overrideCtrl = null;
        bool _enabled = true;
        AnimatorCullingMode _cullingMode = AnimatorCullingMode.CullUpdateTransforms;
        float _speed = 1.0f;
        /// <summary>
        /// These caches are null until a parameter is set while no Animator is bound. They come
        /// from dictionary pools and are returned to them in Init or Reset.
        /// </summary>
        Dictionary<string, float> _floatDict = null;
        Dictionary<string, bool> _boolDict = null;
        Dictionary<string, int> _intDict = null;
        /// <summary>
        /// Keyed by override key. The same key is passed to Play as a state name and used as the
        /// override controller slot.
        /// </summary>
        Dictionary<string, MAnimInfo> _animDict = new Dictionary<string, MAnimInfo>();
        /// <summary>
        /// Maps a blend tree state to its member keys in insertion order. The first member stands
        /// in for the blend tree in GetAnimInfo.
        /// </summary>
        Dictionary<string, List<string>> _blendTreeDict = new Dictionary<string, List<string>>();
        /// <summary>
        /// Keys among Idle, FIdle, Move and FMove whose clip load has not yet called back.
        /// </summary>
        HashSet<string> _preLoadAnimInfos = new HashSet<string>();

        public MGameObject Host
        {
            get
            {
                return _host;
            }
        }

        /// <summary>
        /// Uses Unity's object bool conversion, so a destroyed Animator also counts as not loaded.
        /// </summary>
        public bool IsLoaded
        {
            get
            {
                return _animator;
            }
        }

        /// <summary>
        /// False while the current state's clip is not ready, even if no preload key is pending.
        /// </summary>
        public bool IsPreloadFinished
        {
            get
            {
                MAnimInfo curAnimInfo = GetCurrentAnimInfo();
                if (curAnimInfo != null && !curAnimInfo.IsClipReady)
                {
                    return false;
                }
                return _preLoadAnimInfos.Count == 0;
            }
        }

        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            // The Animator is touched only when its enabled flag actually differs. After enabling,
            // the recorded state is replayed at its tracked time.
            set
            {
                _enabled = value;
                if (_animator && _animator.enabled != _enabled)
                {
                    _animator.enabled = _enabled;
                    if (_animator.isActiveAndEnabled)
                    {
                        PlayCurrent();
                    }
                }
            }
        }

        public float Speed
        {
            get
            {
                return _speed;
            }
            // The value is kept even with no Animator bound, so Init can apply it later.
            set
            {
                _speed = value;
                if (_animator)
                {
                    _animator.speed = value;
                }
            }
        }
        public AnimatorCullingMode CullingMode
        {
            get
            {
                return _cullingMode;
            }
            set
            {
                _cullingMode = value;
                if (_animator)
                {
                    _animator.cullingMode = value;
                }
            }
        }

        #region Animator API
        /// <summary>
        /// Each getter reads the bound Animator if there is one, otherwise the value cached by the
        /// matching setter, otherwise a default.
        /// </summary>
        public int GetInteger(string name)
        {
            if (_animator)
            {
                return _animator.GetInteger(name);
            }
            else if (_intDict != null)
            {
                return _intDict[name];
            }
            return 0;
        }

        /// <summary>
        /// Without an Animator, the value goes into a pooled cache that Init replays onto the
        /// Animator once one is bound.
        /// </summary>
        public void SetInteger(string name, int value)
        {
            if (_animator)
            {
                _animator.SetInteger(name, value);
            }
            else
            {
                if (_intDict == null)
                {
                    _intDict = MDictionaryPool<string, int>.Get();
                }
                _intDict[name] = value;
            }
        }

        public float GetFloat(string name)
        {
            if (_animator)
            {
                return _animator.GetFloat(name);
            }
            else if (_floatDict != null)
            {
                return _floatDict[name];
            }
            return 0;
        }

        public void SetFloat(string name, float value)
        {
            if (_animator)
            {
                _animator.SetFloat(name, value);
            }
            else
            {
                if (_floatDict == null)
                {
                    _floatDict = MDictionaryPool<string, float>.Get();
                }
                _floatDict[name] = value;
            }
        }

        public bool GetBool(string name)
        {
            if (_animator)
            {
                return _animator.GetBool(name);
            }
            else if (_boolDict != null)
            {
                return _boolDict[name];
            }
            return false;
        }

        public void SetBool(string name, bool value)
        {
            if (_animator)
            {
                _animator.SetBool(name, value);
            }
            else
            {
                if (_boolDict == null)
                {
                    _boolDict = MDictionaryPool<string, bool>.Get();
                }
                _boolDict[name] = value;
            }
        }

        /// <summary>
        /// Compares against the recorded request, not against what the Animator is actually
        /// playing.
        /// </summary>
        public bool InState(string stateName) {
            return _playStateName == stateName;
        }
        #endregion

        /// <summary>
        /// The model is stored before the host is bound, and isAnimatorReady then also gates on it.
        /// </summary>
        public void Init(MModel model, MGameObject host, Animator ator, string ctrlPath)
        {
            _model = model;
            Init(host, ator, ctrlPath);
        }

        /// <summary>
        /// A repeat call with the same Animator and controller path only replays the current state.
        /// A different binding logs an error and fully resets first, which also drops all overrides
        /// and cached parameters.
        /// </summary>
        public void Init(MGameObject host, Animator ator, string ctrlPath)
        {
            if (_animator)
            {
                if(_animator == ator && ctrlPath == _ctrlPath)
                {
                    PlayCurrent();
                    return;
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("Duplicate Init animator, ctrlPath={0}, oldCtrlPath={1}, Location={2}", ctrlPath!=null?ctrlPath:"null", _ctrlPath != null ? _ctrlPath : "null", host!=null?host.Location:"null");
                Reset();
            }
            this._host = host;
            this._animator = ator;
            if (_animator)
            {
                if (!string.IsNullOrEmpty(ctrlPath))
                {
                    // The controller is a shared pooled asset, and Reset releases it.
                    this._controller = MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<RuntimeAnimatorController>(ctrlPath, ".controller");
                }
                if (this._controller)
                {
                    this._ctrlPath = ctrlPath;
                    // A pooled override controller wraps the shared controller, so each animator
                    // can swap clips without changing the shared asset.
                    this._overrideCtrl = MCommonObjectPool<AnimatorOverrideController>.Get();
                    this._overrideCtrl.name = _animator.name;
                    this._overrideCtrl.runtimeAnimatorController = this._controller;
                    _animator.runtimeAnimatorController = this._overrideCtrl;

                    // Clips that finished loading before this binding are written into the new
                    // controller. Pending ones arrive through the load callback.
                    foreach (var kvp in _animDict)
                    {
                        if (kvp.Value.Clip)
                        {
                            _overrideCtrl[kvp.Key] = kvp.Value.Clip;
                        }
                    }
                }
                else
                {
                    // Without a controller, isAnimatorReady stays false, so Play only records
                    // states.
                    _animator.runtimeAnimatorController = null;
                }

                // Cached parameters are applied and their dictionaries are returned to the pool,
                // so later setters write straight to the Animator.
                if (_floatDict != null)
                {
                    foreach (var kvp in _floatDict)
                    {
                        _animator.SetFloat(kvp.Key, kvp.Value);
                    }
                    MDictionaryPool<string, float>.Release(_floatDict);
                    _floatDict = null;
                }

                if (_intDict != null)
                {
                    foreach (var kvp in _intDict)
                    {
                        _animator.SetInteger(kvp.Key, kvp.Value);
                    }
                    MDictionaryPool<string, int>.Release(_intDict);
                    _intDict = null;
                }

                if (_boolDict != null)
                {
                    foreach (var kvp in _boolDict)
                    {
                        _animator.SetBool(kvp.Key, kvp.Value);
                    }
                    MDictionaryPool<string, bool>.Release(_boolDict);
                    _boolDict = null;
                }

                // The stored culling mode, speed and enabled flag are applied before replaying the
                // recorded state.
                _animator.cullingMode = _cullingMode;
                _animator.speed = _speed;
                _animator.enabled = _enabled;
                PlayCurrent();
            }
        }

        /// <summary>
        /// The name is recorded first, so a Play that cannot run yet is retried later by
        /// PlayCurrent. isClipReady also resets the tracked normalized time to normalizedTime.
        /// </summary>
        public void Play(string stateName, float normalizedTime = 0.0f) {
            _playStateName = stateName;
            if (isClipReady(stateName, normalizedTime) && isAnimatorReady())
            {
                _animator.Play(stateName, 0, normalizedTime);
            }
        }

        /// <summary>
        /// Behaves like Play for recording and readiness, then picks a hard play or a fixed-time
        /// crossfade.
        /// </summary>
        public void CrossFade(string stateName, float fadeTime, float normalizedTime = 0.0f) {
            _playStateName = stateName;
            if (isClipReady(stateName, normalizedTime) && isAnimatorReady()) {
                // During an ongoing transition, the state is played directly instead of starting
                // another crossfade.
                if (_animator.IsInTransition(0)) {
                    _animator.Play(stateName, 0, normalizedTime);
                } else
                {
                    // The target is already the current state, so it restarts directly at
                    // normalizedTime rather than fading into itself.
                    if (_animator.GetCurrentAnimatorStateInfo(0).IsName(stateName))
                    {
                        _animator.Play(stateName, 0, normalizedTime);
                    }
                    else
                    {
                        // The fade duration is in seconds because this is the fixed-time variant.
                        _animator.CrossFadeInFixedTime(stateName, fadeTime, 0, normalizedTime);
                    }
                }
            }
        }

        /// <summary>
        /// Replays the recorded state at its tracked normalized time. Nothing happens if no anim
        /// info exists for that state.
        /// </summary>
        public void PlayCurrent()
        {
            var animInfo = GetCurrentAnimInfo();
            if (animInfo != null)
            {
                Play(_playStateName, animInfo.NormalizedTime);
            }
        }

        /// <summary>
        /// Returns everything to its initial state. Override slots are cleared before the override
        /// controller goes back to its pool, so a reused controller carries no clips.
        /// </summary>
        public virtual void Reset()
        {
            if (_animator)
            {
                _animator.enabled = false;
                _animator.cullingMode = AnimatorCullingMode.CullUpdateTransforms;
                _animator.runtimeAnimatorController = null;
                _animator = null;
            }

            // Releasing each info back to the pool also drops its clip retains.
            foreach(var kvp in _animDict)
            {
                if (_overrideCtrl)
                {
                    _overrideCtrl[kvp.Key] = null;
                }
                MActionObjectPool<MAnimInfo>.Release(kvp.Value);
            }
            _animDict.Clear();

            if (_overrideCtrl)
            {
                _overrideCtrl.name = string.Intern("In Pool");
                _overrideCtrl.runtimeAnimatorController = null;
                MCommonObjectPool<AnimatorOverrideController>.Release(_overrideCtrl);
            }
            _overrideCtrl = null;

            // Releases the shared controller that Init obtained.
            if (_controller)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_controller);
            }
            _controller = null;

            foreach (var kvp in _blendTreeDict)
            {
                MListPool<string>.Release(kvp.Value);
            }
            _blendTreeDict.Clear();

            // Restores the defaults that a later Init applies to the next Animator.
            _enabled = true;
            _cullingMode = AnimatorCullingMode.CullUpdateTransforms;
            _speed = 1.0f;
            if (_boolDict != null)
            {
                MDictionaryPool<string, bool>.Release(_boolDict);
                _boolDict = null;
            }
            if (_floatDict != null)
            {
                MDictionaryPool<string, float>.Release(_floatDict);
                _floatDict = null;
            }
            if (_intDict != null)
            {
                MDictionaryPool<string, int>.Release(_intDict);
                _intDict = null;
            }
            _ctrlPath = null;
            _playStateName = STATE_IDLE;
            _preLoadAnimInfos.Clear();

            _host = null;
            _model = null;
        }

        /// <summary>
        /// For a blend tree state, this returns the info of its first member key.
        /// </summary>
        public MAnimInfo GetCurrentAnimInfo()
        {
            return GetAnimInfo(_playStateName);
        }

        /// <summary>
        /// Returns a direct match first, otherwise the first member of a blend tree. For example,
        /// with "Move" mapped to ["MoveA","MoveB"] and no direct "Move" entry, the result is
        /// MoveA's info.
        /// </summary>
        public MAnimInfo GetAnimInfo(string key)
        {
            MAnimInfo result;
            if (_animDict.TryGetValue(key, out result))
            {
                return result;
            }

            List<string> strList;
            if (_blendTreeDict.TryGetValue(key, out strList))
            {
                if (strList.Count == 0)
                {
                    return null;
                }

                if (_animDict.TryGetValue(strList[0], out result))
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// 覆盖动画
        /// </summary>
        /// <param name="key">必须是基础状态字符</param>
        /// <param name="clipPath"></param>
        /// <param name="blendTreeKey"></param>
        public MAnimInfo OverrideAnim(string key, string clipPath, string blendTreeKey = null)
        {
            // A null path, or a path that MAnimationMgr does not know, logs an error and returns
            // null without changing any state.
            if (clipPath == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("OverrideAnim clipPath is null");
                return null;
            }

            var animationMgr = MSingleton<MAnimationMgr>.singleton;
            MAnimationMgr.ClipInfo info = animationMgr.GetClipInfo(clipPath);
            if (info == null)
            {
                const string AnimNotFoundLogTemplate = "找不到动画，路径={0} @策划 @美术";
                MSingleton<MDebug>.singleton.AddErrorLogF(AnimNotFoundLogTemplate, clipPath);
                return null;
            }

            MAnimInfo animInfo;
            // The info is created once per key. Its state key is fixed at creation, so a later
            // call with a different blendTreeKey does not change which state its clip replays.
            if (!_animDict.TryGetValue(key, out animInfo))
            {
                animInfo = MActionObjectPool<MAnimInfo>.Get();
                animInfo.Init(this, key, blendTreeKey != null ? blendTreeKey : key);
                _animDict.Add(key, animInfo);
            }

            // The key is registered under its blend tree once, keeping the first-added order that
            // GetAnimInfo relies on.
            if (blendTreeKey != null)
            {
                List<string> list;
                if (!_blendTreeDict.TryGetValue(blendTreeKey, out list))
                {
                    list = MListPool<string>.Get();
                    _blendTreeDict.Add(blendTreeKey, list);
                }

                int index = list.IndexOf(key);
                if (index < 0)
                {
                    list.Add(key);
                }
            }

            // A request for the path already loaded or loading does nothing. Otherwise the new
            // clip is prepared, and keys that need preloading are held in the preload set until
            // the callback.
            if (animInfo.ClipPath != clipPath)
            {
                if (needPreload(key))
                {
                    _preLoadAnimInfos.Add(key);
                }
                animInfo.PrepairClip(info);
            }
            return animInfo;
        }

        /// <summary>
        /// Only these four base states are tracked by IsPreloadFinished.
        /// </summary>
        bool needPreload(string key)
        {
            return key == STATE_IDLE || key == STATE_FIDLE ||
                key == STATE_MOVE || key == STATE_FMOVE;
        }

        /// <summary>
        /// Advances the tracked time by real elapsed time scaled by Speed. With Speed 1, deltaTime
        /// 0.02 and a length of 2 seconds, it adds 0.01, and the setter then wraps or clamps the
        /// result.
        /// </summary>
        internal virtual void Update()
        {
            var curAnimInfo = GetCurrentAnimInfo();
            if (curAnimInfo != null)
            {
                curAnimInfo.NormalizedTime += Speed * Time.deltaTime / curAnimInfo.Length;
            }
        }

        /// <summary>
        /// When a model is set, it must be visible, loaded and active. The Animator must also be
        /// initialized and active, with an override controller bound.
        /// </summary>
        bool isAnimatorReady()
        {
            if (_model != null)
            {
                if(!_model.Visible || !_model.IsModelLoaded || !_model.IsMObjActive)
                {
                    return false;
                }
            }
            return _animator && _animator.isActiveAndEnabled && _animator.isInitialized && _overrideCtrl;
        }

        /// <summary>
        /// A blend tree is ready only when every member is ready. Each member's time is set to
        /// normalizeTime along the way, and a member missing from _animDict logs an error and
        /// fails. A state with no anim info is never ready.
        /// </summary>
        bool isClipReady(string stateName, float normalizeTime)
        {
            List<string> strings;
            if (_blendTreeDict.TryGetValue(stateName, out strings))
            {
                for (int i = 0, iMax = strings.Count; i < iMax; ++i)
                {
                    string animKey = strings[i];
                    MAnimInfo subAnimInfo;
                    if (_animDict.TryGetValue(animKey, out subAnimInfo))
                    {
                        subAnimInfo.NormalizedTime = normalizeTime;
                        if (!subAnimInfo.IsClipReady)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("[tryOverrideClip]aiKey:{0} is not exist in _animDic", animKey);
                        return false;
                    }
                }
                return true;
            }

            MAnimInfo animInfo;
            if (_animDict.TryGetValue(stateName, out animInfo))
            {
                animInfo.NormalizedTime = normalizeTime;
                return animInfo.IsClipReady;
            }
            return false;
        }
        #region IActionObjectPool
        public void Get()
        {
        }

        /// <summary>
        /// Returning to the pool fully resets the animator.
        /// </summary>
        public void Release()
        {
            Reset();
        }
        public void Destory()
        {
        }
        #endregion

        #region ICell
        /// <summary>
        /// Puts this instance back into the pool, which calls Release and therefore Reset.
        /// </summary>
        public virtual void Recycle()
        {
            MActionObjectPool<MAnimator>.Release(this);
        }
        #endregion
    }
}
