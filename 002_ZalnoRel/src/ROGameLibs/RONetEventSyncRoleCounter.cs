/*
 * Wraps one native event object that holds a unique scene id, a vector of role ids and a vector of
 * brief-info records. Its fields are reached only through rogamelibsPINVOKE getters and setters on
 * swigCPtr. A static queue lets callers recycle wrappers: ReturnPool releases an owned native
 * object and parks the wrapper, and GetFromPool reattaches a parked wrapper to a new pointer, or
 * constructs a new wrapper when none is parked. Dispose and the finalizer follow the same
 * ownership rule, and ClearPool disposes every parked wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class RONetEventSyncRoleCounter : RONetEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// The queue is static, so every instance of this class draws from and returns to the same FIFO
  /// queue.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventSyncRoleCounter> objPool = new System.Collections.Generic.Queue<RONetEventSyncRoleCounter>();
  public void ReturnPool() {
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Reached only when the wrapper owns the native object. The flag was cleared just above,
        // so this delete happens at most once per ownership grant.
        rogamelibsPINVOKE.delete_RONetEventSyncRoleCounter(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuse skips the constructor, so the pointer held by the base class is updated here for reused
  /// objects.
  /// </summary>
  public static RONetEventSyncRoleCounter GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      // The HandleRef is rebuilt around the pooled object itself, so the wrapper named in the
      // HandleRef is the object now returned.
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSyncRoleCounter_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    // An empty queue falls through to the constructor, which computes the upcast pointer the same
    // way.
    return new RONetEventSyncRoleCounter(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  public RONetEventSyncRoleCounter(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSyncRoleCounter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }
  
  /// <summary>
  /// A null argument yields a zero handle, and any other argument yields its stored HandleRef
  /// unchanged.
  /// </summary>
  internal static HandleRef getCPtr(RONetEventSyncRoleCounter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSyncRoleCounter() {
    Dispose();
  }

  public override void Dispose() {
    // This runs under a lock on the wrapper itself. The handle is reset to the null HandleRef even
    // when the memory is not owned, so the property accessors afterwards pass a zero pointer to
    // native code.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSyncRoleCounter(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventSyncRoleCounter() : this(rogamelibsPINVOKE.new_RONetEventSyncRoleCounter(), true) {
  }

  public int unique_scene_id {
    set {
      rogamelibsPINVOKE.RONetEventSyncRoleCounter_unique_scene_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSyncRoleCounter_unique_scene_id_get(swigCPtr);
      return ret;
    } 
  }

  public ULongVector role_ids {
    set {
      // The role id vector's pointer is passed to native code, and a null value is sent as a zero
      // pointer.
      rogamelibsPINVOKE.RONetEventSyncRoleCounter_role_ids_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSyncRoleCounter_role_ids_get(swigCPtr);
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__vectorT_TALNEVEX__RoleBattleBriefInfo_t brief_info {
    set {
      rogamelibsPINVOKE.RONetEventSyncRoleCounter_brief_info_set(swigCPtr, SWIGTYPE_p_std__vectorT_TALNEVEX__RoleBattleBriefInfo_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSyncRoleCounter_brief_info_get(swigCPtr);
      // A zero pointer from native code becomes null. Any other pointer is wrapped without
      // ownership, so the records stay owned by this event.
      SWIGTYPE_p_std__vectorT_TALNEVEX__RoleBattleBriefInfo_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_TALNEVEX__RoleBattleBriefInfo_t(cPtr, false);
      return ret;
    } 
  }

}

}
