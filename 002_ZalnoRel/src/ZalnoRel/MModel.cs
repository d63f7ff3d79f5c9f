/*
 * Wraps a pooled game object into a model that loads in two stages: first the object itself, then
 * its display parts (simple mesh, texture swap, mounts, combined mesh) and animator, with
 * completion polled each frame in Update. Load or SetGameObject starts the first stage.
 * onGoLoadFinished then gathers mount points, collider and renderers, runs queued callbacks, and
 * calls LoadModel, which loads the parts at once or hands the model to MModelLoadMgr to wait.
 * Visibility, hiding, render alpha, display type and load state all feed refreshGoActive, which
 * decides whether the object is active and starts or stops the animator, sounds and effect levels
 * with it. InitData must run before use, and Reset returns every pooled helper so the instance can
 * be reused.
 */
using System.Collections.Generic;
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;
using UnityEngine.Rendering;

namespace ZalnoRel
{
  /// <summary>
  /// Pooled through IActionObjectPool. Release runs Reset, so a released model drops every helper,
  /// effect, sound and renderer entry, and it needs InitData again before reuse.
  /// </summary>
  public sealed class MModel : IActionObjectPool
  {
    #region override
    /// <summary>
    /// When true, RefreshEquipData ignores new equipment. Reset clears it.
    /// </summary>
    public bool IsLockEquip { get; set; } = false;

    /// <summary>
    /// Light direction handed to renderers created by AddRenderExt with the UICustomLight material
    /// type. Changing it later does not touch renderers that already exist.
    /// </summary>
    public Vector3 CustomLightDir { get; set; } = Vector3.zero;

    /// <summary>
    /// The load-finished handler becomes a delegate once here, so each Load assigns the same
    /// instance to the wrapped object's callback.
    /// </summary>
    public MModel()
    {
      _loadGoFinished = onGoLoadFinished;
    }

    /// <summary>
    /// This and the transform properties below forward straight to the wrapped MGameObject.
    /// </summary>
    public string Name
    {
      get { return _mObj.Name; }
      set
      {
        _mObj.Name = value;
      }
    }

    public string Tag
    {
      get { return _mObj.Tag; }
      set
      {
        _mObj.Tag = value;
      }
    }

    public int Layer
    {
      get { return _mObj.Layer; }
      set
      {
        _mObj.Layer = value;
      }
    }

    public Vector3 Position
    {
      get { return _mObj.Position; }
      set
      {
        _mObj.Position = value;
      }
    }

    public Vector3 LocalPosition
    {
      get { return _mObj.LocalPosition; }
      set
      {
        _mObj.LocalPosition = value;
      }
    }

    public Quaternion Rotation
    {
      get { return _mObj.Rotation; }
      set
      {
        _mObj.Rotation = value;
      }
    }

    public Quaternion LocalRotation
    {
      get { return _mObj.LocalRotation; }
      set
      {
        _mObj.LocalRotation = value;
      }
    }

    public Vector3 Forward
    {
      get { return _mObj.Forward; }
      set
      {
        _mObj.Forward = value;
      }
    }

    public Vector3 Scale
    {
      get { return _mObj.Scale; }
      set { _mObj.Scale = value; }
    }

    public UnityEngine.GameObject UObj
    {
      get { return _mObj.UObj; }
    }

    public bool IsMObjActive
    {
      get { return _mObj.IsActive; }
    }

    /// <summary>
    /// True once Load or SetGameObject has stored a non-empty path. The DisplayType setter uses it
    /// to start a load that Load skipped because the display type was ENone. SetGameObject stores
    /// the object's name, so an unnamed object leaves this false.
    /// </summary>
    public bool IsLoadCalled
    {
      get
      {
        return !string.IsNullOrEmpty(_mObjPath);
      }
    }

    public UnityEngine.Transform Trans
    {
      get { return _mObj.Trans; }
    }

    public UnityEngine.GameObject ParentUObj
    {
      get { return _mObj.ParentUObj; }
      set { _mObj.ParentUObj = value; }
    }

    /// <summary>
    /// The shorter overloads default to zero local position, identity rotation and unit scale, and
    /// all of them reach the four-argument form.
    /// </summary>
    public void SetParent(UnityEngine.GameObject parentObj)
    {
      SetParent(parentObj, Vector3.zero, Quaternion.identity, Vector3.one);
    }

    public void SetParent(UnityEngine.GameObject parentObj, Vector3 localPosition)
    {
      SetParent(parentObj, localPosition, Quaternion.identity, Vector3.one);
    }

    public void SetParent(UnityEngine.GameObject parentObj, Vector3 localPosition, Quaternion localRotation)
    {
      SetParent(parentObj, localPosition, localRotation, Vector3.one);
    }

    public void SetParent(UnityEngine.GameObject parentObj, Vector3 localPosition, Quaternion localRotation, Vector3 localScale)
    {
      _mObj.SetParent(parentObj, localPosition, localRotation, localScale);
    }

    /// <summary>
    /// Records the path, tells the object to ignore the transparent and cutscene FX layers, wires
    /// the finish handler, and keeps the object inactive until refreshGoActive allows it. With
    /// display type ENone the load itself is skipped; setting DisplayType later starts it.
    /// </summary>
    public void Load(string prefabLocation)
    {
      _mObjPath = prefabLocation;
      _mObj.SetIgnoreLayers(new int[] { MLayer.ID_TRANSPARENT_FX, MLayer.ID_CUTSCENE_FX });
      _mObj.LoadGoCallback = _loadGoFinished;
      _mObj.IsActive = false;
      if (DisplayType != EModelDisplayType.ENone)
        _mObj.Load(_mObjPath, true);
    }

    /// <summary>
    /// Adopts an existing object instead of loading one. The name becomes the path, so IsLoadCalled
    /// depends on the object being named. No finish handler is set here.
    /// </summary>
    public void SetGameObject(UnityEngine.GameObject go)
    {
      _mObjPath = go.name;
      _mObj.SetIgnoreLayers(new int[] { MLayer.ID_TRANSPARENT_FX, MLayer.ID_CUTSCENE_FX });
      _mObj.SetGameObject(go);
    }

    /// <summary>
    /// Moves every tracked effect to the given layer. Does nothing when no effects are tracked.
    /// </summary>
    public void SetModelFxLayer(int layer)
    {
      if (_effectDict != null)
      {
        foreach (var kv in _effectDict)
        {
          MFxMgr.singleton.SetLayer(kv.Key, layer);
        }
      }
    }

    /// <summary>
    /// 创建UGameObject调用而来
    /// </summary>
    private void onGoLoadCallback(UnityEngine.GameObject go)
    {
      // Mount points are found first, so syncFxParent below can reparent effects created before
      // the object existed onto the right bones.
      initMountPoints(_mObj.Trans);
      if (_effectDict != null)
      {
        // Keys are copied to a pooled list so the dictionary is not being enumerated while the
        // effect manager runs for each id.
        var keyList = MListPool<int>.Get();
        foreach (var kv in _effectDict)
        {
          keyList.Add(kv.Key);
        }
        for (int i = 0, imax = keyList.Count; i < imax; i++)
        {
          syncFxParent(keyList[i]);
        }
        MListPool<int>.Release(keyList);
      }
      // The root collider is cached and given the stored EnableCC wish. The EnableCC setter later
      // applies the rule that the collider is on only while visible.
      _colCache = go.GetComponent<Collider>();
      if (_colCache)
      {
        _colCache.enabled = _enableCC;
      }
      _modelPrepareDataCache = go.GetComponent<MModelPrepareData>();
      // The visibility switch is attached to the first skinned renderer's object and pointed back
      // at this model. Reset unhooks it.
      if (null != _modelPrepareDataCache && _modelPrepareDataCache.SkinnedMeshRenderers.Length != 0)
      {
        _becameVisibleSwitch = ComponentEx.GetOrCreateComponent<MBecameVisibleSwitch>(_modelPrepareDataCache.SkinnedMeshRenderers[0].gameObject);
        _becameVisibleSwitch.model = this;
      }
      // EChangeEmotion is a flag in the model type bitmask, so any type carrying it gets the
      // emotion component.
      if ((_modelType & EModelType.EChangeEmotion) > 0)
      {
        _emotionMono = ComponentEx.GetOrCreateComponent<MChangeEmotionMono>(go);
        _emotionMono.SetModel(this);
      }
      // The first skinned renderer under the object becomes MainSkin, which the rim, skill color
      // and outline rules look up.
      _mainSkin = go.GetComponentInChildren<SkinnedMeshRenderer>();
      if (_changeTexture != null)
      {
        _changeTexture.CacheOriginTexture(go);
      }
      // 蒙皮不走MCombineMesh播放fx会出现遮挡问题
      if (_combineMesh == null)
        AddNoCombineRender(go);
    }
    #endregion

