/*
 * Runs one pooled visual effect instance through its life. Init copies placement and callbacks
 * from an OriginData and settles the play time and quality level. LoadAsync asks the resource
 * loader for the prefab, and loadFinish caches its particle systems, trails, renderers and
 * animators, swaps render-texture and caution materials, places the object and plays it when the
 * level is above zero. ResetTrans, UpdateFxTrans, ReplayFx, RefreshFxLevel and UpdateWarning
 * adjust a live instance. Destroy undoes this work, restores materials and particle limits,
 * returns lists to pools and hands the object back to the loader so the same MFx can be
 * initialised again.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
  public class MFx
  {
    /// <summary>
    /// Controls how rotation tracks the parent when the effect is placed in world space:
    /// NeverFollow keeps the stored rotation, and any other value adds the parent's Euler angles in
    /// setFxTrans.
    /// </summary>
    public enum FollowType
    {
      NeverFollow,
      AlwaysFollow,
      FollowOnlyStart
    };
    /// <summary>
    /// Follow switches handed to FollowTarget.Init; setFxTrans parents the effect directly only
    /// when position and scale follow and rotation is AlwaysFollow.
    /// </summary>
    public struct FxFollow
    {
      public bool followPostion;
      public FollowType followRotation;
      public bool followScale;
    }

    /// <summary>
    /// Set by LoadAsync and cleared by Destroy, so it shows whether a load was requested for the
    /// current use of this instance.
    /// </summary>
    private bool _isLoadCalled = false;
    private FxFollow _fxFollow;
    /// <summary>
    /// Play time in seconds; -1 means no fixed time, and loadFinish then takes the time from the
    /// prefab's FxTimer when there is one.
    /// </summary>
    private float _destroyTime = -1f;
    /// <summary>
    /// Copy of _destroyTime taken in LoadAsync, restored by ReplayFx when it gets no new data.
    /// </summary>
    private float _orgTime = -1f;
    private float _warningTime = 0f;
    /// <summary>
    /// _warningRatio is the 0..1 progress written to the _Progress shader property, and
    /// _warningSpeed is the rise per second that brings it to 1 after _warningTime seconds.
    /// </summary>
    private float _warningRatio = 0f;
    private float _warningSpeed = 0f;
    /// <summary>
    /// Stays -1 until Init runs.
    /// </summary>
    private int _fxId = -1;
    /// <summary>
    /// Quality level from refresh_fx_level; 0 keeps the object inactive and playFx is not called.
    /// </summary>
    private int _fxLevel = 0;
    /// <summary>
    /// When set, setFxTrans ignores _scale and uses a unit scale.
    /// </summary>
    private bool _useVector3OneScale = false;

    /// <summary>
    /// Non-zero while the async load is pending; Destroy cancels it and loadFinish clears it.
    /// </summary>
    private uint _asyncLoadTask = 0;
    private string _fxPath = string.Empty;
    private Transform _parent = null;
    private Vector3 _position = Vector3.zero;
    private float _speed = 1;
    private Quaternion _rotation = Quaternion.identity;//局部坐标下的旋转
    private Vector3 _scale = Vector3.one;
    private int _uiSortOrder = 0;   //在UI上的排序
    private int _layer = MLayer.ID_TRANSPARENT_FX;
    //渲染rt相关的属性
    private RawImage _rawImage = null;
    private object _userData = null;
    private MoonCommonLib.FxLoadedHandler _loadedCallback = null;
    private MoonCommonLib.FxDestroyHandler _destroyCallback = null;
    private MModel _attachedModel = null; //挂载的人物
    /// <summary>
    /// Delegate for loadFinish built once in the constructor, so each LoadAsync passes the same
    /// instance.
    /// </summary>
    private MoonCommonLib.LoadCallBack _loadFinish;
    private GameObject _gameObject = null;
    private Transform _transform = null;
    private MFxGradeMgr _fxGrade = null;
    private MoonCommonLib.IFxHelper _fxHelper = null;
    private EffectLine _lineHelper = null;
    private MoonCommonLib.FxTimer _fxTimer = null;
    private MRenderToTexture _renderToTex = null;
    private List<TrailRenderer> _trailRenders = null;
    private List<ParticleSystem> _particles = null;
    /// <summary>
    /// Parallel to _particles: the prefab's original maxParticles at the same index, so play can
    /// cap it and Destroy can restore it.
    /// </summary>
    private List<int> _maxParticleCounts = null;
    private List<Animator> _animators = null;
    private List<Renderer> _renderers = null;

    /// <summary>
    /// Material swaps made for render-texture effects; destroyRenderItemList releases each item and
    /// pools the list.
    /// </summary>
    private List<ReplaceRenderMatItem> _replaceRenderItemList = null;
    //受击预警特效需要临时替换材质,stop时候替换回来,destroy清除引用
    private Material _originCautionMaterial = null;
    private Material _cacheCautionMaterial = null;
    private Renderer _cacheCautionRenderer = null;
    private CameraFxType _cameraFxType = CameraFxType.ENone;

    /// <summary>
    /// Reference aspect ratio of 16:9; setFxTrans divides the camera aspect by it to stretch
    /// full-screen effects horizontally.
    /// </summary>
    private static float Full_Screen_Param = 1.7777778f;
    /// <summary>
    /// Local offset in front of the game camera where full-screen effects are placed.
    /// </summary>
    private static Vector3 Full_Screen_Effect_Pos = new Vector3(0, 0, 3.1f);
    /// <summary>
    /// Field of view that full-screen effects are sized for; other FOVs rescale by the ratio of
    /// half-angle tangents.
    /// </summary>
    private static float Default_Fov = 30f;
    public MFx()
    {
      _loadFinish = loadFinish;
    }

    //fxID 是 描述 特效数据，fxInstanceID 是 特效实例，方便管理
    internal int FxID { get { return _fxId; } }

    public bool IsLoadCalled
    {
      get
      {
        return _isLoadCalled;
      }
    }

    /// <summary>
    /// Uses Unity's object truth test, so it is false before loadFinish, after Destroy, and when
    /// the GameObject was destroyed elsewhere.
    /// </summary>
    public bool IsLoaded
    {
      get
      {
        return _gameObject;
      }
    }

    /// <summary>
    /// True while a RawImage target is set from OriginData; it switches loadFinish and setFxTrans
    /// to the render-texture path.
    /// </summary>
    public bool IsForRT
    {
      get
      {
        return _rawImage;
      }
    }

    public float DestroyTime
    {
      get
      {
        return _destroyTime;
      }
      set
      {
        _destroyTime = value;
      }
    }

    public float WarningTime
    {
      get
      {
        return _warningTime;
      }
      set
      {
        _warningTime = value;
      }
    }

    public MModel AttachedModel {
      get
      {
        return _attachedModel;
      }
    }

    /// <summary>
    /// Advances the warning progress by fDeltaT * _warningSpeed, clamped to 1. Example: ratio 0.2
    /// with warning time 2 gives speed 0.4, so a 0.5 s frame moves it to 0.4. The shader is touched
    /// only when the ratio rises, so once it reaches 1 further calls change nothing.
    /// </summary>
    public void UpdateWarning(float fDeltaT)
    {
      if (_warningTime <= 0)
      {
        return;
      }
      float ratio = Mathf.Clamp(_warningRatio + fDeltaT * _warningSpeed, 0f, 1f);
      if (ratio > _warningRatio)
      {
        _warningRatio = ratio;
        SetShaderProgress();
      }
    }

    public int RawImageInstanceId
    {
      get
      {
        return IsForRT ? _rawImage.GetInstanceID() : -1;
      }
    }
    
    /// <summary>
    /// Maps any play time at or below zero, as judged by IsEqualLess, to -1, the endless marker;
    /// positive times pass through unchanged.
    /// </summary>
    public float InitTime(float orgTime)
    {
      if (MCommonFunctions.IsEqualLess(orgTime, 0))
      {
        return -1f;
      }
      return orgTime;
    }
      
    public void LoadAsync()
    {
      _isLoadCalled = true;
      // Snapshot taken before loading because loadFinish may overwrite _destroyTime from FxTimer;
      // ReplayFx restores this value.
      _orgTime = _destroyTime;

      // The result arrives in loadFinish, and the returned task id lets Destroy cancel the load.
      _asyncLoadTask = MSingleton<MResLoader>.singleton.CreateObjAsync(_fxPath, _loadFinish);
    }

    /// <summary>
    /// Must run before LoadAsync, since it sets the path LoadAsync loads and the destroy time
    /// LoadAsync copies.
    /// </summary>
    public void Init(int fxId, string fxPath, MFxMgr.OriginData fxData)
    {
      // Also writes the normalised time back into fxData, so the caller sees -1 for endless
      // effects.
      fxData.playTime = _destroyTime = InitTime(fxData.playTime);
      //_destroyTime = -1:永久存在
      _fxPath = fxPath;
      _fxId = fxId;
      setParamFromOriginData(fxData);
      refresh_fx_level();
      // IsForRT reads the RawImage that setParamFromOriginData just copied, so this check has to
      // follow that call.
      if (IsForRT)
      {
        MSingleton<MRawImageRenderMgr>.singleton.CreateRawImageRT(fxData);
      }
    }

    //没有结束的特效在玩家手动切换特效档位后刷新一下特效的档位
    public void RefreshFxLevel()
    {
      // Recomputes the level and then applies it; set_fx_level does nothing while the object is
      // not loaded.
      refresh_fx_level();
      set_fx_level();
    }

    //粒子数会决定特效的资源消耗，更换粒子数需要刷新所有特效
    public void RefreshFxParticleCount()
    {
      // Caps each system at the lower of its prefab maximum and the global count, so raising the
      // global count never goes past the prefab's own limit. Example: prefab 50 with global 30
      // gives 30; global 80 gives 50.
      if (_particles != null)
      {
        for (int i = _particles.Count - 1; i >= 0; i--)
        {
          var main = _particles[i].main;
          main.maxParticles = Mathf.Min(_maxParticleCounts[i], MFxMgr.singleton.CurrentFxParticleCount);
        }
      }
    }

    #region line control
    public void SetLinePosition(Vector3 p1, Vector3 p2)
    {
      if (_lineHelper != null)
      {
        _lineHelper.SetPosition(p1, p2);
      }
    }
    #endregion
    /// <summary>
    /// 设置进度条
    /// </summary>
    public void SetShaderProgress()
    {
      // Writes _warningRatio into each enabled renderer's property block rather than its material,
      // so shared materials stay untouched; renderers whose material lacks _Progress are skipped.
      if (_renderers != null)
      {
        for (int i = 0, icnt = _renderers.Count; i < icnt; ++i)
        {
          Renderer render = _renderers[i];
          if (!render.enabled)
          {
            continue;
          }
          if (render.sharedMaterial && render.sharedMaterial.HasProperty(MShaderPropertyID._Progress))
          {
            // The block comes from a pool and is cleared before release, so its values do not
            // carry over to the next user.
            var mpb = MCommonObjectPool<MaterialPropertyBlock>.Get();

            render.GetPropertyBlock(mpb);
            mpb.SetFloat(MShaderPropertyID._Progress, _warningRatio);
            render.SetPropertyBlock(mpb);

            mpb.Clear();
            MCommonObjectPool<MaterialPropertyBlock>.Release(mpb);
          }
        } 
      }
    }
    /// <summary>
    /// 重新设置transform的相关属性
    /// </summary>
    /// <param name="orgData"></param>
    public void ResetTrans(MFxMgr.OriginData orgData)
    {
      // Ignores null data. Unlike UpdateFxTrans it also re-evaluates and applies the quality
      // level, but it does not restart playback.
      if (orgData == null)
      {
        return;
      }
      setParamFromOriginData(orgData);
      refresh_fx_level();
      setFxTrans();
      set_fx_level();
    }
    /// <summary>
    /// 重播特效
    /// </summary>
    /// <param name="orgData">特效参数</param>
    public void ReplayFx(MFxMgr.OriginData orgData)
    {
      // With both flags false, Destroy clears the instance without calling the destroy callback,
      // which stays stored unless the new data replaces it; the attached model is notified and
      // dropped.
      Destroy(false, false);
      if (orgData != null)
      {
        setParamFromOriginData(orgData);
        refresh_fx_level();
        setFxTrans();
        set_fx_level();
        if (_fxLevel > 0)
        {
          playFx();
        }
      }
      else
      {
        // With no new data only the play time captured by LoadAsync is restored, undoing any
        // FxTimer value loadFinish wrote.
        _destroyTime = _orgTime;
      }
    }
    /// <summary>
    /// 更新特效的transform属性
    /// </summary>
    /// <param name="orgData"></param>
    public void UpdateFxTrans(MFxMgr.OriginData orgData)
    {
      // Before the object has loaded it returns without storing the data; loadFinish places the
      // effect with the values Init stored.
      if (!IsLoaded)
      {
        return;
      }
      setParamFromOriginData(orgData);
      setFxTrans();
    }

    /// <summary>
    /// Tears down in an order that matters. The pending load is cancelled first so loadFinish
    /// cannot run on a cleared instance. Callbacks fire while _fxId and _userData are still set.
    /// Borrowed materials are restored before the GameObject goes back to the loader, and particle
    /// limits are reset to prefab values so the pooled object is reused unchanged. Each step checks
    /// for null first, so a second call finds little left to undo.
    /// </summary>
    public void Destroy(bool isFxEnd, bool excuteDestroyCallBack)
    {
      if (_asyncLoadTask != 0)
      {
        MSingleton<MResLoader>.singleton.CancelAsyncTask(_asyncLoadTask);
        _asyncLoadTask = 0;
      }
      if (_attachedModel != null)
      {
        _attachedModel.OnFxDestroyed(_fxId);
        _attachedModel = null;
      }

      if (_destroyCallback != null && excuteDestroyCallBack)
      {
        _destroyCallback(isFxEnd, _fxId, _userData);
        _destroyCallback = null;
      }

      // Undoes the caution swap from loadFinish: the pooled copy is freed and the renderer gets
      // its original material back.
      if (_originCautionMaterial != null)
      {
        if (_cacheCautionMaterial == null)
        {
          MSingleton<MDebug>.singleton.AddErrorLog("Caution Cache Mat is null");
        }
        else
        {
          MSingleton<MResLoader>.singleton.DestroyMat(_cacheCautionMaterial);
          _cacheCautionRenderer.sharedMaterial = _originCautionMaterial;
        }
        _cacheCautionRenderer = null;
        _cacheCautionMaterial = null;
        _originCautionMaterial = null;
      }
      destroyRenderItemList();
      if (_fxHelper != null)
      {
        _fxHelper.StopAll();
        _fxHelper = null;
      }
      if (_renderToTex != null)
      {
        _renderToTex.enabled = false;
       _renderToTex = null;
      }
      _rawImage = null;
      _fxTimer = null;
      _lineHelper = null;
      // Restores each system's prefab maxParticles, which play may have lowered, before the lists
      // go back to their pools; destroyed systems are skipped.
      if (_particles != null)
      {
        for (int i = 0, icnt = _particles.Count; i < icnt; ++i)
        {
          var particle = _particles[i];
          if (particle)
          {
            particle.Stop();
            particle.Clear();
            var main = particle.main;
            main.maxParticles = _maxParticleCounts[i];
          }
        }
        MListPool<ParticleSystem>.Release(_particles);
        _particles = null;
        MListPool<int>.Release(_maxParticleCounts);
        _maxParticleCounts = null;
      }

      if (_trailRenders != null)
      {
        for (int i = 0, icnt = _trailRenders.Count; i < icnt; ++i)
        {
          var trail = _trailRenders[i];
          if (trail)
          {
            trail.enabled = false;
            trail.Clear();
          }
        }
        MListPool<TrailRenderer>.Release(_trailRenders);
        _trailRenders = null;
      }

      if (_renderers != null)
      {
        for (int i = 0, icnt = _renderers.Count; i < icnt; ++i)
        {
          if (_renderers[i])
          {
            _renderers[i].enabled = false;
          }
        }
        MListPool<Renderer>.Release(_renderers);
        _renderers = null;
      }
      if (_animators != null)
      {
        for (int i = 0, icnt = _animators.Count; i < icnt; ++i)
        {
          if (_animators[i])
          {
            _animators[i].enabled = false;
          }
        }
        MListPool<Animator>.Release(_animators);
        _animators = null;
      }
      _fxLevel = 0;
      _fxGrade = null;
      // The FollowTarget added by setFxTrans is uninitialised so it stops tracking the old parent
      // while pooled, and the name marks the object as pooled.
      if (_gameObject)
      {
        FollowTarget ft = _gameObject.GetComponent<FollowTarget>();
        if (ft)
        {
          ft.UnInit();
        }
        _gameObject.name = _fxPath + "(In Pool)";
        MSingleton<MResLoader>.singleton.DestroyObj(_gameObject);
        _gameObject = null;
      }
      _userData = null;
      _loadedCallback = null;

      _parent = null;
      // Resets the scale setFxTrans or playFx applied, so the next user starts at unit scale.
      if (_transform != null)
      {
        _transform.localScale = Vector3.one;
        _transform = null;
      }
      _isLoadCalled = false;
      _cameraFxType = CameraFxType.ENone;
    }
    /// <summary>
    /// Copies only the fields whose bit is set in data.mask, so a partial update keeps the rest.
    /// Example: a mask of Position and Rotation moves the effect without touching parent, callbacks
    /// or scale.
    /// </summary>
    private void setParamFromOriginData(MFxMgr.OriginData data)
    {
      FxOriginMask mask = data.mask;

      if ((mask & FxOriginMask.Parent) != 0) _parent = data.parent;
      if ((mask & FxOriginMask.ScaleFac) != 0) _scale = data.scaleFac;
      if ((mask & FxOriginMask.Position) != 0) _position = data.position;
      if ((mask & FxOriginMask.Rotation) != 0) _rotation = data.rotation;
      if ((mask & FxOriginMask.Speed) != 0) _speed = data.speed;
      if ((mask & FxOriginMask.UserData) != 0) _userData = data.userData;
      if ((mask & FxOriginMask.LoadedCallback) != 0) _loadedCallback = data.loadedCallback;
      if ((mask & FxOriginMask.DestroyHandler) != 0) _destroyCallback = data.destroyHandler;
      if ((mask & FxOriginMask.Follow) != 0) _fxFollow = data.follow;
      if ((mask & FxOriginMask.UiSortOrder) != 0) _uiSortOrder = data.uiSortOrder;
      if ((mask & FxOriginMask.DesLayer) != 0) _layer = data.layer;
      if ((mask & FxOriginMask.RawImage) != 0) _rawImage = data.rawImage;
      // Speed is recomputed only for a positive time; with zero time UpdateWarning returns at
      // once. Example: ratio 0.25 and time 3 give a speed of 0.25 per second.
      if ((mask & FxOriginMask.WarningTime) != 0)
      {
        _warningRatio = data.warningRatio;
        _warningTime = data.warningTime;
        if (_warningTime > 0)
        {
          _warningSpeed = (1 - _warningRatio) / _warningTime;
        }
      }
      if ((mask & FxOriginMask.CameraFxType) != 0) _cameraFxType = data.cameraFxType;
      if ((mask & FxOriginMask.SetFxState) != 0) _useVector3OneScale = data.useVector3OneScale;
      // The attached model drives both refresh_fx_level and the attachment point in setFxTrans.
      if ((mask & FxOriginMask.AttachedModel) != 0) _attachedModel = data.attachedModel;
    }

    /// <summary>
    /// Only renderers using the AllInOne effect shader get a pooled replacement material. The item
    /// records the original and the replacement so destroyRenderItemList can undo the swap.
    /// </summary>
    private void processRenderRT(Renderer renderer)
    {
      if (renderer.sharedMaterial == null)
      {
        MSingleton<MDebug>.singleton.AddWarningLogF("ProcessRenderRT Error: renderer 材质 {0} 是空,特效路径是 {1},找特效修改！", renderer.gameObject.name, _fxPath);
        return;
      }
      if (renderer.sharedMaterial.shader.name == "RO/Effect/AllInOne")
      {
        Material replaceMat = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/EffectRT");
        var item = MActionObjectPool<ReplaceRenderMatItem>.Get();
        item.render = renderer;
        item.originMat = renderer.sharedMaterial;
        item.replaceMat = replaceMat;
        item.Process();
        _replaceRenderItemList.Add(item);
      }
    }

    /// <summary>
    /// Loader callback; a null or non-GameObject result leaves the instance unloaded and nothing
    /// else happens.
    /// </summary>
    private void loadFinish(UnityEngine.Object obj, object cbOjb, uint taskId)
    {
      _asyncLoadTask = 0;
      _gameObject = obj as GameObject;
      if (_gameObject)
      {
        _gameObject.name = _fxPath;
        _transform = _gameObject.transform;

        _fxGrade = _gameObject.GetComponent<MFxGradeMgr>();

        // An endless time is resolved from the prefab's FxTimer; without one it stays -1 and an
        // error is logged.
        if (MCommonFunctions.IsEqual(_destroyTime, -1))
        {//特效持续时间初始化为负数 = -1:永久存在
          _fxTimer = _gameObject.GetComponent<MoonCommonLib.FxTimer>();
          if (_fxTimer)
          {
            _destroyTime = _fxTimer.FxTime;
          }
          else
          {
            MSingleton<MDebug>.singleton.AddErrorLogF("can't find [FxTimer], Fx_path :{0} @特效", _fxPath);
          }
        }
        _fxHelper = _gameObject.GetComponent<MoonCommonLib.IFxHelper>();
        _lineHelper = _gameObject.GetComponent<EffectLine>();
        _renderToTex = _gameObject.GetComponent<MRenderToTexture>();
        List<Component> lstComponents = MListPool<Component>.Get();
        // Includes inactive children, so disabled parts are still collected and later driven by
        // playFx and Destroy.
        _transform.GetComponentsInChildren<Component>(true, lstComponents);

        if (IsForRT)
        {//重新加载特效时，会出现上一次做过处理的情况，需要先清理
          if (_replaceRenderItemList != null)
          {
            destroyRenderItemList();
          }
          _replaceRenderItemList = MListPool<ReplaceRenderMatItem>.Get();
        }

        // Each component is tested against every type, so one component can land in several lists;
        // a TrailRenderer is both a trail and a Renderer.
        for (int i = 0, icnt = lstComponents.Count; i < icnt; ++i)
        {
          Component componetn = lstComponents[i];
          if (componetn is ParticleSystem)
          {
            if (_particles == null)
            {
              _particles = MListPool<ParticleSystem>.Get();
            }
            if (_maxParticleCounts == null)
            {
              _maxParticleCounts = MListPool<int>.Get();
            }
            var particle = componetn as ParticleSystem;
            if (particle)
            {
              _particles.Add(particle);
              // Records the prefab limit at the same index, so the two lists stay parallel.
              _maxParticleCounts.Add(particle.main.maxParticles);
            }
          }
          if (componetn is TrailRenderer)
          {
            if (_trailRenders == null)
            {
              _trailRenders = MListPool<TrailRenderer>.Get();
            }
            TrailRenderer trail = componetn as TrailRenderer;
            // Clears trail history left from an earlier use of the pooled object.
            trail.Clear();
            _trailRenders.Add(trail);
          }
          if (componetn is Renderer)
          {
            if (_renderers == null)
            {
              _renderers = MListPool<Renderer>.Get();
            }
            Renderer renderer = componetn as Renderer;
            // Layer choice in order: render-texture effects go to the RT factory layer, a positive
            // UI sort order moves to the UI layer with that sorting order, otherwise the stored
            // layer is used.
            if (IsForRT)
            {
              renderer.gameObject.layer = MLayer.ID_RTFACTORY;
              if (renderer.enabled)
              {//启用才替换 
                processRenderRT(renderer);
              }
            }
            else if (_uiSortOrder > 0)
            {
              renderer.gameObject.layer = MLayer.ID_UI;
              renderer.sortingOrder = _uiSortOrder;
            }
            else
            {
              renderer.gameObject.layer = _layer;
            }

            _renderers.Add(renderer);

            // Only the first caution renderer found is swapped, for a pooled copy with the same
            // properties, so changes to it leave the shared asset alone; Destroy puts the original
            // back.
            if (renderer.sharedMaterial && _originCautionMaterial == null)
            {// only support one caution shader now , then will upgrade support all cautions
              if (renderer.sharedMaterial.shader.name == "RO/Caution/Caution")
              {
                _originCautionMaterial = renderer.sharedMaterial;
                _cacheCautionMaterial = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/Caution");
                _cacheCautionMaterial.CopyPropertiesFromMaterial(_originCautionMaterial);
                renderer.sharedMaterial = _cacheCautionMaterial;
                _cacheCautionRenderer = renderer;
              }
              else if (renderer.sharedMaterial.shader.name == "RO/Caution/Caution2")
              {
                _originCautionMaterial = renderer.sharedMaterial;
                _cacheCautionMaterial = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/Caution2");
                _cacheCautionMaterial.CopyPropertiesFromMaterial(_originCautionMaterial);
                renderer.sharedMaterial = _cacheCautionMaterial;
                _cacheCautionRenderer = renderer;
              }
            }
          }
          if (componetn is Animator)
          {
            if (_animators == null)
            {
              _animators = MListPool<Animator>.Get();
            }
            Animator animator = componetn as Animator;
            _animators.Add(animator);
          }
        }

        MListPool<Component>.Release(lstComponents);

        // For render-texture effects the RawImage is shown and linked to this object through its
        // instance id.
        if (_rawImage != null)
        {
          _rawImage.gameObject.SetActiveEx(true);
          MSingleton<MRawImageRenderMgr>.singleton.UpdateRawImageRT(RawImageInstanceId, _fxId, _gameObject);
        }

        // Placement comes before the level, since set_fx_level may deactivate the object and
        // playFx runs only for a level above zero.
        setFxTrans();
        set_fx_level();
        if (_fxLevel > 0)
        {
          playFx();
        }
      }
    }

    /// <summary>
    /// Stores the layer for later loads and applies it now to cached renderers, skipping entries
    /// that are null or destroyed; unlike loadFinish it does not choose RT or UI layers.
    /// </summary>
    public void SetLayer(int layer)
    {
      _layer = layer;
      if (_renderers != null)
      {
        for (int i = 0; i < _renderers.Count; i++)
        {
          if (_renderers[i] != null && (object)_renderers[i] != null)
            _renderers[i].gameObject.layer = layer;
        }
      }
    }

    /// <summary>
    /// Starts from the global level and lets the attached model override it: a hidden model or
    /// ENone display gives 0, ESimple gives 1, and other display types keep the global level.
    /// Example: global 3 with a simple-display model becomes 1.
    /// </summary>
    private void refresh_fx_level()
    {
      _fxLevel = MFxMgr.singleton.CurrentFxLevel;
      if (_attachedModel != null)
      {
        if (_attachedModel.Visible == false)
        {
          _fxLevel = 0;
        }
        else
        {
          EModelDisplayType displayType = _attachedModel.DisplayType;
          switch (displayType)
          {
            case EModelDisplayType.ESimple:
              _fxLevel = 1;
              break;
            case EModelDisplayType.ENone:
              _fxLevel = 0;
              break;
            default:
              break;
          }
        }
      }
    }

    /// <summary>
    /// Activates the object only for a level above 0 and passes the level to MFxGradeMgr when
    /// present; nothing happens before load.
    /// </summary>
    private void set_fx_level()
    {
      if(_gameObject)
      {
        _gameObject.SetActiveEx(_fxLevel > 0);
        if (_fxGrade && _fxLevel > 0) {
           _fxGrade.SetFxLevel(_fxLevel);
        }
      }
    }

    /// <summary>
    /// Chooses placement in order: the model's attachment point, then a full-screen camera effect,
    /// then the parent with follow rules.
    /// </summary>
    private void setFxTrans()
    {
      if (_transform)
      {
        if (_attachedModel != null)
        {
          // The model supplies the parent through the out parameter. If it has none and the model
          // still has a transform, the effect is destroyed with its callback; otherwise it is
          // parked far away.
          if (!_attachedModel.TryGetFxParent(_fxId, out _parent))
          {
            if (_attachedModel.Trans)
            {//player destroy will destroy fx
              MSingleton<MDebug>.singleton.AddErrorLogF("特效找不到挂点，特效路径：{0}", _fxPath);
              Destroy(false, true);
            }
            else
            {
              _transform.position = MResLoader.FAR_FAR_AWAY;
            }
            return;
          }
        }

        if (_cameraFxType != CameraFxType.ENone && !IsForRT)
        {
          if (!MSingleton<MScene>.singleton.GameCamera.TransCam) { MSingleton<MDebug>.singleton.AddErrorLog("MCamera is nil"); }

          // Scales full-screen effects to the current FOV and aspect. Example: at 60 degrees FOV,
          // fac = tan 30 / tan 15, about 2.15, and a 16:9 camera gets an x scale equal to fac.
          float fac = Mathf.Tan(MSingleton<MScene>.singleton.GameCamera.UCam.fieldOfView * 0.5f * Mathf.Deg2Rad) / Mathf.Tan(Default_Fov * 0.5f * Mathf.Deg2Rad);
          _transform.SetParent(MSingleton<MScene>.singleton.GameCamera.TransCam);
          _transform.localRotation = Quaternion.Euler(Vector3.zero);
          _transform.localPosition = Full_Screen_Effect_Pos;
          _transform.localScale = new Vector3(MSingleton<MScene>.singleton.GameCamera.UCam.aspect / Full_Screen_Param * fac, 1f * fac, 1f);
          return;
        }
        // Zero scale components become 1, so an unset scale in the data does not collapse the
        // effect.
        var scale = _scale;
        if (_useVector3OneScale)
        {
          scale = Vector3.one;
        }
        else
        {
          if (MCommonFunctions.IsEqual(scale.x, 0)) scale.x = 1;
          if (MCommonFunctions.IsEqual(scale.y, 0)) scale.y = 1;
          if (MCommonFunctions.IsEqual(scale.z, 0)) scale.z = 1;
        }
        if (_parent != null)
        {
          // Full follow parents directly with local values. Any partial follow leaves the effect
          // unparented, computes world values once here and hands later tracking to a
          // FollowTarget.
          if (_fxFollow.followPostion && _fxFollow.followRotation == FollowType.AlwaysFollow && _fxFollow.followScale)
          {
            _transform.SetParent(_parent);
            _transform.localPosition = _position;
            _transform.localRotation = _rotation;
            _transform.localScale = scale;
          }
          else
          {
            _transform.SetParent(null);
            // Position adds the parent position to the offset, rotation adds Euler angles and
            // scale multiplies per axis by the parent's lossy scale. Example: offset (0,1,0) on a
            // parent at (5,0,0) gives (5,1,0).
            _transform.localPosition = _fxFollow.followPostion ? _parent.position + _position : _position;
            _transform.localRotation = _fxFollow.followRotation != FollowType.NeverFollow ? Quaternion.Euler(_rotation.eulerAngles + _parent.rotation.eulerAngles) : _rotation;
            _transform.localScale = _fxFollow.followScale ? new Vector3(scale.x * _parent.lossyScale.x, scale.y * _parent.lossyScale.y, scale.z * _parent.lossyScale.z) : scale;
            FollowTarget target = _gameObject.GetComponent<FollowTarget>();
            if (!target)
              target = _gameObject.AddComponent<FollowTarget>();
            target.Init(_parent, _fxFollow);
          }
        }
        else
        {
          // _parent is null here, so this places the effect in world space with the stored values.
          _transform.SetParent(_parent);
          _transform.localPosition = _position;
          _transform.localRotation = _rotation;
          _transform.localScale = scale;
        }
      }
    }

    /// <summary>
    /// Starts each cached part from the beginning at _speed and fires the loaded callback; it
    /// returns early while the object is unloaded.
    /// </summary>
    private void playFx()
    {
      if (!IsLoaded)
      {
        return;
      }
      if (_fxHelper != null)
      {
        _fxHelper.SetSpeed(_speed);
        _fxHelper.PlayAll();
      }
      // An MRenderToTexture on an effect aimed at a RawImage is disabled and logged; otherwise it
      // is enabled.
      if (_renderToTex)
      {
        if (_rawImage)
        {//discard comp
          MSingleton<MDebug>.singleton.AddErrorLogF("fx has MRenderToTexture on play for RT, @sytetix, remove it");
          _renderToTex.enabled = false;
        }
        else
        {
          if (!_renderToTex.enabled)
          {
            _renderToTex.enabled = true;
          }
        }
      }
      if (_particles != null)
      {
        for (int i = 0, icnt = _particles.Count; i < icnt; ++i)
        {
          ParticleSystem particle = _particles[i];
          if (particle)
          {
            var main = particle.main;
            main.simulationSpeed = _speed;
            // Re-applies the particle cap, since the global count may have changed since load.
            main.maxParticles = Mathf.Min(_maxParticleCounts[i], MFxMgr.singleton.CurrentFxParticleCount);
            particle.time = 0;
            particle.Play(true);

            var emission = particle.emission;
            emission.enabled = emission.enabled;
          }
        }
      }

      if (_trailRenders != null)
      {
        for (int i = 0, icnt = _trailRenders.Count; i < icnt; ++i)
        {
          TrailRenderer trail = _trailRenders[i];
          if (trail)
          {
            trail.enabled = true;
          }
        }
      }
      if (_renderers != null)
      {
        for (int i = 0, icnt = _renderers.Count; i < icnt; ++i)
        {
          Renderer render = _renderers[i];
          if (render)
          {
            render.enabled = true;
            // Renderers whose material has _Params get the effect scale through the property
            // block, and the transform scale is reset to one, so size comes from _Params rather
            // than the transform.
            if (render.sharedMaterial && render.sharedMaterial.HasProperty("_Params"))
            {
              var mpb = MCommonObjectPool<MaterialPropertyBlock>.Get();

              render.GetPropertyBlock(mpb);

              Vector4 vector = mpb.GetVector("_Params");
              vector.x = _scale.x;
              vector.y = _scale.y;
              vector.z = _scale.z;
              mpb.SetVector("_Params", vector);

              render.SetPropertyBlock(mpb);

              mpb.Clear();
              MCommonObjectPool<MaterialPropertyBlock>.Release(mpb);

              _transform.localScale = Vector3.one;
            }
          }
        }
      }
      if (_animators != null)
      {
        for (int i = 0, icnt = _animators.Count; i < icnt; ++i)
        {
          Animator animator = _animators[i];
          if (animator)
          {
            animator.enabled = true;
            // Only animators that are active in the hierarchy are restarted.
            if (animator.isActiveAndEnabled)
            {
              animator.Play(0);
            }
          }
        }
      }

      // The callback is cleared after its first call, so a later play fires it again only if new
      // data sets it.
      if (_loadedCallback != null)
      {
        _loadedCallback(_gameObject, _fxId, _userData);
        _loadedCallback = null;
      }
    }
    /// <summary>
    /// Releases each material swap and returns the list to its pool; Destroy calls it, and
    /// loadFinish calls it before reusing a render-texture load.
    /// </summary>
    private void destroyRenderItemList()
    {
      if (_replaceRenderItemList != null)
      {
        for (int i = 0; i < _replaceRenderItemList.Count; i++)
        {
          _replaceRenderItemList[i].Release();
        }
        _replaceRenderItemList.Clear();
        MListPool<ReplaceRenderMatItem>.Release(_replaceRenderItemList);
        _replaceRenderItemList = null;
      }
    }
  }
}
