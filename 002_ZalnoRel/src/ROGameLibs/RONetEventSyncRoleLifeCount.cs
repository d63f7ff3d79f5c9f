/*
 * Wraps one native event object that holds a scene id, two maps, a score per camp and a guild id
 * per camp. Every property reads or writes the native field through rogamelibsPINVOKE, so values
 * always reflect the native object, not a managed copy. Wrappers are recycled through a static
 * queue. ReturnPool frees the owned native object, clears the pointer and parks the wrapper, and
 * GetFromPool reattaches a parked wrapper to a new pointer or creates a new wrapper. Dispose,
 * which the finalizer also calls, releases ownership by the same rule, and ClearPool disposes each
 * parked wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class RONetEventSyncRoleLifeCount : RONetEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// This FIFO queue is shared by every instance of this class through its static field.
  /// GetFromPool takes from the front and ReturnPool adds to the back.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventSyncRoleLifeCount> objPool = new System.Collections.Generic.Queue<RONetEventSyncRoleLifeCount>();
  public void ReturnPool() {
    // A zero handle means the wrapper was already released, so only the enqueue below runs. A
    // non-owning wrapper skips the delete but still has its pointer cleared.
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSyncRoleLifeCount(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper receives the argument's handle wrapped in a HandleRef around the pooled
  /// object, the matching upcast pointer for its base class, and the given ownership flag. With an
  /// empty queue, a new wrapper is constructed instead.
  /// </summary>
  public static RONetEventSyncRoleLifeCount GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventSyncRoleLifeCount(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  /// <summary>
  /// The base class is given the upcast pointer, and this class stores the raw derived pointer, so
  /// both refer to one native object.
  /// </summary>
  public RONetEventSyncRoleLifeCount(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Instantiates T over the same native pointer via its (IntPtr, bool) constructor. If both
  /// wrappers are given ownership, each of them will try to delete that pointer.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }
  
  internal static HandleRef getCPtr(RONetEventSyncRoleLifeCount obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~RONetEventSyncRoleLifeCount() {
    Dispose();
  }

  /// <summary>
  /// The native delete happens only for an owned, non-zero handle. The ownership flag is cleared
  /// first, and the handle is then reset, so a repeated call does nothing native.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSyncRoleLifeCount(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native event and passes true, so this wrapper owns it and must be disposed or
  /// returned to the pool to free it.
  /// </summary>
  public RONetEventSyncRoleLifeCount() : this(rogamelibsPINVOKE.new_RONetEventSyncRoleLifeCount(), true) {
  }

  public int unique_scene_id {
    set {
      rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_unique_scene_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_unique_scene_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a non-owning wrapper over the map stored inside the event, or null for a
  /// zero pointer. The setter passes the given map's pointer, or a zero pointer for null.
  /// </summary>
  public SWIGTYPE_p_std__mapT_unsigned_long_long_uint8_t_std__lessT_unsigned_long_long_t_t camp1_role_life {
    set {
      rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp1_role_life_set(swigCPtr, SWIGTYPE_p_std__mapT_unsigned_long_long_uint8_t_std__lessT_unsigned_long_long_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp1_role_life_get(swigCPtr);
      SWIGTYPE_p_std__mapT_unsigned_long_long_uint8_t_std__lessT_unsigned_long_long_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_unsigned_long_long_uint8_t_std__lessT_unsigned_long_long_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__mapT_unsigned_long_long_uint8_t_std__lessT_unsigned_long_long_t_t camp2_role_life {
    set {
      rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp2_role_life_set(swigCPtr, SWIGTYPE_p_std__mapT_unsigned_long_long_uint8_t_std__lessT_unsigned_long_long_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp2_role_life_get(swigCPtr);
      SWIGTYPE_p_std__mapT_unsigned_long_long_uint8_t_std__lessT_unsigned_long_long_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_unsigned_long_long_uint8_t_std__lessT_unsigned_long_long_t_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Each score is a plain int stored in the native event and is read fresh on every get.
  /// </summary>
  public int camp1_score {
    set {
      rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp1_score_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp1_score_get(swigCPtr);
      return ret;
    } 
  }

  public int camp2_score {
    set {
      rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp2_score_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp2_score_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The guild ids are signed 64-bit values, unlike the unsigned ids used by other events.
  /// </summary>
  public long camp1_guild_id {
    set {
      rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp1_guild_id_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp1_guild_id_get(swigCPtr);
      return ret;
    } 
  }

  public long camp2_guild_id {
    set {
      rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp2_guild_id_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.RONetEventSyncRoleLifeCount_camp2_guild_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