    #region Collider
    /// <summary>
    /// The getter reports the collider's real state when a collider exists, otherwise the stored
    /// wish. The setter keeps the wish and enables the collider only while Visible, so hiding the
    /// model turns collision off without losing the wish.
    /// </summary>
    public bool EnableCC
    {
      get
      {
        return _colCache ? _colCache.enabled : _enableCC;
      }
      set
      {
        _enableCC = value;
        if (_colCache)
        {
          _colCache.enabled = Visible ? _enableCC : false;
        }
      }
    }

    public Collider Collider
    {
      get { return _colCache; }
    }

    /// <summary>
    /// Only capsule and box colliders have a center here. Other collider types read as zero and
    /// ignore writes.
    /// </summary>
    public Vector3 ColCenter
    {
      get
      {
        if (_colCache)
        {
          if (_colCache is CapsuleCollider) return ((CapsuleCollider)_colCache).center;
          if (_colCache is BoxCollider) return ((BoxCollider)_colCache).center;
        }

        return Vector3.zero;
      }
      set
      {
        if (_colCache)
        {
          if (_colCache is CapsuleCollider) ((CapsuleCollider)_colCache).center = value;
          if (_colCache is BoxCollider) ((BoxCollider)_colCache).center = value;
        }
      }
    }

    /// <summary>
    /// Returns the capsule height or the box's Y size. Other collider types fall back to the
    /// world-space bounds height, and the value is zero without a collider.
    /// </summary>
    public float ColHeight
    {
      get
      {
        if (_colCache)
        {
          if (_colCache is CapsuleCollider) return ((CapsuleCollider)_colCache).height;
          if (_colCache is BoxCollider) return ((BoxCollider)_colCache).size.y;
          return _colCache.bounds.size.y;
        }
        return 0;
      }
    }

    /// <summary>
    /// For boxes and other types this is half the smaller horizontal extent: a box of size (1, 2,
    /// 0.6) gives min(1, 0.6) / 2 = 0.3. Capsules return their radius directly.
    /// </summary>
    public float ColRadius
    {
      get
      {
        if (_colCache)
        {
          if (_colCache is CapsuleCollider) return ((CapsuleCollider)_colCache).radius;
          if (_colCache is BoxCollider)
          {
            var size = ((BoxCollider)_colCache).size;
            return Mathf.Min(size.x, size.z) / 2;
          }
          var bounds = _colCache.bounds.size;
          return Mathf.Min(bounds.x, bounds.z) / 2;
        }
        return 0;
      }
    }
    #endregion

    #region EventDispatcher
    /// <summary>
    /// These three forward to the dispatcher supplied through OriginData and do nothing when none
    /// was given.
    /// </summary>
    public void AddEventListener(MEventType eventType, MEventHandler handler)
    {
      if (_eventDispatcher != null)
      {
        _eventDispatcher.AddEventListener(eventType, handler);
      }
    }

    public void RemoveEventListener(MEventType eventType, MEventHandler handler)
    {
      if (_eventDispatcher != null)
      {
        _eventDispatcher.RemoveEventListener(eventType, handler);
      }
    }

    public void FireEvent(MEventType eventType, IEventArg args)
    {
      if (_eventDispatcher != null)
      {
        _eventDispatcher.FireEvent(eventType, args);
      }
    }
    #endregion

    #region Active
    /// <summary>
    /// Effective visibility is the requested flag unless IsHiding overrides it. After the object's
    /// active state is refreshed, collider and shadow are refreshed only when the effective value
    /// differs from the last one applied, which _lastVisible records.
    /// </summary>
    public bool Visible
    {
      get { return _visible && (!_isHiding); }
      set
      {
        _visible = value;
        refreshGoActive();
        if (Visible != _lastVisible)
        {
          EnableCC = _enableCC;       // 控制刷新

          if (_shadow != null)
          {
            _shadow.RefreshShadow();
          }
          _lastVisible = Visible;
        }
      }
    }

    /// <summary>
    /// With an animator, the culling mode is set to always animate or to cull transform updates
    /// offscreen. Skinned renderers always update offscreen when an animator exists, because the
    /// condition is then true; without one they follow the flag.
    /// </summary>
    public bool UpdateWhenOffScreen
    {
      get { return _updateWhenOffScreen; }
      set
      {
        _updateWhenOffScreen = value;

        if (Ator != null)
        {
          Ator.CullingMode = value ? AnimatorCullingMode.AlwaysAnimate : AnimatorCullingMode.CullUpdateTransforms;
        }
        if (ModelPrepareData)
        {
          for (int i = 0; i < ModelPrepareData.SkinnedMeshRenderers.Length; ++i)
          {
            ModelPrepareData.SkinnedMeshRenderers[i].updateWhenOffscreen = (Ator != null || _updateWhenOffScreen);
          }
        }
      }
    }

    /// <summary>
    /// A change re-runs the Visible setter with the stored request, so object, collider and shadow
    /// follow the new effective value.
    /// </summary>
    public bool IsHiding
    {
      get
      {
        return _isHiding;
      }
      set
      {
        if (_isHiding != value)
        {
          _isHiding = value;
          Visible = _visible;
        }
      }
    }

    public bool IsOffScreen { get { return _isOffScreen; } set { _isOffScreen = value; } }

    /// <summary>
    /// The only place that activates the wrapped object. The object must be visible, loaded, not
    /// mid-load, shown in some display type, and have alpha above zero. For example, alpha 0.5 in
    /// ESimple after load gives active, while alpha 0 gives inactive.
    /// </summary>
    private void refreshGoActive()
    {
      var lastIsActive = _mObj.IsActive;
      bool isActive = Visible && _isModelLoaded && !_isModelLoading && DisplayType != EModelDisplayType.ENone && RenderAlpha.IsGreater(0);
      _mObj.IsActive = isActive;

      // The animator toggle, sound start or stop, and effect level refresh run only on a real
      // change of active state, so repeated calls stay cheap.
      if (lastIsActive != _mObj.IsActive)
      {
        if (_mAtor != null && _atorType != EModelAnimatorType.None)
        {
          _mAtor.Enabled = _mObj.IsActive;
        }

        if (_mObj.IsActive)
        {
          startAudioInstances();
        }
        else
        {
          stopAudioInstances();
        }

        refreshFxLevel();
      }

      // While active, the current alpha is pushed to every tracked renderer on each call, which
      // also covers renderers added since the last alpha change.
      if (_mObj.IsActive && _rendererDict != null)
      {
        foreach (var render in _rendererDict)
        {
          render.Value.SetAlpha(_renderAlpha);
        }
      }
    }
    #endregion

    #region MountPoint

    /// <summary>
    /// Standard mount points. initMountPoints fills them from the loaded object's direct children,
    /// and releaseMountPoints clears them.
    /// </summary>
    public Transform TransWeaponR { get; private set; }
    public Transform TransWeaponL { get; private set; }
    public Transform TransWeaponFxL { get; private set; }
    public Transform TransWeaponFxR { get; private set; }
    public Transform TransHelmetPoint { get; private set; }
    public Transform TransBackPoint { get; private set; }
    public Transform TransTailPoint { get; private set; }
    public Transform TransMountPoint { get; private set; }
    public Transform TransCartPoint { get; private set; }
    public Transform TransFingerR { get; private set; }

    /// <summary>
    /// Registers a named bone for effects outside the standard set, looked up with Transform.Find
    /// under the root. If the object is not loaded yet, a null entry is kept so initMountPoints can
    /// fill it by child name once the object arrives. A name missing from a loaded object is logged
    /// and not added.
    /// </summary>
    private void addExtraTrans(string transName)
    {
      if (string.IsNullOrEmpty(transName))
      {
        MDebug.singleton.AddErrorLogF("transName is NullOrEmpty on addExtraTrans");
        return;
      }
      if (_extraTransDict == null) _extraTransDict = MDictionaryPool<string, Transform>.Get();
      if (Trans)
      {
        var trans = Trans.Find(transName);
        if (trans)
        {
          if (_extraTransDict.ContainsKey(transName))
          {
            _extraTransDict[transName] = trans;
          }
          else
          {
            _extraTransDict.Add(transName, trans);
          }
        }
        else
        {
          MDebug.singleton.AddErrorLogF("播放特效，找不到对应的挂点，挂点名字={0} @策划", transName);
        }
      }
      else
      {
        if (_extraTransDict.ContainsKey(transName))
        {
          _extraTransDict[transName] = null;
        }
        else
        {
          _extraTransDict.Add(transName, null);
        }
      }
    }

