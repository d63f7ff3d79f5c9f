/*
 * Drives one pooled projectile on the client. Init copies a sync snapshot into the logical state,
 * LoadAsync fetches the visual object, and once that object arrives the bullet starts its
 * animations, particles, renderers and audio. Each frame Update passes a time-corrected delta to
 * the subclass's DoUpdate, which moves the object; Sync takes later snapshots and stretches or
 * shrinks that delta until the local flight time matches them. Boom spawns the end effect and
 * sound. Destroy tears the visual down, releases the pooled lists and hands the instance back
 * through Recycle, with subclasses supplying DoInit, DoUpdate and Recycle and optionally extending
 * DoSync, Destroy and GetRadius.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Init must run before LoadAsync and Update, since it takes the pooled lists that onLoadFinish
    /// fills and that Play and Destroy iterate.
    /// </summary>
    public abstract class MBullet
    {
        /// <summary>
        /// Fallback speed for subclasses whose data gives no positive MaxSpeed; MRealBullet applies
        /// it, while MRealRectBullet stops the bullet instead.
        /// </summary>
        protected float _defaultMaxSpeed = 40.0f; // 默认最大飞行速度

        protected ulong _uuid;
        protected ulong _firerUuid = 0;
        protected ulong _targetUuid = 0;
        protected MSkill _skill = null;
        protected PbLocal.MSkillLongAttackData _data = null;

        /// <summary>
        /// Set from every sync snapshot; the revolving subclass measures its orbit radius and angle
        /// from this point.
        /// </summary>
        protected Vector3 _revolutionCenter = Vector3.zero; // 环绕中心

        #region logic相关
        protected Vector3 _targetPosition = Vector3.zero;
        protected Vector3 _position = Vector3.zero;
        protected Vector3 _direction;
        protected Vector3 _towardsTo;
        /// <summary>
        /// Local flight time in seconds; it is compared with _syncEscapedTime to derive _timeRatio.
        /// </summary>
        protected float _escapedTime = 0;
        /// <summary>
        /// Vertical aim offset added above the tracked target when the bullet explodes there; it
        /// stays 0 unless the data sets AimTargetCenter, in which case it is the target's
        /// GetHeight(0.5f).
        /// </summary>
        protected float _height = 0;
        /// <summary>
        /// Multiplier on each frame's delta while a sync gap remains: below 1 slows a bullet that
        /// runs ahead of the snapshot, above 1 speeds up one that lags.
        /// </summary>
        protected float _timeRatio = 1.0f;
        protected float _syncFaceDegree = 0;
        protected float _syncRevolutionFaceDegree = 0;
        /// <summary>
        /// Seconds of sync gap still to absorb; CorrectDeltaTime counts it down by the time it adds
        /// or removes each frame.
        /// </summary>
        protected float _diffTimeWithSyncEscapedTime = 0;
        protected const float _pullBackTime = 0.1f; // （回拉）矫正时间 100ms
        #endregion
        #region 同步、插值
        protected Vector3 _syncPosition = Vector3.zero;
        protected Vector3 _syncDirection = Vector3.zero;
        protected float _syncEscapedTime = 0;
        #endregion
        #region GameObject相关
        protected GameObject _gameObject = null;
        protected Transform _transform = null;
        private Animation _animation = null;
        private Animator _animator = null;
        private List<ParticleSystem> _particles = null;
        /// <summary>
        /// Authored maxParticles for each entry of _particles at the same index, so that Destroy
        /// can undo the cap that Play applies.
        /// </summary>
        private List<int> _maxParticleCounts = null;
        private List<Renderer> _renderers = null;
        private IFxHelper _fxHelper = null;
        private MFxGradeMgr _fxGrade = null;
        private TrailRenderer _trail = null;
        private IMFModEventInstance _audio = null;

        protected bool _isLoaded = false;
        protected bool _isDestroy = false;
        protected uint _asyncTaskId = 0;
        /// <summary>
        /// Time that passed while the visual was still loading; Update accumulates it and a
        /// subclass may add it to its first moving step.
        /// </summary>
        protected float _timeBeforeLoaded = 0;
        #endregion

        /// <summary>
        /// True only between AttachWithSkill and Destroy; it gates the attribute-specific end
        /// effect and the skill notification on destroy.
        /// </summary>
        private bool _attachWithSkill = false;
        /// <summary>
        /// Cached in the constructor so that every LoadAsync passes the same delegate instance.
        /// </summary>
        private LoadCallBack _onLoadFinish;

        public MBullet()
        {
            _onLoadFinish = onLoadFinish;
        }

        public MEntity Firer
        {
            // Looked up by uuid on every access, so it reflects the entity manager's current
            // state; callers check it against null before using the model.
            get { return MEntityMgr.singleton.GetEntity(_firerUuid); }
        }

        /// <summary>
        /// Resets the per-flight fields because instances are reused from an object pool; the
        /// skill and target, which AttachWithSkill may set first, are cleared in Destroy. DoInit
        /// runs after the reset so it can read and adjust _position and _direction; the sync
        /// snapshot is copied afterwards so DoInit's changes count as the first synced state.
        /// </summary>
        public void Init(MBulletSyncInfo info)
        {
            _uuid = info.bulletUuid;
            _firerUuid = info.firer.UID;
            _data = info.data;

            _position = info.position;
            _direction = info.direction;
            _towardsTo = info.skillTowardsTo;
            _escapedTime = info.escapedTime;
            _height = 0;
            _syncFaceDegree = info.faceDegree;
            _syncRevolutionFaceDegree = info.revolutionFaceDegree;
            _revolutionCenter = info.revolutionCenter;
            _timeBeforeLoaded = 0;

            // Dead targets still count, so a bullet aimed at a dying entity keeps homing on it;
            // without a valid target, _targetUuid and _targetPosition are not touched here.
            if (MEntity.ValideEntityIncludeDead(info.target))
            {
                _targetUuid = info.target.UID;
                _targetPosition = info.target.Position;
                if (_data != null)
                {
                    if (_data.AimTargetCenter)
                    {
                        _height = info.target.GetHeight(0.5f);
                    }
                }
            }

            _gameObject = null;
            _transform = null;
            _animation = null;
            _animator = null;
            // Fresh pooled lists for this flight; onLoadFinish fills them and Destroy releases
            // them.
            _particles = MListPool<ParticleSystem>.Get();
            _maxParticleCounts = MListPool<int>.Get();
            _renderers = MListPool<Renderer>.Get();
            _trail = null;
            _fxHelper = null;
            _audio = null;

            _isLoaded = false;
            _isDestroy = false;
            _asyncTaskId = 0;
            _diffTimeWithSyncEscapedTime = 0;
            _timeRatio = 1;

            DoInit();

            _syncPosition = _position;
            _syncDirection = _direction;
            _syncEscapedTime = _escapedTime;
        }

        public void AttachWithSkill(MSkill skill)
        {
            _skill = skill;
            _attachWithSkill = true;
            // When the stored target is gone, the skill's cast point becomes the destination; the
            // skill's facing always replaces the one from the snapshot.
            if (MEntity.ValideEntityIncludeDead(MEntityMgr.singleton.GetEntity(_targetUuid)) == false)
            {
                _targetPosition = skill.CastPoint;
            }
            _towardsTo = _skill.SkillTowardsTo;
        }


        public void LoadAsync(string path)
        {
            // With no path nothing loads, so _isLoaded stays false and Update only accumulates
            // _timeBeforeLoaded.
            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            _asyncTaskId = MResLoader.singleton.CreateObjAsync(path, _onLoadFinish);
        }

        private void onLoadFinish(UnityEngine.Object obj, object cbOjb, uint taskId)
        {
            // The bullet is marked loaded even when the result is not a GameObject, so Update
            // starts calling DoUpdate; the subclasses guard on _gameObject or _transform.
            _asyncTaskId = 0;
            _isLoaded = true;

            _gameObject = obj as GameObject;
            if (_gameObject == null)
            {
                return;
            }

            _transform = _gameObject.transform;
            // Starts the visual at the logical position that Init and DoInit produced.
            _transform.position = _position;
            _fxGrade = _gameObject.GetComponent<MFxGradeMgr>();

            MCommonFunctions.SetLayerRecursive(_transform, MLayer.ID_TRANSPARENT_FX);

            MLuaCommonHelper.SetActiveEx(_gameObject, true);
            _animation = _transform.GetComponentInChildren<Animation>();
            if (_animation)
                _animation.enabled = true;
            _animator = _transform.GetComponentInChildren<Animator>();
            if (_animator)
                _animator.enabled = true;

            _particles.Clear();
            _renderers.Clear();
            List<Component> components = MListPool<Component>.Get();
            // Inactive children are included. One pass sorts the components into the cached lists;
            // a TrailRenderer is also a Renderer, so it lands in _renderers as well. Only the last
            // TrailRenderer and the last IFxHelper found are kept.
            _transform.GetComponentsInChildren<Component>(true, components);
            for (int i = 0, imax = components.Count; i < imax; ++i)
            {
                Component component = components[i];
                if (component is ParticleSystem)
                {
                    ParticleSystem particle = component as ParticleSystem;
                    if (particle)
                    {
                        // Records the authored cap before Play lowers it, and keeps both lists
                        // index-aligned.
                        _maxParticleCounts.Add(particle.main.maxParticles);
                        _particles.Add(particle);
                    }
                }
                if (component is Renderer)
                {
                    Renderer childRenderer = component as Renderer;
                    _renderers.Add(childRenderer);
                }
                if (component is TrailRenderer)
                {
                    _trail = component as TrailRenderer;
                    _trail.Clear();
                }
                if (component is IFxHelper)
                {
                    _fxHelper = component as IFxHelper;
                }
            }
            MListPool<Component>.Release(components);
            
            OnLoadFinishAction();
            Play();
        }

        protected virtual void OnLoadFinishAction()
        {

        }

        private void Play()
        {
            if (!_isLoaded || _isDestroy)
            {
                return;
            }

            if (_animation)
            {
                _animation.Play();
            }

            if (_animator)
            {
                _animator.enabled = true;
                _animator.speed = 1;
                if (_animator.runtimeAnimatorController)
                    _animator.Play(_animator.runtimeAnimatorController.name);
            }

            if (_particles != null)
            {
                for (int i = 0, imax = _particles.Count; i < imax; ++i)
                {
                    ParticleSystem particle = _particles[i];
                    var main = particle.main;
                    main.simulationSpeed = 1.0f;
                    // Caps particles at the global budget: an authored 200 with a budget of 50
                    // plays at most 50, and Destroy restores 200.
                    main.maxParticles = Mathf.Min(_maxParticleCounts[i], MFxMgr.singleton.CurrentFxParticleCount);
                    particle.time = 0;
                    // Each child system is already in the list and started by its own entry, so
                    // children are not played again here; time 0 rewinds a reused object.
                    particle.Play(false);
                }
            }

            if (_renderers != null)
            {
                for (int i = 0, imax = _renderers.Count; i < imax; ++i)
                {
                    _renderers[i].enabled = true;
                }
            }

            if (_trail != null)
            {
                _trail.enabled = true;
            }
            
            if (_fxHelper != null)
            {
                _fxHelper.PlayAll();
            }

            if (!string.IsNullOrEmpty(_data.Audio)
                && Firer != null)
            {
                // The handle is kept so that Destroy can stop the sound on the firer's model.
                _audio = Firer.Model.PlayAudioInstance(_data.Audio);
            }

            if (_fxGrade)
			{
				int tmpCurrentFxLevel = MFxMgr.singleton.CurrentFxLevel;
				_fxGrade.SetFxLevel(tmpCurrentFxLevel);
			}
        }

        private void BroadcastBoom(Vector3 position)
        {
            // No effect spawns unless the base EndFx is positive, even when an attribute entry
            // would apply.
            int endFx = _data.EndFx;
            // 爆炸特效
            if (endFx > 0)
            {
                MFxMgr.OriginData data = MFxMgr.singleton.GetDataFromPool();
                data.playTime = _data.EndFxLifeTime;
                data.position = position;

                // 如果技能挂在了子弹上，处理 属性相关的 子弹爆炸特效
                if (_data.AttrEndFxList != null && _attachWithSkill && _skill != null)
                {
                    // There is no break, so when several entries match the skill's attribute, the
                    // last one wins.
                    for (int i = 0; i < _data.AttrEndFxList.Count; i++)
                    {
                        if (_data.AttrEndFxList[i].AttrType == _skill.AttrType)
                        {
                            endFx = _data.AttrEndFxList[i].Fx;
                        }
                    }
                }

                MFxMgr.singleton.CreateFx(endFx, data);
                // The options object is pooled and is returned right after CreateFx.
                MFxMgr.singleton.ReturnDataToPool(data);
            }

            if (!string.IsNullOrEmpty(_data.EndAudio))
            {
                MAudioMgr.singleton.Play3D(_data.EndAudio, position);
            }
        }

        public virtual void Boom(ulong targetUID, Vector3 position)
        {
            // A zero id means an explosion at the given point.
            if (targetUID == 0) // 无目标爆炸
            {
                BroadcastBoom(position);
                return;
            }
            var target = MEntityMgr.singleton.GetEntity(targetUID);
            // For an unknown or invalid target, nothing is shown.
            if (MEntity.ValideEntityIncludeDead(target) == false)
            {
                return;
            }

            // For the tracked target the bullet snaps to its body: position plus _height plus
            // EndX/EndY/EndZ. For example, a target at (5,0,5) with _height 1 and an end offset of
            // (0,0.5,0) gives (5,1.5,5); OverGround then replaces y with the navmesh height.
            if(target.UID == _targetUuid)
            {
                _position = target.Position + Vector3.up * _height + new Vector3(_data.EndX, _data.EndY, _data.EndZ);

                if (_data.OverGround)
                {
                    float height = 0;
                    if (MNavigationMgr.singleton.TryGetHeight(_position.x, _position.z, out height))
                    {
                        _position.y = height;
                    }
                }

                if (_transform)
                {
                    _transform.position = _position;
                }

                BroadcastBoom(_position);
            }else
                BroadcastBoom(target.Position + Vector3.up * target.GetHeight(0.5f));
        }

        public void Sync(MBulletSyncInfo info)
        {
            // The live _position and _direction are left alone; only DoSync and the time ratio
            // react to the snapshot.
            _syncFaceDegree = info.faceDegree;
            _syncPosition = info.position;
            _syncDirection = info.direction;
            _syncEscapedTime = info.escapedTime;
            // A null target in the snapshot keeps the previous target.
            if (info.target != null)
            {
                _targetUuid = info.target.UID;
            }
            _syncRevolutionFaceDegree = info.revolutionFaceDegree;
            _revolutionCenter = info.revolutionCenter;
            DoSync();
            // Runs after DoSync, so it compares against the newly stored _syncEscapedTime.
            ModifyTimeRatio();
        }

        private void ModifyTimeRatio()
        {
            // A positive value means the bullet is ahead. Ahead by 0.06 s gives ratio 0.4 and
            // _timeRatio 0.6; ahead by 0.15 s or more floors at 0.2; behind by 0.06 s gives 1.4,
            // with no upper bound.
            float diffTime = _escapedTime - _syncEscapedTime;
            _diffTimeWithSyncEscapedTime = Mathf.Abs(diffTime);
            float ratio = _diffTimeWithSyncEscapedTime / 0.15f;
            if (diffTime > 0)
            {
                if (ratio < 1.0f)
                {
                    _timeRatio = 1.0f - ratio;
                }
                else
                {
                    _timeRatio = 0.2f;
                }
            }
            else
            {
                _timeRatio = 1.0f + ratio;
            }
        }

        private void CorrectDeltaTime(ref float fDeltaT)
        {
            // Example: with a gap of 0.06, _timeRatio 1.4 and dt 0.1, the step becomes 0.14 and
            // 0.02 of the gap remains. On the next frame the 0.04 change exceeds 0.02, so that
            // frame runs unscaled and the gap drops to 0.
            if (_diffTimeWithSyncEscapedTime > 0)
            {
                float fInsteadT = fDeltaT * _timeRatio;
                float fDiff = Mathf.Abs(fDeltaT - fInsteadT);
                if (_diffTimeWithSyncEscapedTime - fDiff >= 0)
                {
                    _diffTimeWithSyncEscapedTime -= fDiff;
                }
                else
                {
                    fInsteadT = fDeltaT;
                    _diffTimeWithSyncEscapedTime = 0;
                }
                fDeltaT = fInsteadT;
            }
            else
            {
                // Once the gap is used up, the ratio returns to 1 for later frames.
                _timeRatio = 1;
            }
        }

        #region 子类需重写的方法
        public abstract void DoInit();
        public virtual void DoSync() { }
        public virtual void Destroy()
        {
            // Repeat calls return here, so Destroy may be reached more than once without side
            // effects.
            if (_isDestroy) 
            {
                return;
            }   

            _isDestroy = true;
            _fxGrade = null;

            if (_attachWithSkill && _skill != null)
            {
                // Notifies the owning skill before the skill reference is cleared below.
                _skill.DestoryBullet(this);
            }
            // The skill and target end with the flight, so a pooled bullet starts the next one
            // without them; AttachWithSkill runs before Init and may set them again.
            _skill = null;
            _attachWithSkill = false;
            _targetUuid = 0;
            _targetPosition = Vector3.zero;
            
            MBulletMgr.singleton.RemoveBullet(this);

            // While the load is pending, only the task is cancelled; the teardown and Recycle
            // below run only in the other branch.
            if (_asyncTaskId != 0) // 资源加载完前取消掉
            {
                MResLoader.singleton.CancelAsyncTask(_asyncTaskId);
                _asyncTaskId = 0;
            }
            else// 资源加载完后再取消掉
            {
                if (_audio != null)
                {
                    // The firer may be gone; the handle is dropped either way.
                    if (Firer != null)
                        Firer.Model.StopAudioInstance(_audio);
                    _audio = null;
                }

                if (_animation)
                {
                    _animation.Stop();
                    _animation = null;
                }

                if (_animator)
                {
                    _animator.enabled = false;
                    _animator = null;
                }


                if (_particles != null)
                {
                    for (int i = 0, imax = _particles.Count; i < imax; ++i)
                    {
                        ParticleSystem particle = _particles[i];
                        particle.Stop();
                        var main = particle.main;
                        // Restores the authored cap that Play lowered before the lists go back to
                        // their pools.
                        main.maxParticles = _maxParticleCounts[i];
                    }
                    MListPool<ParticleSystem>.Release(_particles);
                    _particles = null;
                    MListPool<int>.Release(_maxParticleCounts);
                    _maxParticleCounts = null;
                }

                if (_renderers != null)
                {
                    for (int i = 0, imax = _renderers.Count; i < imax; ++i)
                        _renderers[i].enabled = false;
                    MListPool<Renderer>.Release(_renderers);
                    _renderers = null;
                }

                if (_trail != null)
                {
                    _trail.enabled = false;
                    _trail = null;
                }
                
                if (_fxHelper != null) {
                    _fxHelper.StopAll();
                    _fxHelper = null;
                }

                if (_gameObject)
                {
                    MResLoader.singleton.DestroyObj(_gameObject);
                    _transform = null;
                    _gameObject = null;
                }
                
                // Kept last because a recycled instance may be handed to the next Init.
                Recycle();
            }
        }
        public abstract void Recycle();
        public abstract void DoUpdate(float fDeltaT);
        #endregion
        public void Update(float fDeltaT)
        {
            // Destroyed bullets do nothing; unloaded ones only count time.
            if (_isDestroy || !_isLoaded)
            {
                if (!_isLoaded)
                    _timeBeforeLoaded += fDeltaT;
                return;
            }
            // The delta is scaled before the subclass sees it, so all flight logic follows the
            // sync correction.
            CorrectDeltaTime(ref fDeltaT);
            DoUpdate(fDeltaT);
        }

        #region get 方法
        public ulong GetUUID()
        {
            return _uuid;
        }

        public Vector3 GetPosition()
        {
            // Reports the visual's position once loaded, and the logical position before that.
            if (_transform)
                return _transform.position;
            return _position;
        }

        public bool IsDestory
        {
            get { return _isDestroy; }
        }

        public virtual float GetRadius()
        {
            // Returns 0 before Init has supplied data.
            if (_data == null)
                return 0;

            return _data.Radius;
        }
        #endregion

        #region helper
        public static bool IsPositionEqual(Vector3 position1, Vector3 position2)
        {
            // Per-axis tolerance of 0.0001; the subclasses use it to skip moving the transform
            // when nothing changed.
            return System.Math.Abs(position1.x - position2.x) <= 0.0001
                && System.Math.Abs(position1.y - position2.y) <= 0.0001
                && System.Math.Abs(position1.z - position2.z) <= 0.0001;
        }

        public static bool IsPositionEqual2D(Vector3 position1, Vector3 position2)
        {
            // Same test, but ignoring height.
            return System.Math.Abs(position1.x - position2.x) <= 0.0001
                && System.Math.Abs(position1.z - position2.z) <= 0.0001;
        }
        #endregion
    }
}
