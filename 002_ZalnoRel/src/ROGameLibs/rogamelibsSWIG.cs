/*
 * Wraps six native event objects from the rogamelibsPINVOKE layer as ROEvent subclasses. Each
 * wrapper holds a HandleRef to its native object plus the inherited swigCMemOwn flag, which
 * decides whether this wrapper deletes that object. Every class has the same lifecycle. An
 * instance comes from a constructor or from its class's static queue through GetFromPool, and its
 * properties read and write native fields through paired get and set calls. It ends either in
 * ReturnPool, which frees owned native memory and requeues the wrapper, or in Dispose, reached
 * directly, through ClearPool or through the finalizer. Ownership is cleared before the handle is
 * nulled, and a null handle makes any later release call skip the native delete.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Event wrapper that reaches its native object through swigCPtr, while ROEvent keeps its own copy
/// of the same address converted by the native upcast function.
/// </summary>
public class ROSceneWaveKillWaves : ROEvent {
  /// <summary>
  /// Native address used for this class's own calls; it is reset to the null HandleRef once
  /// released, and that is what every release path tests to avoid deleting twice. Being a
  /// HandleRef, it also keeps this wrapper reachable for the duration of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Frees the native object only if this wrapper owns it, then parks the wrapper in the pool for
  /// GetFromPool. Unlike Dispose, it neither suppresses finalization nor calls base.Dispose, so the
  /// instance stays usable once rebound.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        // The flag is cleared before the delete call, so a later ReturnPool or Dispose on the same
        // wrapper sees no ownership and cannot delete again.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneWaveKillWaves(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The enqueue happens whether or not a native object was freed, for example when the handle
    // was already null after Dispose.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// One queue per wrapper class, shared by all its instances; the only enqueue is in ReturnPool,
  /// after the handle has been nulled.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<ROSceneWaveKillWaves> objPool = new System.Collections.Generic.Queue<ROSceneWaveKillWaves>();

  public static ROSceneWaveKillWaves GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // A reused item gets a HandleRef rebuilt around itself from the caller's pointer, as a new item
    // gets a HandleRef that wraps itself.
    if(objPool.Count > 0) {
      ROSceneWaveKillWaves item = objPool.Dequeue();
      item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
      // The base handle is recomputed through the upcast, so ROEvent points at the new native
      // object rather than the one this pooled item wrapped before.
      item.SetBaseHandle(rogamelibsPINVOKE.ROSceneWaveKillWaves_SWIGUpcast(swigCPtr.Handle));
      // Example: GetFromPool(h, false) on a non-empty pool yields a wrapper that will never delete
      // h, because every release path checks this flag first.
      item.swigCMemOwn = cMemoryOwn;
      return item;
    }
    // With an empty pool (Count 0) a fresh wrapper is built by the pointer constructor, which sets
    // ownership the same way.
    return new ROSceneWaveKillWaves(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Drains this class's pool and disposes each wrapper. Pooled wrappers already have null handles,
  /// so Dispose skips the native delete and only suppresses finalization and runs base.Dispose.
  /// With three queued items the loop runs three times and leaves Count at zero.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Wraps an existing native pointer: the base gets the upcast address, this class keeps the raw
  /// one, and cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public ROSceneWaveKillWaves(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneWaveKillWaves_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a wrapper of type T around this object's native address by reflection, so T needs a
  /// public constructor taking (IntPtr, bool), or Activator throws. The address is passed on
  /// unchanged, with no upcast or conversion.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = ROSceneWaveKillWaves.getCPtr(this).Handle;
    T instance = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return instance;
  }

  /// <summary>
  /// A null wrapper maps to a zero HandleRef, so native calls receive a null pointer instead of the
  /// caller throwing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ROSceneWaveKillWaves obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers whose finalization was never suppressed, that is, ones never passed
  /// through Dispose; it takes the same release path.
  /// </summary>
  ~ROSceneWaveKillWaves() {
    Dispose();
  }

  /// <summary>
  /// Locks the instance so that two concurrent Dispose calls cannot both see a live owned handle.
  /// The order is native delete if owned, handle cleared, finalizer suppressed, then ROEvent
  /// releases its part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneWaveKillWaves(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Once suppressed, the finalizer will not call Dispose a second time on this wrapper.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a fresh native object and passes ownership true, so this wrapper is the one that
  /// deletes it on Dispose or ReturnPool.
  /// </summary>
  public ROSceneWaveKillWaves() : this(rogamelibsPINVOKE.new_ROSceneWaveKillWaves(), true) {
  }

  /// <summary>
  /// The setter hands the native side the vector's address. The getter returns an IntVector that
  /// does not own the returned pointer, so disposing it frees nothing; it returns null when the
  /// native call returns a zero pointer.
  /// </summary>
  public IntVector kill_waves {
    set {
      rogamelibsPINVOKE.ROSceneWaveKillWaves_kill_waves_set(swigCPtr, IntVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSceneWaveKillWaves_kill_waves_get(swigCPtr);
      IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// No value is cached on the managed side; each get or set is a separate native call on swigCPtr.
  /// </summary>
  public int view_layer {
    set {
      rogamelibsPINVOKE.ROSceneWaveKillWaves_view_layer_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneWaveKillWaves_view_layer_get(swigCPtr);
      return ret;
    } 
  }

  public ulong waves_killer {
    set {
      rogamelibsPINVOKE.ROSceneWaveKillWaves_waves_killer_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROSceneWaveKillWaves_waves_killer_get(swigCPtr);
      return ret;
    } 
  }

}

/// <summary>
/// Same pooled wrapper pattern as ROSceneWaveKillWaves; only the native functions and the single
/// weather_args_ property differ.
/// </summary>
public class ROSceneWeatherChangeArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneWeatherChangeArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly System.Collections.Generic.Queue<ROSceneWeatherChangeArgs> objPool = new System.Collections.Generic.Queue<ROSceneWeatherChangeArgs>();

  /// <summary>
  /// The pool is a FIFO queue, so the wrapper returned longest ago is reused first.
  /// </summary>
  public static ROSceneWeatherChangeArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROSceneWeatherChangeArgs item = objPool.Dequeue();
      item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
      item.SetBaseHandle(rogamelibsPINVOKE.ROSceneWeatherChangeArgs_SWIGUpcast(swigCPtr.Handle));
      item.swigCMemOwn = cMemoryOwn;
      return item;
    }
    return new ROSceneWeatherChangeArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROSceneWeatherChangeArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneWeatherChangeArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = ROSceneWeatherChangeArgs.getCPtr(this).Handle;
    T instance = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return instance;
  }

  internal static HandleRef getCPtr(ROSceneWeatherChangeArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneWeatherChangeArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneWeatherChangeArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROSceneWeatherChangeArgs() : this(rogamelibsPINVOKE.new_ROSceneWeatherChangeArgs(), true) {
  }

  /// <summary>
  /// Unlike the other pointer getters in this file, the getter wraps the result with ownership true
  /// and no null check. Each read therefore yields a new wrapper that deletes what the native call
  /// returned when it is disposed. Both accessors check SWIGPendingException after the native call
  /// and rethrow any exception the native side recorded.
  /// </summary>
  public SWIGTYPE_p_ROSceneEventWeatherArgs weather_args_ {
    set {
      rogamelibsPINVOKE.ROSceneWeatherChangeArgs_weather_args__set(swigCPtr, SWIGTYPE_p_ROSceneEventWeatherArgs.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_ROSceneEventWeatherArgs ret = new SWIGTYPE_p_ROSceneEventWeatherArgs(rogamelibsPINVOKE.ROSceneWeatherChangeArgs_weather_args__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

/// <summary>
/// The smallest wrapper here, with one bool field and the same pool, ownership and disposal rules.
/// </summary>
public class ROSetMoving : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSetMoving(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // After this point the wrapper holds a null handle, so property access before GetFromPool
    // rebinds it passes a null pointer to the native side.
    objPool.Enqueue(this);
  }

  private static readonly System.Collections.Generic.Queue<ROSetMoving> objPool = new System.Collections.Generic.Queue<ROSetMoving>();

  public static ROSetMoving GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROSetMoving item = objPool.Dequeue();
      item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
      item.SetBaseHandle(rogamelibsPINVOKE.ROSetMoving_SWIGUpcast(swigCPtr.Handle));
      item.swigCMemOwn = cMemoryOwn;
      return item;
    }
    return new ROSetMoving(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROSetMoving(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSetMoving_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = ROSetMoving.getCPtr(this).Handle;
    T instance = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return instance;
  }

  internal static HandleRef getCPtr(ROSetMoving obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSetMoving() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSetMoving(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROSetMoving() : this(rogamelibsPINVOKE.new_ROSetMoving(), true) {
  }

  public bool moving_ {
    set {
      rogamelibsPINVOKE.ROSetMoving_moving__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROSetMoving_moving__get(swigCPtr);
      return ret;
    } 
  }

}

/// <summary>
/// Carries four native fields: two scalar ids and two pointer-valued fields whose getters return
/// wrappers that do not own their pointers.
/// </summary>
public class ROSeverRequestCastSkillArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSeverRequestCastSkillArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly System.Collections.Generic.Queue<ROSeverRequestCastSkillArgs> objPool = new System.Collections.Generic.Queue<ROSeverRequestCastSkillArgs>();

  /// <summary>
  /// Reuse rebinds both the derived and the base handle, so the item behaves like one built by the
  /// pointer constructor.
  /// </summary>
  public static ROSeverRequestCastSkillArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROSeverRequestCastSkillArgs item = objPool.Dequeue();
      item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
      item.SetBaseHandle(rogamelibsPINVOKE.ROSeverRequestCastSkillArgs_SWIGUpcast(swigCPtr.Handle));
      item.swigCMemOwn = cMemoryOwn;
      return item;
    }
    return new ROSeverRequestCastSkillArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROSeverRequestCastSkillArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSeverRequestCastSkillArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = ROSeverRequestCastSkillArgs.getCPtr(this).Handle;
    T instance = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return instance;
  }

  internal static HandleRef getCPtr(ROSeverRequestCastSkillArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSeverRequestCastSkillArgs() {
    Dispose();
  }

  /// <summary>
  /// Same release sequence as the other Dispose methods; the native delete runs at most once,
  /// because ownership is cleared first.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSeverRequestCastSkillArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROSeverRequestCastSkillArgs() : this(rogamelibsPINVOKE.new_ROSeverRequestCastSkillArgs(), true) {
  }

  public int skill_effect_id_ {
    set {
      rogamelibsPINVOKE.ROSeverRequestCastSkillArgs_skill_effect_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSeverRequestCastSkillArgs_skill_effect_id__get(swigCPtr);
      return ret;
    } 
  }

  public ulong target_ {
    set {
      rogamelibsPINVOKE.ROSeverRequestCastSkillArgs_target__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROSeverRequestCastSkillArgs_target__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the address of the given Vector3 to the native side. The getter returns a
  /// Vector3 that does not own its pointer, or null when that pointer is zero.
  /// </summary>
  public Vector3 cast_point_ {
    set {
      rogamelibsPINVOKE.ROSeverRequestCastSkillArgs_cast_point__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSeverRequestCastSkillArgs_cast_point__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same non-owning, null-on-zero getter pattern as cast_point_, applied to the opaque snapshot
  /// pointer type.
  /// </summary>
  public SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t firer_snapshot_ {
    set {
      rogamelibsPINVOKE.ROSeverRequestCastSkillArgs_firer_snapshot__set(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSeverRequestCastSkillArgs_firer_snapshot__get(swigCPtr);
      SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t(cPtr, false);
      return ret;
    } 
  }

}

/// <summary>
/// Wraps a native object holding a vector of 64-bit ids and a bool flag, with the same pool and
/// ownership rules.
/// </summary>
public class ROShareHPArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROShareHPArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly System.Collections.Generic.Queue<ROShareHPArgs> objPool = new System.Collections.Generic.Queue<ROShareHPArgs>();

  public static ROShareHPArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROShareHPArgs item = objPool.Dequeue();
      item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
      item.SetBaseHandle(rogamelibsPINVOKE.ROShareHPArgs_SWIGUpcast(swigCPtr.Handle));
      item.swigCMemOwn = cMemoryOwn;
      return item;
    }
    return new ROShareHPArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROShareHPArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROShareHPArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = ROShareHPArgs.getCPtr(this).Handle;
    T instance = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return instance;
  }

  internal static HandleRef getCPtr(ROShareHPArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROShareHPArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROShareHPArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROShareHPArgs() : this(rogamelibsPINVOKE.new_ROShareHPArgs(), true) {
  }

  /// <summary>
  /// Like weather_args_, the getter owns its result, so each read gives a separate wrapper that
  /// frees its native pointer on disposal. Pending native exceptions are rethrown after both get
  /// and set.
  /// </summary>
  public SWIGTYPE_p_vectorT_unsigned_long_long_t uuids_ {
    set {
      rogamelibsPINVOKE.ROShareHPArgs_uuids__set(swigCPtr, SWIGTYPE_p_vectorT_unsigned_long_long_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_vectorT_unsigned_long_long_t ret = new SWIGTYPE_p_vectorT_unsigned_long_long_t(rogamelibsPINVOKE.ROShareHPArgs_uuids__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A plain bool passed straight to and from the native field on every access.
  /// </summary>
  public bool enable_ {
    set {
      rogamelibsPINVOKE.ROShareHPArgs_enable__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROShareHPArgs_enable__get(swigCPtr);
      return ret;
    } 
  }

}

/// <summary>
/// The only wrapper in this file that overrides Reset; the override forwards to the native Reset
/// for this object.
/// </summary>
public class ROSingingArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSingingArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly System.Collections.Generic.Queue<ROSingingArgs> objPool = new System.Collections.Generic.Queue<ROSingingArgs>();

  public static ROSingingArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROSingingArgs item = objPool.Dequeue();
      item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
      item.SetBaseHandle(rogamelibsPINVOKE.ROSingingArgs_SWIGUpcast(swigCPtr.Handle));
      item.swigCMemOwn = cMemoryOwn;
      return item;
    }
    return new ROSingingArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROSingingArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSingingArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = ROSingingArgs.getCPtr(this).Handle;
    T instance = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return instance;
  }

  internal static HandleRef getCPtr(ROSingingArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSingingArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSingingArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROSingingArgs() : this(rogamelibsPINVOKE.new_ROSingingArgs(), true) {
  }

  /// <summary>
  /// Resets the native object in place; the wrapper, its handle and its ownership flag are
  /// unchanged.
  /// </summary>
  public override void Reset() {
    rogamelibsPINVOKE.ROSingingArgs_Reset(swigCPtr);
  }

  public int skill_id_ {
    set {
      rogamelibsPINVOKE.ROSingingArgs_skill_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSingingArgs_skill_id__get(swigCPtr);
      return ret;
    } 
  }

  public ulong target_ {
    set {
      rogamelibsPINVOKE.ROSingingArgs_target__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROSingingArgs_target__get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 cast_point_ {
    set {
      rogamelibsPINVOKE.ROSingingArgs_cast_point__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSingingArgs_cast_point__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A 64-bit id separate from the int skill_id_; both are read from native memory on every access.
  /// </summary>
  public ulong skill_uuid_ {
    set {
      rogamelibsPINVOKE.ROSingingArgs_skill_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROSingingArgs_skill_uuid__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same non-owning getter as ROSeverRequestCastSkillArgs.firer_snapshot_, returning null when the
  /// native pointer is zero.
  /// </summary>
  public SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t firer_snapshot_ {
    set {
      rogamelibsPINVOKE.ROSingingArgs_firer_snapshot__set(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSingingArgs_firer_snapshot__get(swigCPtr);
      SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t(cPtr, false);
      return ret;
    } 
  }

}

}