    /// <summary>
    /// Scans only the direct children of root; if two children share a name, the later one wins.
    /// Extra bones already registered are refreshed too, but new names are never added here.
    /// </summary>
    private void initMountPoints(Transform root)
    {
      for (int i = 0; i < root.childCount; i++)
      {
        var child = root.GetChild(i);
        switch (child.name)
        {
          case "WeaponFx_L":
            TransWeaponFxL = child;
            break;
          case "WeaponFx_R":
            TransWeaponFxR = child;
            break;
          case "HelmetPoint":
            TransHelmetPoint = child;
            break;
          case "BackPoint":
            TransBackPoint = child;
            break;
          case "TailPoint":
            TransTailPoint = child;
            break;
          case "MountPoint":
            TransMountPoint = child;
            break;
          case "CartPoint":
            TransCartPoint = child;
            break;
          case "Weapon_L":
            TransWeaponL = child;
            break;
          case "Weapon_R":
            TransWeaponR = child;
            break;
          case "Bip001 R Finger2":
            {
              TransFingerR = child;
            }
            break;
        }

        if (_extraTransDict != null && _extraTransDict.ContainsKey(child.name))
        {
          _extraTransDict[child.name] = child;
        }
      }
    }

    /// <summary>
    /// Clears every mount point and returns the extra-bone dictionary to its pool, so extra bones
    /// must be registered again after reuse.
    /// </summary>
    private void releaseMountPoints()
    {
      TransWeaponFxL = null;
      TransWeaponFxR = null;
      TransHelmetPoint = null;
      TransBackPoint = null;
      TransTailPoint = null;
      TransMountPoint = null;
      TransCartPoint = null;
      TransWeaponL = null;
      TransWeaponR = null;
      TransFingerR = null;
      if (_extraTransDict != null)
      {
        MDictionaryPool<string, Transform>.Release(_extraTransDict);
        _extraTransDict = null;
      }
    }
    #endregion

    #region Effect
    /// <summary>
    /// 创建挂接到角色身上的特效（必须是MFxMgr调用，因为要降级）
    /// </summary>
    public int CreateFx(int fxTableId, EModelBone parentBone, MFxMgr.OriginData fxData)
    {
      // The enum overloads cannot name an extra bone, so EExtra is refused with id 0 and nothing
      // is created.
      if (parentBone == EModelBone.EExtra)
      {
        MDebug.singleton.AddErrorLogF("CreateFx has ExtraBone, use another api");
        return 0;
      }
      // The data carries this model under the AttachedModel flag; syncFxParent sends the same pair
      // when reparenting.
      fxData.attachedModel = this;
      fxData.mask |= FxOriginMask.AttachedModel;
      int id = MFxMgr.singleton.CreateFx(fxTableId, fxData);
      // addFx does not track ids of zero or below, so a failed creation leaves no entry.
      addFx(id, new EffectBoneInfo(parentBone));
      return id;
    }

    /// <summary>
    /// Same as the overload above, but it also returns the created effect. fx is null when the bone
    /// is refused.
    /// </summary>
    public int CreateFx(int fxTableId, EModelBone parentBone, MFxMgr.OriginData fxData, out MFx fx)
    {
      if (parentBone == EModelBone.EExtra)
      {
        MDebug.singleton.AddErrorLogF("CreateFx has ExtraBone, use another api");
        fx = null;
        return 0;
      }
      fxData.attachedModel = this;
      fxData.mask |= FxOriginMask.AttachedModel;
      int id = MFxMgr.singleton.CreateFx(fxTableId, fxData, out fx);
      addFx(id, new EffectBoneInfo(parentBone));
      return id;
    }

    /// <summary>
    /// 创建挂接到角色身上的特效（必须是MFxMgr调用，因为要降级）
    /// </summary>
    public int CreateFx(string prefabPath, EModelBone parentBone, MFxMgr.OriginData fxData)
    {
      if (parentBone == EModelBone.EExtra)
      {
        MDebug.singleton.AddErrorLogF("CreateFx has ExtraBone, use another api");
        return 0;
      }
      fxData.attachedModel = this;
      fxData.mask |= FxOriginMask.AttachedModel;
      int id = MFxMgr.singleton.CreateFx(prefabPath, fxData);
      addFx(id, new EffectBoneInfo(parentBone));
      return id;
    }

    /// <summary>
    /// 创建挂接到角色身上的特效（必须是MFxMgr调用，因为要降级）
    /// </summary>
    public int CreateFx(int fxTableId, string parentBoneName, MFxMgr.OriginData fxData)
    {
      // The effect is created before the bone name is resolved. A name that maps to EExtra is
      // registered as an extra bone and tracked by name; any other name is tracked by its enum.
      fxData.attachedModel = this;
      fxData.mask |= FxOriginMask.AttachedModel;
      int id = MFxMgr.singleton.CreateFx(fxTableId, fxData);
      var boneEnum = ModelBoneName.GetBoneEnum(parentBoneName);
      if (boneEnum == EModelBone.EExtra)
      {
        addExtraTrans(parentBoneName);
        addFx(id, new EffectBoneInfo(parentBoneName));
      }
      else
      {
        addFx(id, new EffectBoneInfo(boneEnum));
      }
      return id;
    }

    /// <summary>
    /// 创建挂接到角色身上的特效（必须是MFxMgr调用，因为要降级）
    /// </summary>
    public int CreateFx(int fxTableId, string parentBoneName, MFxMgr.OriginData fxData, out MFx fx)
    {
      fxData.attachedModel = this;
      fxData.mask |= FxOriginMask.AttachedModel;
      int id = MFxMgr.singleton.CreateFx(fxTableId, fxData, out fx);
      var boneEnum = ModelBoneName.GetBoneEnum(parentBoneName);
      if (boneEnum == EModelBone.EExtra)
      {
        addExtraTrans(parentBoneName);
        addFx(id, new EffectBoneInfo(parentBoneName));
      }
      else
      {
        addFx(id, new EffectBoneInfo(boneEnum));
      }
      return id;
    }

    /// <summary>
    /// 创建挂接到角色身上的特效（必须是MFxMgr调用，因为要降级）
    /// </summary>
    public int CreateFx(string prefabPath, string parentBoneName, MFxMgr.OriginData fxData)
    {
      fxData.attachedModel = this;
      fxData.mask |= FxOriginMask.AttachedModel;
      int id = MFxMgr.singleton.CreateFx(prefabPath, fxData);
      var boneEnum = ModelBoneName.GetBoneEnum(parentBoneName);
      if (boneEnum == EModelBone.EExtra)
      {
        addExtraTrans(parentBoneName);
        addFx(id, new EffectBoneInfo(parentBoneName));
      }
      else
      {
        addFx(id, new EffectBoneInfo(boneEnum));
      }
      return id;
    }

    /// <summary>
    /// Hands root-level and unbound effects to another initialized model: each is tracked by the
    /// target, reparented there, and dropped here, while bone-bound effects stay. The ids are
    /// gathered first because removeFx changes the dictionary and releases it once it is empty.
    /// </summary>
    public void ChangeFxRoot(MModel target)
    {
      if (target == null || !target._isInited)
      {
        MDebug.singleton.AddErrorLogF("targetModel is invalid on ChangeFxParent");
        return;
      }
      if (_effectDict != null)
      {
        var keyList = MListPool<int>.Get();
        foreach (var kv in _effectDict)
        {
          if (kv.Value.bone == EModelBone.ERoot || kv.Value.bone == EModelBone.ENone)
          {
            keyList.Add(kv.Key);
          }
        }
        for (int i = 0; i < keyList.Count; i++)
        {
          target.addFx(keyList[i], _effectDict[keyList[i]]);
          target.syncFxParent(keyList[i]);
          removeFx(keyList[i]);
        }
        MListPool<int>.Release(keyList);
      }
    }

    /// <summary>
    /// Maps an effect's recorded bone to the current transform. For standard bones the result is
    /// true only when that transform exists, through Unity's object-to-bool conversion, and extra
    /// bones are looked up by their registered name. Untracked ids give false, and bones without a
    /// case here return true with a null parent.
    /// </summary>
    public bool TryGetFxParent(int fxId, out UnityEngine.Transform parent)
    {
      parent = null;
      EffectBoneInfo bone;
      if (_effectDict != null && _effectDict.TryGetValue(fxId, out bone))
      {
        switch (bone.bone)
        {
          case EModelBone.EWeaponR:
            parent = TransWeaponR;
            break;
          case EModelBone.EWeaponL:
            parent = TransWeaponL;
            break;
          case EModelBone.EWeaponFxR:
            parent = TransWeaponFxR;
            break;
          case EModelBone.EWeaponFxL:
            parent = TransWeaponFxL;
            break;
          case EModelBone.EHelmet:
            parent = TransHelmetPoint;
            break;
          case EModelBone.EBack:
            parent = TransBackPoint;
            break;
          case EModelBone.ETail:
            parent = TransTailPoint;
            break;
          case EModelBone.EMount:
            parent = TransMountPoint;
            break;
          case EModelBone.ECart:
            parent = TransCartPoint;
            break;
          case EModelBone.ERoot:
            parent = Trans;
            break;
          case EModelBone.EExtra:
            {
              if (_extraTransDict != null)
                return _extraTransDict.TryGetValue(bone.boneName, out parent);
            }
            return false;
          default:
            return true;
        }
        return parent;
      }
      return false;
    }

