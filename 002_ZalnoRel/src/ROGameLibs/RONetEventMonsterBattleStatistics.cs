/*
 * Wraps a native event object so its fields can be read and written from managed code: every
 * property forwards to a rogamelibsPINVOKE getter or setter using the stored handle. Wrappers are
 * recycled through a static queue for this type. ReturnPool releases an owned native object and
 * enqueues the wrapper, GetFromPool rebinds a queued wrapper to a new pointer or builds a new one,
 * and ClearPool disposes what is left. Dispose, also reached from the finalizer, deletes an owned
 * native object at most once and then passes control to the base class.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventMonsterBattleStatistics : RONetEvent {
  /// <summary>
  /// Pointer to the native object as this derived type. The base class holds its own pointer,
  /// obtained separately through the upcast call, so the two must be changed together whenever a
  /// wrapper is rebound.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Deletes the native object only when this wrapper owns it. The flag is cleared first, so a
  /// later Dispose or finalizer run cannot delete it again. A pointer the wrapper does not own is
  /// just dropped. The wrapper is enqueued in every case, even when its handle was already zero.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero)
    {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventMonsterBattleStatistics(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  public static RONetEventMonsterBattleStatistics GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    // A pooled wrapper is reused by swapping in the new handle and ownership flag. The base class
    // gets the upcast of the new handle, as the constructor passes one to the base.
    if (objPool.Count > 0)
    {
      var obj = objPool.Dequeue();

      obj.swigCPtr = new System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;

      return obj;
    }

    // When the pool is empty, a new wrapper is built with the pointer constructor, which performs
    // the same upcast for the base.
    return new RONetEventMonsterBattleStatistics(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      // After ReturnPool a queued wrapper holds a zero handle, so this Dispose skips the native
      // delete and mostly runs SuppressFinalize and the base Dispose.
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Static, so one queue is shared by every instance of this type; each other event type keeps its
  /// own queue.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventMonsterBattleStatistics> objPool = new System.Collections.Generic.Queue<RONetEventMonsterBattleStatistics>();

  public RONetEventMonsterBattleStatistics(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper. That keeps the wrapper from being collected, and
    // its finalizer from deleting the native object, while a native call that takes the HandleRef
    // is still running.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.Runtime.InteropServices.HandleRef ptr = getCPtr(this);
    // Reflection needs T to have a constructor taking (IntPtr, bool), otherwise Activator throws.
    // The new wrapper shares this native pointer and owns it only if the caller says so; this
    // wrapper's own flag is left as it is.
    T rt = (T)Activator.CreateInstance(typeof(T), new object[] {ptr.Handle, cMemoryOwn});
    return rt;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventMonsterBattleStatistics obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null pointer instead of
    // this code throwing a NullReferenceException.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventMonsterBattleStatistics() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both seeing the owner flag
    // set and deleting twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventMonsterBattleStatistics(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a new native object from the enum's integer value and takes ownership of it, so Dispose
  /// or ReturnPool will delete it.
  /// </summary>
  public RONetEventMonsterBattleStatistics(ObjectType type) : this(rogamelibsPINVOKE.new_RONetEventMonsterBattleStatistics((int)type), true) {
  }

  public bool IsObjectType(uint type) {
    bool ret = rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_IsObjectType(swigCPtr, type);
    return ret;
  }

  public ObjectType type_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_type__set(swigCPtr, (int)value);
    } 
    get {
      // The int from native code is cast to ObjectType without a range check, so a value with no
      // named member still arrives as its plain number.
      ObjectType ret = (ObjectType)rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_type__get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 monster_pos_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_monster_pos__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_monster_pos__get(swigCPtr);
      // A zero pointer becomes null. Otherwise the Vector3 wraps the returned pointer without
      // owning it, so disposing that Vector3 frees nothing.
      Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public uint monster_id_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_monster_id__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_monster_id__get(swigCPtr);
      return ret;
    } 
  }

  public ulong bless_owner_uid_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_bless_owner_uid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_bless_owner_uid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong cur_unique_scene_id_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_cur_unique_scene_id__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_cur_unique_scene_id__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_PveBattleStatisticsInfo info_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_info__set(swigCPtr, SWIGTYPE_p_PveBattleStatisticsInfo.getCPtr(value));
      // The native side records an error rather than throwing across the boundary. The error is
      // checked right after the call and rethrown here as a managed exception.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the Vector3 and MonsterUnitInfo getters, this one marks the new wrapper as owner of
      // the returned pointer, so disposing it deletes that pointer.
      SWIGTYPE_p_PveBattleStatisticsInfo ret = new SWIGTYPE_p_PveBattleStatisticsInfo(rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_info__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public MonsterUnitInfo monster_unit_info_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_monster_unit_info__set(swigCPtr, MonsterUnitInfo.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_monster_unit_info__get(swigCPtr);
      // Same null mapping as the position getter: a zero pointer yields null, and any other
      // pointer gets a wrapper that does not own it.
      MonsterUnitInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new MonsterUnitInfo(cPtr, false);
      return ret;
    } 
  }

  public ulong first_attack_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_first_attack__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_first_attack__get(swigCPtr);
      return ret;
    } 
  }

  public ulong last_attack_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_last_attack__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventMonsterBattleStatistics_last_attack__get(swigCPtr);
      return ret;
    } 
  }

}

}