    /// <summary>
    /// MFx.OnRelease时调用
    /// </summary>
    public void OnFxDestroyed(int fxId)
    {
      // Drops the id from tracking; the dictionary is released once it empties.
      removeFx(fxId);
    }

    /// <summary>
    /// Asks the effect manager to re-evaluate each tracked effect. refreshGoActive calls this
    /// whenever the object's active state flips.
    /// </summary>
    private void refreshFxLevel()
    {
      if (_effectDict != null)
      {
        foreach (var kv in _effectDict)
        {
          MFxMgr.singleton.RefreshFxLevel(kv.Key);
        }
      }
    }

    /// <summary>
    /// The dictionary is taken from the pool on first use. Dictionary.Add throws if the same id is
    /// added twice.
    /// </summary>
    private void addFx(int fxId, EffectBoneInfo parentBoneInfo)
    {
      if (fxId > 0)
      {
        if (_effectDict == null) _effectDict = MDictionaryPool<int, EffectBoneInfo>.Get();
        _effectDict.Add(fxId, parentBoneInfo);
      }
    }

    /// <summary>
    /// Removing the last id returns the dictionary to its pool and nulls the field, so callers must
    /// re-read _effectDict after a removal.
    /// </summary>
    private void removeFx(int fxId)
    {
      if (_effectDict != null)
      {
        _effectDict.Remove(fxId);
        if (_effectDict.Count == 0)
        {
          MDictionaryPool<int, EffectBoneInfo>.Release(_effectDict);
          _effectDict = null;
        }
      }
    }

    /// <summary>
    /// Borrows pooled origin data marked with only this model and the AttachedModel flag, asks the
    /// manager to reset the effect's transform with it, and then returns the data to the pool.
    /// </summary>
    private void syncFxParent(int fxId)
    {
      var data = MFxMgr.singleton.GetDataFromPool();
      data.mask = FxOriginMask.AttachedModel;
      data.attachedModel = this;
      MFxMgr.singleton.ResetTrans(fxId, data);
      MFxMgr.singleton.ReturnDataToPool(data);
    }
    #endregion

    #region Component
    public MAnimator Ator
    {
      get { return _mAtor; }
    }

    public bool IsUObjLoaded
    {
      get { return _mObj.IsLoaded; }
    }

    /// <summary>
    /// Set once the display parts finish, in onModelLoadCallback. IsUObjLoaded only covers the
    /// object itself.
    /// </summary>
    public bool IsModelLoaded
    {
      get { return _isModelLoaded; }
    }

    public SkinnedMeshRenderer MainSkin
    {
      get { return _mainSkin; }
    }

    public MModelPrepareData ModelPrepareData
    {
      get { return _modelPrepareDataCache; }
    }

    public MEquipData EquipData
    {
      get { return _equipData; }
    }
    #endregion


    #region load

    /// <summary>
    /// Any queued entry is removed first, so a model is never waiting twice. Immediate requests and
    /// ENone, which only clears parts, run now; all others wait in the load manager's queue.
    /// </summary>
    internal void LoadModel(bool immediately)
    {
      MModelLoadMgr.singleton.RemoveWaitingModel(this);
      if (immediately || _displayType == EModelDisplayType.ENone)
      {
        loadModel();
      }
      else
      {
        MModelLoadMgr.singleton.AddWaitingModel(this);
      }
    }

    /// <summary>
    /// Display types other than ENone register with the load manager and set the loading flag, so
    /// refreshGoActive keeps the object inactive until Update sees the load finish. ENone clears
    /// every part. ESimple clears texture, mounts and combined mesh and loads the simple mesh, and
    /// ECompelete does the reverse.
    /// </summary>
    private void loadModel()
    {
      if (_displayType != EModelDisplayType.ENone)
      {
        MModelLoadMgr.singleton.AddLoadingModel(this);
        _isModelLoading = true;
      }
      refreshGoActive();
      switch (_displayType)
      {
        case EModelDisplayType.ENone:
          {
            if (_changeTexture != null)
            {
              _changeTexture.ClearAll();
            }
            if (_combineMount != null)
            {
              _combineMount.ClearAll();
            }
            if (_combineMesh != null)
            {
              _combineMesh.ClearAll();
            }
            if (_simpleMesh != null)
            {
              _simpleMesh.ClearAll();
            }
          }
          break;
        case EModelDisplayType.ESimple:
          {
            if (_changeTexture != null)
            {
              _changeTexture.ClearAll();
            }
            if (_combineMount != null)
            {
              _combineMount.ClearAll();
            }
            if (_combineMesh != null)
            {
              _combineMesh.ClearAll();
            }
            if (_simpleMesh != null)
            {
              _simpleMesh.LoadAll();
            }
          }
          break;
        case EModelDisplayType.ECompelete:
          {
            if (_simpleMesh != null)
            {
              _simpleMesh.ClearAll();
            }
            if (_changeTexture != null)
            {
              _changeTexture.LoadAll();
            }
            if (_combineMount != null)
            {
              _combineMount.LoadAll();
            }
            if (_combineMesh != null)
            {
              _combineMesh.LoadAll();
            }
          }
          break;
      }
    }

    /// <summary>
    /// 是否加载完成，考虑三种模式
    /// </summary>
    private bool isLoadModelFinished()
    {
      // Nothing counts as done before the object itself. The animator preload is waited for only
      // when a display type is shown.
      if (!_mObj.IsLoaded)
        return false;
      if (DisplayType != EModelDisplayType.ENone && _mAtor != null)
      {
        if (!_mAtor.IsPreloadFinished)
          return false;
      }
      // ENone needs nothing more, and ESimple depends only on the simple mesh. ECompelete needs
      // the texture, mounts and combined mesh, each only when that part exists.
      switch (_displayType)
      {
        case EModelDisplayType.ENone:
          {
          }
          break;
        case EModelDisplayType.ESimple:
          {
            if (_simpleMesh != null)
            {
              return _simpleMesh.IsCompleted;
            }
          }
          break;
        case EModelDisplayType.ECompelete:
          {
            if (_changeTexture != null)
            {
              if (!_changeTexture.IsComplted)
              {
                return false;
              }
            }
            if (_combineMount != null)
            {
              if (!_combineMount.IsAllLoaded) // 装备是否加载完
              {
                return false;
              }
            }
            if (_combineMesh != null)
            {
              if (_combineMesh.State != ECombineStatus.ECombined)
              {
                return false;
              }
            }
          }
          break;
      }
      return true;
    }

    /// <summary>
    /// Runs once per load, from onModelLoadFinished. The animator gets the controller path that
    /// matches its type, and SimpleObject animators take none.
    /// </summary>
    private void onModelLoadCallback()
    {
      _isModelLoaded = true;

      var _ator = UObj.GetComponent<Animator>();

      if (_ator)
      {
        switch (_atorType)
        {
          case EModelAnimatorType.Default:
            _mAtor.Init(this, _mObj, _ator, ATOR_DEFAULT_PATH);
            break;
          case EModelAnimatorType.Monster:
            _mAtor.Init(this, _mObj, _ator, ATOR_MONSTER_PATH);
            break;
          case EModelAnimatorType.SimpleObject:
            {
              (_mAtor as MObjectAnimator)?.Init(this, _mObj, _ator);
            }
            break;
          case EModelAnimatorType.None:
            _mAtor?.Init(this, _mObj, _ator, null);
            break;
        }
      }

      // Re-applied now that the animator is initialized, so the culling mode and skinned renderer
      // settings take effect.
      UpdateWhenOffScreen = _updateWhenOffScreen;

      // If visibility changed during the load, the Visible setter does the whole refresh.
      // Otherwise the same collider and shadow refresh runs here, and refreshGoActive re-evaluates
      // now that _isModelLoaded is true.
      if (_lastVisible != Visible)
      {
        Visible = _visible; // 出发refresh active
      }
      else
      {
        EnableCC = _enableCC;       // 控制刷新

        if (_shadow != null)
        {
          _shadow.RefreshShadow();
        }

        refreshGoActive();
      }
    }
    #endregion

    #region combine mesh
    public ModelRendererType RenderType
    {
      get { return _renderType; }
    }

    /// <summary>
    /// Setting the type switches every tracked renderer immediately. Renderers that
    /// AddNoCombineRender adds later use the stored type.
    /// </summary>
    public ModelRenderMaterialType RenderMatType
    {
      get { return _renderMatType; }
      set
      {
        _renderMatType = value;
        if (_rendererDict != null)
        {
          foreach (var render in _rendererDict)
          {
            render.Value.SwitchMaterial(_renderMatType);
          }
        }
      }
    }

    public Dictionary<int, ModelRenderMaterial> RendererDict
    {
      get { return _rendererDict; }
    }

    /// <summary>
    /// A change re-runs refreshGoActive, so alpha at or below zero deactivates the object and any
    /// positive value is pushed to each renderer.
    /// </summary>
    public float RenderAlpha
    {
      get { return _renderAlpha; }
      set
      {
        if (!_renderAlpha.IsEqual(value))
        {
          _renderAlpha = value;
          refreshGoActive();
        }
      }
    }

    /// <summary>
    /// The rim data is stored so SyncEffect can apply it to renderers added later. Right now it is
    /// applied only to the main skin's renderer entry, keyed by its instance id.
    /// </summary>
    public void SetRim(ref RimData data)
    {
      _rimData = data;
      if (MainSkin != null && MainSkin.sharedMaterial != null && _rendererDict != null)
      {
        ModelRenderMaterial render;
        if (_rendererDict.TryGetValue(MainSkin.GetInstanceID(), out render))
        {
          render?.SetRim(ref data);
        }
      }
    }

    /// <summary>
    /// Follows the same pattern as SetRim. Color.black is the unset value, so a black skill color
    /// is stored but never pushed to renderers added later.
    /// </summary>
    public void SetSkillColor(ref Color color)
    {
      _skillColor = color;
      if (MainSkin != null && MainSkin.sharedMaterial != null && _rendererDict != null)
      {
        ModelRenderMaterial render;
        if (_rendererDict.TryGetValue(MainSkin.GetInstanceID(), out render))
        {
          render?.SetSkillColor(ref color);
        }
      }
    }

    /// <summary>
    /// Tracks every renderer under the object, inactive ones included. Renderers on the transparent
    /// or cutscene FX layers are skipped, as are those whose shader fails shaderFilter. Each
    /// remaining renderer is enabled to match the object's current active state before it is
    /// wrapped.
    /// </summary>
    public void AddNoCombineRender(GameObject renderGO)
    {
      if (!renderGO)
        return;
      var renders = MListPool<Renderer>.Get();
      renderGO.GetComponentsInChildren<Renderer>(true, renders);
      for (int i = 0, imax = renders.Count; i < imax; ++i)
      {
        Renderer render = renders[i];
        if (render.gameObject.layer == MLayer.ID_TRANSPARENT_FX || render.gameObject.layer == MLayer.ID_CUTSCENE_FX)
        {
          // 透明特效和过场特效不需要合并、特效使用，指定几个Shader过滤
          continue;
        }
        if (!shaderFilter(render.sharedMaterial))
          continue;
        render.enabled = _mObj.IsActive;
        AddRenderExt(render, ModelRenderMaterial.GetModelRenderType(render), _renderMatType);
      }
      MListPool<Renderer>.Release(renders);
    }

    /// <summary>
    /// Brings a new renderer wrapper up to the model's current alpha, rim and skill color. Rim is
    /// skipped when unset, and skill color when it is black.
    /// </summary>
    private void SyncEffect(ModelRenderMaterial modelRender)
    {
      if (modelRender != null)
      {
        modelRender.SetAlpha(RenderAlpha);
        if (_rimData != null) modelRender.SetRim(ref _rimData);
        if (_skillColor != Color.black) modelRender.SetSkillColor(ref _skillColor);
      }
    }

    /// <summary>
    /// Creates a wrapper only when InitData has made the dictionary and the renderer is not tracked
    /// yet; otherwise returns null. Renderers on the role and player layers blend light probes, and
    /// all others turn probes off.
    /// </summary>
    public ModelRenderMaterial AddRenderExt(Renderer render, ModelRendererType rType, ModelRenderMaterialType mType)
    {
      int id = render.GetInstanceID();
      ModelRenderMaterial modelRender = null;
      if (_rendererDict != null && !_rendererDict.ContainsKey(id))
      {
        if (render.gameObject.layer == MLayer.ID_ROLE || render.gameObject.layer == MLayer.ID_PLAYER)
        {
          render.lightProbeUsage = LightProbeUsage.BlendProbes;
        }
        else
        {
          render.lightProbeUsage = LightProbeUsage.Off;
        }
        // Outline comes from the renderer's tag, but the Ghost material type never outlines.
        bool isOutLine = render.CompareTag(TAG_OUTLINE_RENDERS);
        if (mType == ModelRenderMaterialType.Ghost)
        {
          isOutLine = false;
        }
        modelRender = ModelRenderMaterial.CreateRenderMaterial(rType, _isOccluder);
        modelRender.Init(render, rType, isOutLine, mType);

        SyncEffect(modelRender);

        if (mType == ModelRenderMaterialType.UICustomLight)
        {
          modelRender.SetCustomLightDir(CustomLightDir);
        }

        _rendererDict.Add(id, modelRender);
      }
      return modelRender;
    }

    /// <summary>
    /// Uses the same layer skip as AddNoCombineRender and releases each tracked wrapper found under
    /// the object. Untracked renderers are ignored.
    /// </summary>
    public void RemoveRender(GameObject renderGO)
    {
      if (_rendererDict != null)
      {
        var renders = MListPool<Renderer>.Get();
        renderGO.GetComponentsInChildren<Renderer>(true, renders);
        for (int i = 0, imax = renders.Count; i < imax; ++i)
        {
          Renderer render = renders[i];
          if (render.gameObject.layer == MLayer.ID_TRANSPARENT_FX || render.gameObject.layer == MLayer.ID_CUTSCENE_FX)
          {
            // 透明特效和过场特效不需要合并、特效使用，指定几个Shader过滤
            continue;
          }
          else
          {
            int id = render.GetInstanceID();
            ModelRenderMaterial value;
            if (_rendererDict.TryGetValue(id, out value))
            {
              ModelRenderMaterial.ReleaseRenderMaterial(value);
              _rendererDict.Remove(id);
            }
          }
        }
        MListPool<Renderer>.Release(renders);
      }
    }

    /// <summary>
    /// Collects only renderers that still exist, and calls the highlight manager only when there is
    /// at least one.
    /// </summary>
    public void SetHighLighting(bool enable)
    {
      if (_rendererDict != null)
      {
        var renders = MListPool<Renderer>.Get();
        foreach (var kv in _rendererDict)
        {
          if (kv.Value.Render)
          {
            renders.Add(kv.Value.Render);
          }
        }
        if (renders.Count > 0)
        {
          if (enable)
          {
            MHighLightingMgr.singleton.AddHighLightingBufferRenderer(renders);
          }
          else
          {
            MHighLightingMgr.singleton.RemoveHighLightingBufferRenderer(renders);
          }
        }
        MListPool<Renderer>.Release(renders);
      }
    }

    /// <summary>
    /// Highlighting is removed before the wrappers are released, because it is built from their
    /// renderers. The dictionary itself is kept, emptied, for reuse.
    /// </summary>
    public void ClearRenderList()
    {
      if (_rendererDict != null)
      {
        SetHighLighting(false);

        foreach (var kv in _rendererDict)
        {
          ModelRenderMaterial.ReleaseRenderMaterial(kv.Value);
        }
        _rendererDict.Clear();
      }
    }

    /// <summary>
    /// A material passes only when its shader name exactly matches an entry in the shader list. A
    /// null material or shader fails.
    /// </summary>
    private bool shaderFilter(Material mat)
    {
      if (mat == null || mat.shader == null)
        return false;
      for (int i = 0, imax = MShaderUtil.EntireShaderList.Count; i < imax; i++)
      {
        if (mat.shader.name.Equals(MShaderUtil.EntireShaderList[i]))
        {
          return true;
        }
      }
      return false;
    }
    #endregion

    #region outline
    public EOutlineColorType OutlineType
    {
      get { return _outlineType; }
      set
      {
        _outlineType = value;
      }
    }

    /// <summary>
    /// Outline shows only when all of these hold: the model is visible and onscreen, has a main
    /// skin, uses a Black or Red outline type, is in a shown display type, and has full alpha. A
    /// live game camera whose culling mask includes the model's layer and an active outline effect
    /// are also required. For layer 8 the mask test is CullingMask &amp; 256, since &lt;&lt; binds
    /// tighter than &amp;.
    /// </summary>
    private bool showOutline
    {
      get
      {
        if (!Visible)
        {
          return false;
        }
        if (IsOffScreen)
        {
          return false;
        }
        if (!MainSkin)
        {
          return false;
        }
        if ((OutlineType != EOutlineColorType.Black) && (OutlineType != EOutlineColorType.Red))
        {
          return false;
        }
        if (DisplayType == EModelDisplayType.ENone)
        {
          return false;
        }
        if (RenderAlpha.IsLess(1))
        {
          return false;
        }
        if (MScene.singleton.GameCamera == null || !MScene.singleton.GameCamera.UCam)
        {
          return false;
        }
        if ((MScene.singleton.GameCamera.CullingMask & 1 << Layer) == 0)
        {
          return false;
        }
        if (!MPostEffectMgr.OutlineInstance.HasActive)
        {
          return false;
        }
        return true;
      }
    }
    #endregion

    #region Shadow
    /// <summary>
    /// Shadow settings forward to the shadow helper, which exists only for model types with
    /// EShadow. Without it, setters do nothing and the bool getters report false.
    /// </summary>
    public bool EnableShadowPlane
    {
      get { return (_shadow != null) && (_shadow.EnableShadowPlane); }
      set
      {
        if (_shadow != null)
        {
          _shadow.EnableShadowPlane = value;
        }
      }
    }

    public bool FollowShadowPoint
    {
      get { return (_shadow != null) && (_shadow.FollowShadowPoint); }
      set
      {
        if (_shadow != null)
        {
          _shadow.FollowShadowPoint = value;
        }
      }
    }

    /// <summary>
    /// Without a shadow helper, the getter returns -1 cast to the enum.
    /// </summary>
    public ShadowGradeType ShadowType
    {
      get { return _shadow != null ? _shadow.ShadowType : (ShadowGradeType)(-1); }
      set
      {
        if (_shadow != null)
        {
          _shadow.ShadowType = value;
        }
      }
    }
    #endregion

    #region method
    /// <summary>
    /// If the object has not loaded, a path is stored, the wrapped object is not valid, and the new
    /// type is shown, the object load starts now. Once the object has loaded, the parts are
    /// reloaded: immediately if a load is already in progress, otherwise through the waiting queue.
    /// </summary>
    public EModelDisplayType DisplayType
    {
      get { return _displayType; }
      set
      {
        if (_displayType != value)
        {
          _displayType = value;
          if (!_mObj.IsLoaded)
          {
            if (!_mObj.IsValid && IsLoadCalled && _displayType != EModelDisplayType.ENone)
            {
              _mObj.Load(_mObjPath, true);
            }
          }
          else
          {
            LoadModel(_isModelLoading);
          }
        }
      }
    }

    public bool IsCombineMesh
    {
      get { return _combineMesh != null; }
    }

    /// <summary>
    /// Emotion calls work only with the MModelCombineMeshEx variant, which InitData picks when both
    /// ECombineMesh and EChangeEmotion are set. Otherwise they do nothing and the ids read 0.
    /// </summary>
    public void ChangeEmotion(int eyeId, int mouthId, float delayTime)
    {
      var combineMeshEx = _combineMesh as MModelCombineMeshEx;
      if (combineMeshEx != null)
        combineMeshEx.ChangeEmotion(eyeId, mouthId, delayTime);
    }

    public void StopEmotion()
    {
      var combineMeshEx = _combineMesh as MModelCombineMeshEx;
      if (combineMeshEx != null)
        combineMeshEx.StopEmotion();
    }

    public int EmotionEyeId
    {
      get
      {
        var combineMeshEx = _combineMesh as MModelCombineMeshEx;
        if (combineMeshEx != null)
        {
          return combineMeshEx.EmotionEyeId;
        }
        return 0;
      }
      set
      {
        var combineMeshEx = _combineMesh as MModelCombineMeshEx;
        if (combineMeshEx != null)
        {
          combineMeshEx.ChangeEmotionEye(value);
        }
      }
    }

    public int EmotionMouthId
    {
      get
      {
        var combineMeshEx = _combineMesh as MModelCombineMeshEx;
        if (combineMeshEx != null)
        {
          return combineMeshEx.EmotionMouthId;
        }
        return 0;
      }
      set
      {
        var combineMeshEx = _combineMesh as MModelCombineMeshEx;
        if (combineMeshEx != null)
        {
          combineMeshEx.ChangeEmotionMouth(value);
        }
      }
    }

    /// <summary>
    /// Needs the texture helper that EChangeTexture creates; without it, an error is logged.
    /// </summary>
    public void ChangeTexture(string texturePath)
    {
      if (_changeTexture == null)
      {
        MDebug.singleton.AddErrorLogF("ChangeTextrue is null OnChangeTexture");
        return;
      }
      _changeTexture.ChangeTexture(texturePath);
    }

    /// <summary>
    /// Requires InitData. If the object is already loaded, the callback runs at once; otherwise it
    /// is queued and runs once in onGoLoadFinished.
    /// </summary>
    public void AddLoadGoCallback(System.Action<GameObject> callback)
    {
      if (callback == null)
        return;
      if (!_isInited)
      {
        MDebug.singleton.AddErrorLogF("Model is not inited on AddLoadGoCallback");
        return;
      }
      if (_mObj.IsLoaded)
      {
        callback(_mObj.UObj);
      }
      else
      {
        _loadGoCallback += callback;
      }
    }

    /// <summary>
    /// Requires InitData. The callback is handed to the wrapped object's reset callback rather than
    /// kept here.
    /// </summary>
    public void AddResetGoCallback(System.Action<GameObject> callback)
    {
      if (callback == null)
        return;
      if (!_isInited)
      {
        MDebug.singleton.AddErrorLogF("Model is not inited on AddLoadGoCallback");
        return;
      }
      _mObj.ResetGoCallback += callback;
    }

    /// <summary>
    /// Internal setup runs before user callbacks, so mount points, collider and renderers exist
    /// when those callbacks run. The queue is then cleared so each callback fires once, and the
    /// parts load now unless OriginData asked for a delay.
    /// </summary>
    private void onGoLoadFinished(GameObject go)
    {
      onGoLoadCallback(go);
      if (_loadGoCallback != null)
      {
        _loadGoCallback(go);
      }
      _loadGoCallback = null;

      LoadModel(!_loadModelDelay);
    }

    /// <summary>
    /// Like AddLoadGoCallback, but it waits for the full model: the callback runs now if the model
    /// is loaded, otherwise it is queued for onModelLoadFinished.
    /// </summary>
    public void AddLoadModelCallback(System.Action<MModel> callback)
    {
      if (callback == null)
        return;
      if (!_isInited)
      {
        MDebug.singleton.AddErrorLogF("Model is not inited on AddLoadGoCallback");
        return;
      }
      if (IsModelLoaded)
      {
        callback(this);
      }
      else
      {
        _loadModelCallback += callback;
      }
    }

    /// <summary>
    /// Internal completion runs first, so callbacks see an initialized animator and refreshed
    /// visibility. The queue is then cleared.
    /// </summary>
    private void onModelLoadFinished(MModel model)
    {
      onModelLoadCallback();
      if (_loadModelCallback != null)
      {
        _loadModelCallback(model);
      }
      _loadModelCallback = null;
    }
    #endregion

    #region audio
    /// <summary>
    /// One-shot 3D sounds play at the current position only while the model is visible, loaded and
    /// shown; otherwise the call is dropped.
    /// </summary>
    public void PlayAudio(string path)
    {
      if (Visible && IsModelLoaded && DisplayType != EModelDisplayType.ENone)
      {
        MAudioMgr.singleton.Play3D(path, Position);
      }
    }
    public void PlayAudio(int id)
    {
      if (Visible && IsModelLoaded && DisplayType != EModelDisplayType.ENone)
      {
        MAudioMgr.singleton.Play3D(id, Position);
      }
    }
    /// <summary>
    /// Returns null when no instance is available. Otherwise the instance is tracked so it follows
    /// the model's active state, and the caller stops it through StopAudioInstance.
    /// </summary>
    public IMFModEventInstance PlayAudioInstance(string path)
    {
      var audioEvent = MAudioMgr.singleton.GetEventInstance(path);
      if (audioEvent == null)
      {
        return null;
      }
      playAudioInstance(audioEvent);
      return audioEvent;
    }

    public IMFModEventInstance PlayAudioInstance(int id)
    {
      var audioEvent = MAudioMgr.singleton.GetEventInstance(id);
      if (audioEvent == null)
      {
        return null;
      }
      playAudioInstance(audioEvent);
      return audioEvent;
    }
    /// <summary>
    /// Removes the first match found from the end of the list, then stops and releases the instance
    /// even if it was not tracked. The instance must not be used afterwards.
    /// </summary>
    public void StopAudioInstance(IMFModEventInstance audioEvent)
    {
      if (audioEvent != null)
      {
        if (_audioList != null)
        {
          for (int i = _audioList.Count - 1; i >= 0; i--)
          {
            if (_audioList[i] == audioEvent)
            {
              _audioList.RemoveAt(i);
              break;
            }
          }
        }
        audioEvent.stop(false);
        audioEvent.release();
      }
    }

    /// <summary>
    /// The instance is tracked first, so startAudioInstances can start it later if the model cannot
    /// play right now. Its position is set before any start.
    /// </summary>
    private void playAudioInstance(IMFModEventInstance audioEvent)
    {
      if (_audioList == null)
      {
        _audioList = MListPool<IMFModEventInstance>.Get();
      }
      _audioList.Add(audioEvent);
      audioEvent.set3DAttributes(new ATTRIBUTES_3D { forward = Vector3.forward, position = Position, up = Vector3.up, velocity = Vector3.zero });

      if (Visible && IsModelLoaded && DisplayType != EModelDisplayType.ENone)
      {
        audioEvent.start();
      }
    }

    /// <summary>
    /// Called when the object becomes active. Each tracked instance gets the current position and
    /// is started again.
    /// </summary>
    private void startAudioInstances()
    {
      if (_audioList != null)
      {
        if (Visible && IsModelLoaded && DisplayType != EModelDisplayType.ENone)
        {
          for (int i = _audioList.Count - 1; i >= 0; i--)
          {
            _audioList[i].set3DAttributes(new ATTRIBUTES_3D { forward = Vector3.forward, position = Position, up = Vector3.up, velocity = Vector3.zero });
            _audioList[i].start();
          }
        }
      }
    }

    /// <summary>
    /// Stops without releasing, so the instances can restart when the object reactivates.
    /// </summary>
    private void stopAudioInstances()
    {
      if (_audioList != null)
      {
        for (int i = _audioList.Count - 1; i >= 0; i--)
        {
          _audioList[i].stop(false);
        }
      }
    }

    /// <summary>
    /// Called from Update while the object is active, so tracked sounds follow the model's
    /// position.
    /// </summary>
    private void updateAudioInstances()
    {
      if (_audioList != null)
      {
        if (Visible && IsModelLoaded && DisplayType != EModelDisplayType.ENone)
        {
          for (int i = _audioList.Count - 1; i >= 0; i--)
          {
            _audioList[i].set3DAttributes(new ATTRIBUTES_3D { forward = Vector3.forward, position = Position, up = Vector3.up, velocity = Vector3.zero });
          }
        }
      }
    }

    /// <summary>
    /// Stops and releases every tracked instance and returns the list to its pool. Reset uses this.
    /// </summary>
    private void clearLoopAudios()
    {
      if (_audioList != null)
      {
        for (int i = _audioList.Count - 1; i >= 0; i--)
        {
          _audioList[i].stop(false);
          _audioList[i].release();
        }
        MListPool<IMFModEventInstance>.Release(_audioList);
        _audioList = null;
      }
    }

    #endregion

    #region override

    /// <summary>
    /// A pooled parameter bag that InitData reads once. Release resets every field, so a reused
    /// instance starts from the defaults: complete display and no animator.
    /// </summary>
    public class OriginData : IActionObjectPool
    {
      public bool loadModelDelay = false;

      public MEventDispatcher eventDispatcher = null;

      public System.Action<MModel> loadModelCallback = null;

      public System.Action<GameObject> loadGoCallback = null;

      public EModelType modelType = EModelType.ENone;

      public ModelRendererType renderType = ModelRendererType.None;

      public ModelRenderMaterialType materialType = ModelRenderMaterialType.Normal;

      public EModelDisplayType displayType = EModelDisplayType.ECompelete;

      public EModelAnimatorType animatorType = EModelAnimatorType.None;

      public Vector3 customLightDir = Vector3.zero;

      public MEquipData equipData = null;

      public int weaponId = 0;

      public string changeTexture = string.Empty;

      public bool isOccluder = false;

      public virtual void Reset()
      {
        loadModelDelay = false;
        eventDispatcher = null;
        loadModelCallback = null;
        loadGoCallback = null;
        modelType = EModelType.ENone;
        renderType = ModelRendererType.None;
        materialType = ModelRenderMaterialType.Normal;
        displayType = EModelDisplayType.ECompelete;
        animatorType = EModelAnimatorType.None;
        customLightDir = Vector3.zero;
        equipData = null;
        weaponId = 0;
        changeTexture = string.Empty;
        isOccluder = false;
      }

      public virtual void Get()
      {
      }

      public virtual void Destory()
      {
      }

      public virtual void Release()
      {
        Reset();
      }
    }
    #endregion

    #region initialize
    /// <summary>
    /// Must run before loading; the Add callback methods and ChangeFxRoot check the inited flag it
    /// sets last. Model type flags decide which helpers are taken from pools. The equipment data is
    /// a pooled copy, so later changes to the source do not reach the model.
    /// </summary>
    public void InitData(OriginData data)
    {
      _loadModelDelay = data.loadModelDelay;
      _loadGoCallback = data.loadGoCallback;
      _loadModelCallback = data.loadModelCallback;
      _atorType = data.animatorType;
      _modelType = data.modelType;
      _displayType = data.displayType;
      _eventDispatcher = data.eventDispatcher;

      _equipData = MActionObjectPool<MEquipData>.Get();
      if (data.equipData != null)
      {
        _equipData.Copy(data.equipData);
      }

      // init shadow setting
      if ((_modelType & EModelType.EShadow) > 0)
      {
        _shadow = MActionObjectPool<MModelShadow>.Get();
        _shadow.Init(this);
      }

      if ((_modelType & EModelType.EChangeTexture) > 0)
      {
        _changeTexture = MActionObjectPool<MModelChangeTexture>.Get();
        _changeTexture.Init(this, data.changeTexture);
      }

      // init rigging model
      if ((_modelType & EModelType.ERigging) > 0)
      {
        // A positive weapon id picks the weapon mesh variant of the simple mesh; otherwise the
        // plain one is used.
        if (data.weaponId > 0)
        {
          var weaponMesh = MActionObjectPool<MModelWeaponMesh>.Get();
          weaponMesh.Init(this, data.weaponId);
          _simpleMesh = weaponMesh;
        }
        else
        {
          _simpleMesh = MActionObjectPool<MModelSimpleMesh>.Get();
          _simpleMesh.Init(this);
        }

      }

      // init combine mount
      if ((_modelType & EModelType.ECombineMount) > 0)
      {
        _combineMount = MActionObjectPool<MModelCombineMount>.Get();
        _combineMount.Init(this);
      }

      // init combine mesh
      if ((_modelType & EModelType.ECombineMesh) > 0)
      {
        if ((_modelType & EModelType.EChangeEmotion) > 0)
        {
          _combineMesh = MActionObjectPool<MModelCombineMeshEx>.Get();
        }
        else
        {
          _combineMesh = MActionObjectPool<MModelCombineMesh>.Get();
        }
        _combineMesh.Init(this);
      }

      // init ator
      switch (_atorType)
      {
        case EModelAnimatorType.Default:
        case EModelAnimatorType.Monster:
          _mAtor = MActionObjectPool<MAnimator>.Get();
          break;
        case EModelAnimatorType.SimpleObject:
          _mAtor = MActionObjectPool<MObjectAnimator>.Get();
          break;
      }

      // The animator starts disabled, and refreshGoActive enables it when the object becomes
      // active. Type None leaves no animator.
      if (_mAtor != null && _atorType != EModelAnimatorType.None)
      {
        _mAtor.Enabled = false;
      }

      _renderType = data.renderType;
      _renderMatType = data.materialType;
      // The renderer dictionary is created here; AddRenderExt tracks nothing before it exists.
      _rendererDict = MDictionaryPool<int, ModelRenderMaterial>.Get();
      _isOccluder = data.isOccluder;
      _isInited = true;
    }

    /// <summary>
    /// Ignored before InitData or while IsLockEquip is set. The copy is kept even before the object
    /// loads, but mounts and the combined mesh are told to refresh only after it has.
    /// </summary>
    public void RefreshEquipData(MEquipData equipData)
    {
      if (_equipData == null)
      {
        return;
      }
      if (IsLockEquip)
      {
        return;
      }
      _equipData.Copy(equipData);
      if (!_mObj.IsLoaded)
      {
        return;
      }
      if (_combineMount != null)
      {
        _combineMount.RefreshEquipData();
      }
      if (_combineMesh != null)
      {
        _combineMesh.RefreshEquipData();
      }
    }
    #endregion


    /// <summary>
    /// Per-frame driver, in this order: the four external ticks, the animator, the shadow, load
    /// completion, then outline and sound position while the object is active.
    /// </summary>
    public void Update()
    {
      MIBELIX.JudgmentFx20260921.Tick(this);

      MIBELIX.ProfessionAssetsRuntime20260920.Tick(this);

      MIBELIX.MonkComboRuntime20260918.Tick(this);

      MIBELIX.BardDancerWeapons20260922.Tick(this);

      if (_mAtor != null)
      {
        _mAtor.Update();
      }
      if (_shadow != null)
      {
        _shadow.Update();
      }

      // Polls completion while parts load or before the first completion. The first time it fires
      // the full load callback; a later reload, such as after a display type change, only
      // re-evaluates the active state.
      if ((_isModelLoading || !_isModelLoaded) && isLoadModelFinished())
      {
        _isModelLoading = false;

        MModelLoadMgr.singleton.RemoveLoadingModel(this);

        if (!_isModelLoaded)
        {
          onModelLoadFinished(this);
        }
        else
        {
          refreshGoActive();
        }
      }
      // While the outline conditions hold, the outline is requested every frame on each renderer.
      if (_mObj.IsActive)
      {
        if (_rendererDict != null && showOutline)
        {
          foreach (var render in _rendererDict)
          {
            render.Value.OutLine(MEnum2Int<EOutlineColorType>.ToInt(_outlineType));
          }
        }
        updateAudioInstances();
      }
    }

    /// <summary>
    /// Returns the model to its post-construction state: it leaves the load manager's lists, drops
    /// queued callbacks, and recycles every pooled helper.
    /// </summary>
    public void Reset()
    {
      MModelLoadMgr.singleton.RemoveWaitingModel(this);
      MModelLoadMgr.singleton.RemoveLoadingModel(this);
      _loadGoCallback = null;
      _loadModelCallback = null;

      _outlineType = EOutlineColorType.Black;
      if (_shadow != null)
      {
        _shadow.Recycle();
        _shadow = null;
      }
      clearLoopAudios();
      // The effect dictionary is released and nulled before the effects are destroyed. Any
      // OnFxDestroyed call made during destruction therefore finds no dictionary and does not
      // touch the released one.
      if (_effectDict != null)
      {
        var keyList = MListPool<int>.Get();
        foreach (var kv in _effectDict)
        {
          keyList.Add(kv.Key);
        }
        MDictionaryPool<int, EffectBoneInfo>.Release(_effectDict);
        _effectDict = null;
        for (int i = 0; i < keyList.Count; i++)
        {
          MFxMgr.singleton.DestroyFx(keyList[i]);
        }
        MListPool<int>.Release(keyList);
      }

      _atorType = EModelAnimatorType.None;
      if (_mAtor != null)
      {
        _mAtor.Recycle();
        _mAtor = null;
      }

      _modelType = EModelType.ENone;
      _isModelLoaded = false;
      _isModelLoading = false;
      if (_combineMesh != null)
      {
        _combineMesh.Recycle();
        _combineMesh = null;
      }
      if (_combineMount != null)
      {
        _combineMount.Recycle();
        _combineMount = null;
      }

      if (_simpleMesh != null)
      {
        _simpleMesh.Recycle();
        _simpleMesh = null;
      }

      if (_changeTexture != null)
      {
        _changeTexture.Recycle();
        _changeTexture = null;
      }
      if (_emotionMono)
      {
        _emotionMono.SetModel(null);
        _emotionMono = null;
      }
      // The shadow point is put back to a fixed default local pose before the reference is
      // dropped.
      if (_modelPrepareDataCache != null)
      {
        if (_modelPrepareDataCache.ShadowPoint)
        {
          _modelPrepareDataCache.ShadowPoint.localPosition = new Vector3(0, 0.05f, 0);
          _modelPrepareDataCache.ShadowPoint.rotation = Quaternion.identity;
          _modelPrepareDataCache.ShadowPoint.localScale = Vector3.one;
        }
        _modelPrepareDataCache = null;
      }

      if (_becameVisibleSwitch != null)
      {
        _becameVisibleSwitch.model = null;
        _becameVisibleSwitch = null;
      }

      if (_equipData != null)
      {
        MActionObjectPool<MEquipData>.Release(_equipData);
        _equipData = null;
      }
      IsLockEquip = false;

      // Visible = false runs while the object still exists, so the object is deactivated. The
      // flags are then set straight to their defaults without another refresh.
      UpdateWhenOffScreen = false;
      Visible = false;
      _visible = true;
      _lastVisible = true;
      _isHiding = false;
      _isOffScreen = false;
      _displayType = EModelDisplayType.ECompelete;

      if (_colCache)
      {
        _colCache.enabled = false;
      }
      _colCache = null;
      _enableCC = false;

      // ClearRenderList releases the wrappers before the dictionary goes back to its pool.
      if (_rendererDict != null)
      {
        ClearRenderList();
        MDictionaryPool<int, ModelRenderMaterial>.Release(_rendererDict);
        _rendererDict = null;
      }
      _renderMatType = ModelRenderMaterialType.Normal;
      _renderType = ModelRendererType.None;
      _renderAlpha = 1;
      _rimData = null;
      _skillColor = Color.black;
      _isOccluder = false;
      _mainSkin = null;
      // Mount points are cleared before the wrapped object is reset, and the empty path makes
      // IsLoadCalled false again.
      releaseMountPoints();
      _mObj.Reset();
      _mObjPath = string.Empty;
      _eventDispatcher = null;
      _loadModelDelay = false;
      _isInited = false;
    }

    public void Release()
    {
      Reset();
    }

    public void Get()
    {
    }

    public void Destory()
    {
    }

    #region private member

    /// <summary>
    /// Controller paths handed to the animator for the Default and Monster types.
    /// </summary>
    private const string ATOR_DEFAULT_PATH = "Controller/MAnimator";

    private const string ATOR_MONSTER_PATH = "Controller/MMonsterAnimator";

    /// <summary>
    /// Renderers carrying this tag get an outline unless the Ghost material type is used.
    /// </summary>
    public const string TAG_OUTLINE_RENDERS = "OutlineRenderer";

    /// <summary>
    /// Keyed by renderer instance id. The dictionary is non-null only between InitData and Reset.
    /// </summary>
    private Dictionary<int, ModelRenderMaterial> _rendererDict = null;

    private bool _isInited = false;

    private bool _loadModelDelay = false;

    private string _mObjPath = string.Empty;

    /// <summary>
    /// The one wrapped object for the whole life of the model. Reset resets it instead of replacing
    /// it.
    /// </summary>
    private MGameObject _mObj = new MGameObject();

    private MEventDispatcher _eventDispatcher = null;

    private MModelPrepareData _modelPrepareDataCache = null;

    private MBecameVisibleSwitch _becameVisibleSwitch = null;

    private SkinnedMeshRenderer _mainSkin = null;

    /// <summary>
    /// Set after the parts finish at least once. _isModelLoading below is set while a load or
    /// reload is pending and keeps the object inactive.
    /// </summary>
    private bool _isModelLoaded = false;

    private bool _isModelLoading = false;

    private EModelType _modelType = EModelType.ENone;

    private MEquipData _equipData = null;

    /// <summary>
    /// Where an effect is attached: either a standard bone, or EExtra with a name looked up in
    /// _extraTransDict.
    /// </summary>
    private struct EffectBoneInfo
    {
      public EModelBone bone;
      public string boneName;

      public EffectBoneInfo(EModelBone bone)
      {
        this.bone = bone;
        this.boneName = null;
      }

      public EffectBoneInfo(string boneName)
      {
        this.bone = EModelBone.EExtra;
        this.boneName = boneName;
      }
    }

    /// <summary>
    /// Maps extra bone names to transforms. Null values wait for initMountPoints to fill them after
    /// load.
    /// </summary>
    private Dictionary<string, UnityEngine.Transform> _extraTransDict = null;

    /// <summary>
    /// Maps effect ids to their bones. The field is null when there are no entries, because
    /// removeFx returns the empty dictionary to the pool.
    /// </summary>
    private Dictionary<int, EffectBoneInfo> _effectDict = null;

    private MAnimator _mAtor = null;

    private EModelAnimatorType _atorType = EModelAnimatorType.None;

    /// <summary>
    /// Sound instances owned by the model, started and stopped with the object's active state.
    /// </summary>
    private List<IMFModEventInstance> _audioList = null;

    private ModelRendererType _renderType = ModelRendererType.None;
    private ModelRenderMaterialType _renderMatType = ModelRenderMaterialType.Normal;
    private bool _isOccluder = false;
    /// <summary>
    /// Render state that SyncEffect replays onto new renderers. Reset restores alpha 1, no rim and
    /// a black skill color.
    /// </summary>
    private float _renderAlpha = 1;
    private RimData _rimData = null;
    private Color _skillColor = Color.black;

    /// <summary>
    /// The requested collider state; the collider itself is only on while Visible.
    /// </summary>
    private bool _enableCC = false;
    private Collider _colCache;
    private bool _visible = true;
    /// <summary>
    /// The last effective visibility applied, which the Visible setter and onModelLoadCallback use
    /// to detect a change.
    /// </summary>
    private bool _lastVisible = true;
    private bool _isHiding = false;
    private bool _updateWhenOffScreen = false;
    private bool _isOffScreen = false;
    private EModelDisplayType _displayType = EModelDisplayType.ECompelete;

    private EOutlineColorType _outlineType = EOutlineColorType.Black;
    private MModelShadow _shadow = null;
    private MModelCombineMount _combineMount = null;
    private MModelCombineMesh _combineMesh = null;
    private MChangeEmotionMono _emotionMono = null;
    private MModelSimpleMesh _simpleMesh = null;
    private MModelChangeTexture _changeTexture = null;
    /// <summary>
    /// User callbacks are queued here, run once and cleared. _loadGoFinished is the cached handler
    /// given to the wrapped object.
    /// </summary>
    private System.Action<GameObject> _loadGoCallback = null;
    private System.Action<MModel> _loadModelCallback = null;
    private System.Action<GameObject> _loadGoFinished = null;
    #endregion
  }
}
